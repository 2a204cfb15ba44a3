namespace ControlWeight.BL.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IServicioControlWeight")]
    public interface IServicioControlWeight {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirArticleResponse")]
        bool AfegirArticle(ControlWeight.WCF.Articulo article);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirArticleResponse")]
        System.Threading.Tasks.Task<bool> AfegirArticleAsync(ControlWeight.WCF.Articulo article);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarArticleResponse")]
        bool EliminarArticle(string codArticle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarArticleResponse")]
        System.Threading.Tasks.Task<bool> EliminarArticleAsync(string codArticle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaArticles", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaArticlesResponse")]
        ControlWeight.WCF.Articulo[] LlistaArticles(string ordre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaArticles", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaArticlesResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Articulo[]> LlistaArticlesAsync(string ordre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarArticleResponse")]
        ControlWeight.WCF.Articulo[] ConsultarArticle(string codArticle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarArticleResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Articulo[]> ConsultarArticleAsync(string codArticle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarArticleResponse")]
        bool ActualitzarArticle(string codArticle, string sDescripcio, string codLlocDescarrega, string numID_TPC, string claseApartLletra);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarArticle", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarArticleResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarArticleAsync(string codArticle, string sDescripcio, string codLlocDescarrega, string numID_TPC, string claseApartLletra);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirLlocDescarregaResponse")]
        bool AfegirLlocDescarrega(ControlWeight.WCF.LugarDescarga llocDescarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirLlocDescarregaResponse")]
        System.Threading.Tasks.Task<bool> AfegirLlocDescarregaAsync(ControlWeight.WCF.LugarDescarga llocDescarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarLlocDescarregaResponse")]
        bool EliminarLlocDescarrega(string codiDescarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarLlocDescarregaResponse")]
        System.Threading.Tasks.Task<bool> EliminarLlocDescarregaAsync(string codiDescarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaLlocsDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaLlocsDescarregaResponse")]
        ControlWeight.WCF.LugarDescarga[] LlistaLlocsDescarrega();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaLlocsDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaLlocsDescarregaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.LugarDescarga[]> LlistaLlocsDescarregaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarLlocDescarregaResponse")]
        ControlWeight.WCF.LugarDescarga[] ConsultarLlocDescarrega(string codiDescarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarLlocDescarregaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.LugarDescarga[]> ConsultarLlocDescarregaAsync(string codiDescarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarLlocDescarregaResponse")]
        bool ActualitzarLlocDescarrega(string codiDescarrega, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarLlocDescarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarLlocDescarregaResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarLlocDescarregaAsync(string codiDescarrega, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirMatriculaResponse")]
        bool AfegirMatricula(ControlWeight.WCF.Matricula matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirMatriculaResponse")]
        System.Threading.Tasks.Task<bool> AfegirMatriculaAsync(ControlWeight.WCF.Matricula matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarMatriculaResponse")]
        bool EliminarMatricula(string matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarMatriculaResponse")]
        System.Threading.Tasks.Task<bool> EliminarMatriculaAsync(string matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaMatricules", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaMatriculesResponse")]
        string[] LlistaMatricules();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaMatricules", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaMatriculesResponse")]
        System.Threading.Tasks.Task<string[]> LlistaMatriculesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMatriculaResponse")]
        string[] ConsultarMatricula(string matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMatriculaResponse")]
        System.Threading.Tasks.Task<string[]> ConsultarMatriculaAsync(string matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarMatriculaResponse")]
        bool ActualitzarMatricula(ControlWeight.WCF.Matricula matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarMatricula", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarMatriculaResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarMatriculaAsync(ControlWeight.WCF.Matricula matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirProveidorResponse")]
        bool AfegirProveidor(ControlWeight.WCF.Proveedor proveidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirProveidorResponse")]
        System.Threading.Tasks.Task<bool> AfegirProveidorAsync(ControlWeight.WCF.Proveedor proveidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarProveidorResponse")]
        bool EliminarProveidor(string codiProveidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarProveidorResponse")]
        System.Threading.Tasks.Task<bool> EliminarProveidorAsync(string codiProveidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaProveidors", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaProveidorsResponse")]
        ControlWeight.WCF.Proveedor[] LlistaProveidors(string ordre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaProveidors", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaProveidorsResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Proveedor[]> LlistaProveidorsAsync(string ordre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarProveidorResponse")]
        ControlWeight.WCF.Proveedor[] ConsultarProveidor(string codiProveidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarProveidorResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Proveedor[]> ConsultarProveidorAsync(string codiProveidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarProveidorResponse")]
        bool ActualitzarProveidor(string codiProveidor, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarProveidor", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarProveidorResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarProveidorAsync(string codiProveidor, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirTransportistaResponse")]
        bool AfegirTransportista(ControlWeight.WCF.Transportista transportista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirTransportistaResponse")]
        System.Threading.Tasks.Task<bool> AfegirTransportistaAsync(ControlWeight.WCF.Transportista transportista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarTransportistaResponse")]
        bool EliminarTransportista(string codTransportista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarTransportistaResponse")]
        System.Threading.Tasks.Task<bool> EliminarTransportistaAsync(string codTransportista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaTransportistes", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaTransportistesResponse")]
        ControlWeight.WCF.Transportista[] LlistaTransportistes(string ordre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaTransportistes", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaTransportistesResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Transportista[]> LlistaTransportistesAsync(string ordre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarTransportistaResponse")]
        ControlWeight.WCF.Transportista[] ConsultarTransportista(string codTransportista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarTransportistaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Transportista[]> ConsultarTransportistaAsync(string codTransportista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarTransportistaResponse")]
        bool ActualitzarTransportista(string codTransportista, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarTransportista", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarTransportistaResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarTransportistaAsync(string codTransportista, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirUnitatMesuraResponse")]
        bool AfegirUnitatMesura(ControlWeight.WCF.Unidad unitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirUnitatMesuraResponse")]
        System.Threading.Tasks.Task<bool> AfegirUnitatMesuraAsync(ControlWeight.WCF.Unidad unitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarUnitatMesuraResponse")]
        bool EliminarUnitatMesura(string codUnitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarUnitatMesuraResponse")]
        System.Threading.Tasks.Task<bool> EliminarUnitatMesuraAsync(string codUnitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaUnitatsMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaUnitatsMesuraResponse")]
        ControlWeight.WCF.Unidad[] LlistaUnitatsMesura();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaUnitatsMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaUnitatsMesuraResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Unidad[]> LlistaUnitatsMesuraAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarUnitatMesuraResponse")]
        ControlWeight.WCF.Unidad[] ConsultarUnitatMesura(string codUnitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarUnitatMesuraResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Unidad[]> ConsultarUnitatMesuraAsync(string codUnitat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarUnitatMesuraResponse")]
        bool ActualitzarUnitatMesura(string codUnitat, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarUnitatMesura", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarUnitatMesuraResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarUnitatMesuraAsync(string codUnitat, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirMovimentResponse")]
        bool AfegirMoviment(ControlWeight.WCF.Movimiento moviment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirMovimentResponse")]
        System.Threading.Tasks.Task<bool> AfegirMovimentAsync(ControlWeight.WCF.Movimiento moviment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarMovimentResponse")]
        bool EliminarMoviment(int numEntradaAnual);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarMovimentResponse")]
        System.Threading.Tasks.Task<bool> EliminarMovimentAsync(int numEntradaAnual);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMovimentResponse")]
        ControlWeight.WCF.Movimiento[] ConsultarMoviment(int numEntradaAnual, System.DateTime dDataEntrada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMovimentResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Movimiento[]> ConsultarMovimentAsync(int numEntradaAnual, System.DateTime dDataEntrada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDia", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDiaResponse")]
        ControlWeight.WCF.Movimiento[] ConsultarMovimentsDia(System.DateTime sDataEnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDia", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDiaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Movimiento[]> ConsultarMovimentsDiaAsync(System.DateTime sDataEnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDensimetre", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDensimetreResponse")]
        ControlWeight.WCF.Movimiento[] ConsultarMovimentsDensimetre(System.DateTime sDataEnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDensimetre", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMovimentsDensimetreResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Movimiento[]> ConsultarMovimentsDensimetreAsync(System.DateTime sDataEnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarMovimentResponse")]
        bool ActualitzarMoviment(int numEntradaAnual, ControlWeight.WCF.Movimiento moviment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarMoviment", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarMovimentResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarMovimentAsync(int numEntradaAnual, ControlWeight.WCF.Movimiento moviment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/NombreEntradaDia", ReplyAction="http://tempuri.org/IServicioControlWeight/NombreEntradaDiaResponse")]
        int NombreEntradaDia(System.DateTime movimDia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/NombreEntradaDia", ReplyAction="http://tempuri.org/IServicioControlWeight/NombreEntradaDiaResponse")]
        System.Threading.Tasks.Task<int> NombreEntradaDiaAsync(System.DateTime movimDia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirTipusCarregaResponse")]
        bool AfegirTipusCarrega(ControlWeight.WCF.TipoCarga tipusCarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirTipusCarregaResponse")]
        System.Threading.Tasks.Task<bool> AfegirTipusCarregaAsync(ControlWeight.WCF.TipoCarga tipusCarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarTipusCarregaResponse")]
        bool EliminarTipusCarrega(string codiTipus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarTipusCarregaResponse")]
        System.Threading.Tasks.Task<bool> EliminarTipusCarregaAsync(string codiTipus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaTipusCarregaResponse")]
        ControlWeight.WCF.TipoCarga[] LlistaTipusCarrega();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaTipusCarregaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.TipoCarga[]> LlistaTipusCarregaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarTipusCarregaResponse")]
        ControlWeight.WCF.TipoCarga[] ConsultarTipusCarrega(string tipusCarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarTipusCarregaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.TipoCarga[]> ConsultarTipusCarregaAsync(string tipusCarrega);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarTipusCarregaResponse")]
        bool ActualitzarTipusCarrega(string codiTipusCarrega, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarTipusCarrega", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarTipusCarregaResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarTipusCarregaAsync(string codiTipusCarrega, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirComanda", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirComandaResponse")]
        bool AfegirComanda(ControlWeight.WCF.Pedido comanda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirComanda", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirComandaResponse")]
        System.Threading.Tasks.Task<bool> AfegirComandaAsync(ControlWeight.WCF.Pedido comanda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarComanda", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarComandaResponse")]
        bool EliminarComanda(string codiComanda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarComanda", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarComandaResponse")]
        System.Threading.Tasks.Task<bool> EliminarComandaAsync(string codiComanda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaComandes", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaComandesResponse")]
        ControlWeight.WCF.Pedido[] LlistaComandes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaComandes", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaComandesResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Pedido[]> LlistaComandesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarComanda", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarComandaResponse")]
        ControlWeight.WCF.Pedido[] ConsultarComanda(ControlWeight.WCF.Pedido comanda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarComanda", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarComandaResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Pedido[]> ConsultarComandaAsync(ControlWeight.WCF.Pedido comanda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirPerfilResponse")]
        bool AfegirPerfil(ControlWeight.WCF.Perfil perfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirPerfilResponse")]
        System.Threading.Tasks.Task<bool> AfegirPerfilAsync(ControlWeight.WCF.Perfil perfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarPerfilResponse")]
        bool EliminarPerfil(string codiPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarPerfilResponse")]
        System.Threading.Tasks.Task<bool> EliminarPerfilAsync(string codiPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaPerfils", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaPerfilsResponse")]
        ControlWeight.WCF.Perfil[] LlistaPerfils();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaPerfils", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaPerfilsResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Perfil[]> LlistaPerfilsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarPerfilResponse")]
        ControlWeight.WCF.Perfil[] ConsultarPerfil(string codiPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarPerfilResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Perfil[]> ConsultarPerfilAsync(string codiPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarPerfilUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarPerfilUsuariResponse")]
        string ConsultarPerfilUsuari(string usuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarPerfilUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarPerfilUsuariResponse")]
        System.Threading.Tasks.Task<string> ConsultarPerfilUsuariAsync(string usuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarPerfilResponse")]
        bool ActualitzarPerfil(string codiPerfil, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarPerfilResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarPerfilAsync(string codiPerfil, string sDescripcio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMenusSegonsPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMenusSegonsPerfilResponse")]
        object[] ConsultarMenusSegonsPerfil(string codiPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarMenusSegonsPerfil", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarMenusSegonsPerfilResponse")]
        System.Threading.Tasks.Task<object[]> ConsultarMenusSegonsPerfilAsync(string codiPerfil);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirUsuariResponse")]
        bool AfegirUsuari(ControlWeight.WCF.Usuario usuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/AfegirUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/AfegirUsuariResponse")]
        System.Threading.Tasks.Task<bool> AfegirUsuariAsync(ControlWeight.WCF.Usuario usuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarUsuariResponse")]
        bool EliminarUsuari(string codiUsuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/EliminarUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/EliminarUsuariResponse")]
        System.Threading.Tasks.Task<bool> EliminarUsuariAsync(string codiUsuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaUsuaris", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaUsuarisResponse")]
        ControlWeight.WCF.Usuario[] LlistaUsuaris();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/LlistaUsuaris", ReplyAction="http://tempuri.org/IServicioControlWeight/LlistaUsuarisResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Usuario[]> LlistaUsuarisAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarUsuariResponse")]
        ControlWeight.WCF.Usuario[] ConsultarUsuari(string codiUsuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ConsultarUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/ConsultarUsuariResponse")]
        System.Threading.Tasks.Task<ControlWeight.WCF.Usuario[]> ConsultarUsuariAsync(string codiUsuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarUsuariResponse")]
        bool ActualitzarUsuari(string codiUsuari, string sEMail, string sNom, bool bActiu, System.Guid sPerfil, string sPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioControlWeight/ActualitzarUsuari", ReplyAction="http://tempuri.org/IServicioControlWeight/ActualitzarUsuariResponse")]
        System.Threading.Tasks.Task<bool> ActualitzarUsuariAsync(string codiUsuari, string sEMail, string sNom, bool bActiu, System.Guid sPerfil, string sPass);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IServicioControlWeightChannel : ControlWeight.BL.ServiceReference1.IServicioControlWeight, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServicioControlWeightClient : System.ServiceModel.ClientBase<ControlWeight.BL.ServiceReference1.IServicioControlWeight>, ControlWeight.BL.ServiceReference1.IServicioControlWeight {
        
        public ServicioControlWeightClient() {
        }
        
        public ServicioControlWeightClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServicioControlWeightClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicioControlWeightClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicioControlWeightClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool AfegirArticle(ControlWeight.WCF.Articulo article) {
            return base.Channel.AfegirArticle(article);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirArticleAsync(ControlWeight.WCF.Articulo article) {
            return base.Channel.AfegirArticleAsync(article);
        }
        
        public bool EliminarArticle(string codArticle) {
            return base.Channel.EliminarArticle(codArticle);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarArticleAsync(string codArticle) {
            return base.Channel.EliminarArticleAsync(codArticle);
        }
        
        public ControlWeight.WCF.Articulo[] LlistaArticles(string ordre) {
            return base.Channel.LlistaArticles(ordre);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Articulo[]> LlistaArticlesAsync(string ordre) {
            return base.Channel.LlistaArticlesAsync(ordre);
        }
        
        public ControlWeight.WCF.Articulo[] ConsultarArticle(string codArticle) {
            return base.Channel.ConsultarArticle(codArticle);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Articulo[]> ConsultarArticleAsync(string codArticle) {
            return base.Channel.ConsultarArticleAsync(codArticle);
        }
        
        public bool ActualitzarArticle(string codArticle, string sDescripcio, string codLlocDescarrega, string numID_TPC, string claseApartLletra) {
            return base.Channel.ActualitzarArticle(codArticle, sDescripcio, codLlocDescarrega, numID_TPC, claseApartLletra);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarArticleAsync(string codArticle, string sDescripcio, string codLlocDescarrega, string numID_TPC, string claseApartLletra) {
            return base.Channel.ActualitzarArticleAsync(codArticle, sDescripcio, codLlocDescarrega, numID_TPC, claseApartLletra);
        }
        
        public bool AfegirLlocDescarrega(ControlWeight.WCF.LugarDescarga llocDescarrega) {
            return base.Channel.AfegirLlocDescarrega(llocDescarrega);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirLlocDescarregaAsync(ControlWeight.WCF.LugarDescarga llocDescarrega) {
            return base.Channel.AfegirLlocDescarregaAsync(llocDescarrega);
        }
        
        public bool EliminarLlocDescarrega(string codiDescarrega) {
            return base.Channel.EliminarLlocDescarrega(codiDescarrega);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarLlocDescarregaAsync(string codiDescarrega) {
            return base.Channel.EliminarLlocDescarregaAsync(codiDescarrega);
        }
        
        public ControlWeight.WCF.LugarDescarga[] LlistaLlocsDescarrega() {
            return base.Channel.LlistaLlocsDescarrega();
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.LugarDescarga[]> LlistaLlocsDescarregaAsync() {
            return base.Channel.LlistaLlocsDescarregaAsync();
        }
        
        public ControlWeight.WCF.LugarDescarga[] ConsultarLlocDescarrega(string codiDescarrega) {
            return base.Channel.ConsultarLlocDescarrega(codiDescarrega);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.LugarDescarga[]> ConsultarLlocDescarregaAsync(string codiDescarrega) {
            return base.Channel.ConsultarLlocDescarregaAsync(codiDescarrega);
        }
        
        public bool ActualitzarLlocDescarrega(string codiDescarrega, string sDescripcio) {
            return base.Channel.ActualitzarLlocDescarrega(codiDescarrega, sDescripcio);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarLlocDescarregaAsync(string codiDescarrega, string sDescripcio) {
            return base.Channel.ActualitzarLlocDescarregaAsync(codiDescarrega, sDescripcio);
        }
        
        public bool AfegirMatricula(ControlWeight.WCF.Matricula matricula) {
            return base.Channel.AfegirMatricula(matricula);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirMatriculaAsync(ControlWeight.WCF.Matricula matricula) {
            return base.Channel.AfegirMatriculaAsync(matricula);
        }
        
        public bool EliminarMatricula(string matricula) {
            return base.Channel.EliminarMatricula(matricula);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarMatriculaAsync(string matricula) {
            return base.Channel.EliminarMatriculaAsync(matricula);
        }
        
        public string[] LlistaMatricules() {
            return base.Channel.LlistaMatricules();
        }
        
        public System.Threading.Tasks.Task<string[]> LlistaMatriculesAsync() {
            return base.Channel.LlistaMatriculesAsync();
        }
        
        public string[] ConsultarMatricula(string matricula) {
            return base.Channel.ConsultarMatricula(matricula);
        }
        
        public System.Threading.Tasks.Task<string[]> ConsultarMatriculaAsync(string matricula) {
            return base.Channel.ConsultarMatriculaAsync(matricula);
        }
        
        public bool ActualitzarMatricula(ControlWeight.WCF.Matricula matricula) {
            return base.Channel.ActualitzarMatricula(matricula);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarMatriculaAsync(ControlWeight.WCF.Matricula matricula) {
            return base.Channel.ActualitzarMatriculaAsync(matricula);
        }
        
        public bool AfegirProveidor(ControlWeight.WCF.Proveedor proveidor) {
            return base.Channel.AfegirProveidor(proveidor);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirProveidorAsync(ControlWeight.WCF.Proveedor proveidor) {
            return base.Channel.AfegirProveidorAsync(proveidor);
        }
        
        public bool EliminarProveidor(string codiProveidor) {
            return base.Channel.EliminarProveidor(codiProveidor);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarProveidorAsync(string codiProveidor) {
            return base.Channel.EliminarProveidorAsync(codiProveidor);
        }
        
        public ControlWeight.WCF.Proveedor[] LlistaProveidors(string ordre) {
            return base.Channel.LlistaProveidors(ordre);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Proveedor[]> LlistaProveidorsAsync(string ordre) {
            return base.Channel.LlistaProveidorsAsync(ordre);
        }
        
        public ControlWeight.WCF.Proveedor[] ConsultarProveidor(string codiProveidor) {
            return base.Channel.ConsultarProveidor(codiProveidor);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Proveedor[]> ConsultarProveidorAsync(string codiProveidor) {
            return base.Channel.ConsultarProveidorAsync(codiProveidor);
        }
        
        public bool ActualitzarProveidor(string codiProveidor, string sDescripcio) {
            return base.Channel.ActualitzarProveidor(codiProveidor, sDescripcio);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarProveidorAsync(string codiProveidor, string sDescripcio) {
            return base.Channel.ActualitzarProveidorAsync(codiProveidor, sDescripcio);
        }
        
        public bool AfegirTransportista(ControlWeight.WCF.Transportista transportista) {
            return base.Channel.AfegirTransportista(transportista);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirTransportistaAsync(ControlWeight.WCF.Transportista transportista) {
            return base.Channel.AfegirTransportistaAsync(transportista);
        }
        
        public bool EliminarTransportista(string codTransportista) {
            return base.Channel.EliminarTransportista(codTransportista);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarTransportistaAsync(string codTransportista) {
            return base.Channel.EliminarTransportistaAsync(codTransportista);
        }
        
        public ControlWeight.WCF.Transportista[] LlistaTransportistes(string ordre) {
            return base.Channel.LlistaTransportistes(ordre);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Transportista[]> LlistaTransportistesAsync(string ordre) {
            return base.Channel.LlistaTransportistesAsync(ordre);
        }
        
        public ControlWeight.WCF.Transportista[] ConsultarTransportista(string codTransportista) {
            return base.Channel.ConsultarTransportista(codTransportista);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Transportista[]> ConsultarTransportistaAsync(string codTransportista) {
            return base.Channel.ConsultarTransportistaAsync(codTransportista);
        }
        
        public bool ActualitzarTransportista(string codTransportista, string sDescripcio) {
            return base.Channel.ActualitzarTransportista(codTransportista, sDescripcio);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarTransportistaAsync(string codTransportista, string sDescripcio) {
            return base.Channel.ActualitzarTransportistaAsync(codTransportista, sDescripcio);
        }
        
        public bool AfegirUnitatMesura(ControlWeight.WCF.Unidad unitat) {
            return base.Channel.AfegirUnitatMesura(unitat);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirUnitatMesuraAsync(ControlWeight.WCF.Unidad unitat) {
            return base.Channel.AfegirUnitatMesuraAsync(unitat);
        }
        
        public bool EliminarUnitatMesura(string codUnitat) {
            return base.Channel.EliminarUnitatMesura(codUnitat);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarUnitatMesuraAsync(string codUnitat) {
            return base.Channel.EliminarUnitatMesuraAsync(codUnitat);
        }
        
        public ControlWeight.WCF.Unidad[] LlistaUnitatsMesura() {
            return base.Channel.LlistaUnitatsMesura();
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Unidad[]> LlistaUnitatsMesuraAsync() {
            return base.Channel.LlistaUnitatsMesuraAsync();
        }
        
        public ControlWeight.WCF.Unidad[] ConsultarUnitatMesura(string codUnitat) {
            return base.Channel.ConsultarUnitatMesura(codUnitat);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Unidad[]> ConsultarUnitatMesuraAsync(string codUnitat) {
            return base.Channel.ConsultarUnitatMesuraAsync(codUnitat);
        }
        
        public bool ActualitzarUnitatMesura(string codUnitat, string sDescripcio) {
            return base.Channel.ActualitzarUnitatMesura(codUnitat, sDescripcio);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarUnitatMesuraAsync(string codUnitat, string sDescripcio) {
            return base.Channel.ActualitzarUnitatMesuraAsync(codUnitat, sDescripcio);
        }
        
        public bool AfegirMoviment(ControlWeight.WCF.Movimiento moviment) {
            return base.Channel.AfegirMoviment(moviment);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirMovimentAsync(ControlWeight.WCF.Movimiento moviment) {
            return base.Channel.AfegirMovimentAsync(moviment);
        }
        
        public bool EliminarMoviment(int numEntradaAnual) {
            return base.Channel.EliminarMoviment(numEntradaAnual);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarMovimentAsync(int numEntradaAnual) {
            return base.Channel.EliminarMovimentAsync(numEntradaAnual);
        }
        
        public ControlWeight.WCF.Movimiento[] ConsultarMoviment(int numEntradaAnual, System.DateTime dDataEntrada) {
            return base.Channel.ConsultarMoviment(numEntradaAnual, dDataEntrada);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Movimiento[]> ConsultarMovimentAsync(int numEntradaAnual, System.DateTime dDataEntrada) {
            return base.Channel.ConsultarMovimentAsync(numEntradaAnual, dDataEntrada);
        }
        
        public ControlWeight.WCF.Movimiento[] ConsultarMovimentsDia(System.DateTime sDataEnt) {
            return base.Channel.ConsultarMovimentsDia(sDataEnt);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Movimiento[]> ConsultarMovimentsDiaAsync(System.DateTime sDataEnt) {
            return base.Channel.ConsultarMovimentsDiaAsync(sDataEnt);
        }
        
        public ControlWeight.WCF.Movimiento[] ConsultarMovimentsDensimetre(System.DateTime sDataEnt) {
            return base.Channel.ConsultarMovimentsDensimetre(sDataEnt);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Movimiento[]> ConsultarMovimentsDensimetreAsync(System.DateTime sDataEnt) {
            return base.Channel.ConsultarMovimentsDensimetreAsync(sDataEnt);
        }
        
        public bool ActualitzarMoviment(int numEntradaAnual, ControlWeight.WCF.Movimiento moviment) {
            return base.Channel.ActualitzarMoviment(numEntradaAnual, moviment);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarMovimentAsync(int numEntradaAnual, ControlWeight.WCF.Movimiento moviment) {
            return base.Channel.ActualitzarMovimentAsync(numEntradaAnual, moviment);
        }
        
        public int NombreEntradaDia(System.DateTime movimDia) {
            return base.Channel.NombreEntradaDia(movimDia);
        }
        
        public System.Threading.Tasks.Task<int> NombreEntradaDiaAsync(System.DateTime movimDia) {
            return base.Channel.NombreEntradaDiaAsync(movimDia);
        }
        
        public bool AfegirTipusCarrega(ControlWeight.WCF.TipoCarga tipusCarrega) {
            return base.Channel.AfegirTipusCarrega(tipusCarrega);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirTipusCarregaAsync(ControlWeight.WCF.TipoCarga tipusCarrega) {
            return base.Channel.AfegirTipusCarregaAsync(tipusCarrega);
        }
        
        public bool EliminarTipusCarrega(string codiTipus) {
            return base.Channel.EliminarTipusCarrega(codiTipus);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarTipusCarregaAsync(string codiTipus) {
            return base.Channel.EliminarTipusCarregaAsync(codiTipus);
        }
        
        public ControlWeight.WCF.TipoCarga[] LlistaTipusCarrega() {
            return base.Channel.LlistaTipusCarrega();
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.TipoCarga[]> LlistaTipusCarregaAsync() {
            return base.Channel.LlistaTipusCarregaAsync();
        }
        
        public ControlWeight.WCF.TipoCarga[] ConsultarTipusCarrega(string tipusCarrega) {
            return base.Channel.ConsultarTipusCarrega(tipusCarrega);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.TipoCarga[]> ConsultarTipusCarregaAsync(string tipusCarrega) {
            return base.Channel.ConsultarTipusCarregaAsync(tipusCarrega);
        }
        
        public bool ActualitzarTipusCarrega(string codiTipusCarrega, string sDescripcio) {
            return base.Channel.ActualitzarTipusCarrega(codiTipusCarrega, sDescripcio);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarTipusCarregaAsync(string codiTipusCarrega, string sDescripcio) {
            return base.Channel.ActualitzarTipusCarregaAsync(codiTipusCarrega, sDescripcio);
        }
        
        public bool AfegirComanda(ControlWeight.WCF.Pedido comanda) {
            return base.Channel.AfegirComanda(comanda);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirComandaAsync(ControlWeight.WCF.Pedido comanda) {
            return base.Channel.AfegirComandaAsync(comanda);
        }
        
        public bool EliminarComanda(string codiComanda) {
            return base.Channel.EliminarComanda(codiComanda);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarComandaAsync(string codiComanda) {
            return base.Channel.EliminarComandaAsync(codiComanda);
        }
        
        public ControlWeight.WCF.Pedido[] LlistaComandes() {
            return base.Channel.LlistaComandes();
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Pedido[]> LlistaComandesAsync() {
            return base.Channel.LlistaComandesAsync();
        }
        
        public ControlWeight.WCF.Pedido[] ConsultarComanda(ControlWeight.WCF.Pedido comanda) {
            return base.Channel.ConsultarComanda(comanda);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Pedido[]> ConsultarComandaAsync(ControlWeight.WCF.Pedido comanda) {
            return base.Channel.ConsultarComandaAsync(comanda);
        }
        
        public bool AfegirPerfil(ControlWeight.WCF.Perfil perfil) {
            return base.Channel.AfegirPerfil(perfil);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirPerfilAsync(ControlWeight.WCF.Perfil perfil) {
            return base.Channel.AfegirPerfilAsync(perfil);
        }
        
        public bool EliminarPerfil(string codiPerfil) {
            return base.Channel.EliminarPerfil(codiPerfil);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarPerfilAsync(string codiPerfil) {
            return base.Channel.EliminarPerfilAsync(codiPerfil);
        }
        
        public ControlWeight.WCF.Perfil[] LlistaPerfils() {
            return base.Channel.LlistaPerfils();
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Perfil[]> LlistaPerfilsAsync() {
            return base.Channel.LlistaPerfilsAsync();
        }
        
        public ControlWeight.WCF.Perfil[] ConsultarPerfil(string codiPerfil) {
            return base.Channel.ConsultarPerfil(codiPerfil);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Perfil[]> ConsultarPerfilAsync(string codiPerfil) {
            return base.Channel.ConsultarPerfilAsync(codiPerfil);
        }
        
        public string ConsultarPerfilUsuari(string usuari) {
            return base.Channel.ConsultarPerfilUsuari(usuari);
        }
        
        public System.Threading.Tasks.Task<string> ConsultarPerfilUsuariAsync(string usuari) {
            return base.Channel.ConsultarPerfilUsuariAsync(usuari);
        }
        
        public bool ActualitzarPerfil(string codiPerfil, string sDescripcio) {
            return base.Channel.ActualitzarPerfil(codiPerfil, sDescripcio);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarPerfilAsync(string codiPerfil, string sDescripcio) {
            return base.Channel.ActualitzarPerfilAsync(codiPerfil, sDescripcio);
        }
        
        public object[] ConsultarMenusSegonsPerfil(string codiPerfil) {
            return base.Channel.ConsultarMenusSegonsPerfil(codiPerfil);
        }
        
        public System.Threading.Tasks.Task<object[]> ConsultarMenusSegonsPerfilAsync(string codiPerfil) {
            return base.Channel.ConsultarMenusSegonsPerfilAsync(codiPerfil);
        }
        
        public bool AfegirUsuari(ControlWeight.WCF.Usuario usuari) {
            return base.Channel.AfegirUsuari(usuari);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirUsuariAsync(ControlWeight.WCF.Usuario usuari) {
            return base.Channel.AfegirUsuariAsync(usuari);
        }
        
        public bool EliminarUsuari(string codiUsuari) {
            return base.Channel.EliminarUsuari(codiUsuari);
        }

        public System.Threading.Tasks.Task<bool> EliminarUsuariAsync(string codiUsuari) {
            return base.Channel.EliminarUsuariAsync(codiUsuari);
        }

        public ControlWeight.WCF.Usuario[] LlistaUsuaris() {
            return base.Channel.LlistaUsuaris();
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Usuario[]> LlistaUsuarisAsync() {
            return base.Channel.LlistaUsuarisAsync();
        }
        
        public ControlWeight.WCF.Usuario[] ConsultarUsuari(string codiUsuari) {
            return base.Channel.ConsultarUsuari(codiUsuari);
        }
        
        public System.Threading.Tasks.Task<ControlWeight.WCF.Usuario[]> ConsultarUsuariAsync(string codiUsuari) {
            return base.Channel.ConsultarUsuariAsync(codiUsuari);
        }
        
        public bool ActualitzarUsuari(string codiUsuari, string sEMail, string sNom, bool bActiu, System.Guid sPerfil, string sPass) {
            return base.Channel.ActualitzarUsuari(codiUsuari, sEMail, sNom, bActiu, sPerfil, sPass);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarUsuariAsync(string codiUsuari, string sEMail, string sNom, bool bActiu, System.Guid sPerfil, string sPass) {
            return base.Channel.ActualitzarUsuariAsync(codiUsuari, sEMail, sNom, bActiu, sPerfil, sPass);
        }
    }
}
