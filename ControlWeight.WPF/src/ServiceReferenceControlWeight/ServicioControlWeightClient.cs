namespace ControlWeight.WPF.ServiceReferenceControlWeight {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ServicioControlWeightClient : System.ServiceModel.ClientBase<ControlWeight.WPF.ServiceReferenceControlWeight.IServicioControlWeight>, ControlWeight.WPF.ServiceReferenceControlWeight.IServicioControlWeight {
        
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
        
        public System.Collections.Generic.List<ControlWeight.WCF.Articulo> LlistaArticles() {
            return base.Channel.LlistaArticles();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Articulo>> LlistaArticlesAsync() {
            return base.Channel.LlistaArticlesAsync();
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.Articulo> ConsultarArticle(string codArticle) {
            return base.Channel.ConsultarArticle(codArticle);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Articulo>> ConsultarArticleAsync(string codArticle) {
            return base.Channel.ConsultarArticleAsync(codArticle);
        }
        
        public bool ActualitzarArticle(ControlWeight.WCF.Articulo article) {
            return base.Channel.ActualitzarArticle(article);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarArticleAsync(ControlWeight.WCF.Articulo article) {
            return base.Channel.ActualitzarArticleAsync(article);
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
        
        public System.Collections.Generic.List<ControlWeight.WCF.LugarDescarga> LlistaLlocsDescarrega() {
            return base.Channel.LlistaLlocsDescarrega();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.LugarDescarga>> LlistaLlocsDescarregaAsync() {
            return base.Channel.LlistaLlocsDescarregaAsync();
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.LugarDescarga> ConsultarLlocDescarrega(string codiDescarrega) {
            return base.Channel.ConsultarLlocDescarrega(codiDescarrega);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.LugarDescarga>> ConsultarLlocDescarregaAsync(string codiDescarrega) {
            return base.Channel.ConsultarLlocDescarregaAsync(codiDescarrega);
        }
        
        public bool ActualitzarLlocDescarrega(ControlWeight.WCF.LugarDescarga llocDescarrega) {
            return base.Channel.ActualitzarLlocDescarrega(llocDescarrega);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarLlocDescarregaAsync(ControlWeight.WCF.LugarDescarga llocDescarrega) {
            return base.Channel.ActualitzarLlocDescarregaAsync(llocDescarrega);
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
        
        public System.Collections.Generic.List<string> LlistaMatricules() {
            return base.Channel.LlistaMatricules();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> LlistaMatriculesAsync() {
            return base.Channel.LlistaMatriculesAsync();
        }
        
        public System.Collections.Generic.List<string> ConsultarMatricula(string matricula) {
            return base.Channel.ConsultarMatricula(matricula);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> ConsultarMatriculaAsync(string matricula) {
            return base.Channel.ConsultarMatriculaAsync(matricula);
        }
        
        public bool ActualitzarMatricula(ControlWeight.WCF.Matricula matricula) {
            return base.Channel.ActualitzarMatricula(matricula);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarMatriculaAsync(ControlWeight.WCF.Matricula matricula) {
            return base.Channel.ActualitzarMatriculaAsync(matricula);
        }
        
        public void AfegirProveidor(ControlWeight.WCF.Proveedor proveidor) {
            base.Channel.AfegirProveidor(proveidor);
        }
        
        public System.Threading.Tasks.Task AfegirProveidorAsync(ControlWeight.WCF.Proveedor proveidor) {
            return base.Channel.AfegirProveidorAsync(proveidor);
        }
        
        public void EliminarProveidor(string codiProveidor) {
            base.Channel.EliminarProveidor(codiProveidor);
        }
        
        public System.Threading.Tasks.Task EliminarProveidorAsync(string codiProveidor) {
            return base.Channel.EliminarProveidorAsync(codiProveidor);
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.Proveedor> LlistaProveidors() {
            return base.Channel.LlistaProveidors();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Proveedor>> LlistaProveidorsAsync() {
            return base.Channel.LlistaProveidorsAsync();
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.Proveedor> ConsultarProveidor(string codiProveidor) {
            return base.Channel.ConsultarProveidor(codiProveidor);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Proveedor>> ConsultarProveidorAsync(string codiProveidor) {
            return base.Channel.ConsultarProveidorAsync(codiProveidor);
        }
        
        public bool AfegirTransportista(ControlWeight.WCF.Transportista transportista) {
            return base.Channel.AfegirTransportista(transportista);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirTransportistaAsync(ControlWeight.WCF.Transportista transportista) {
            return base.Channel.AfegirTransportistaAsync(transportista);
        }
        
        public bool EliminarTransportista(string transportista) {
            return base.Channel.EliminarTransportista(transportista);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarTransportistaAsync(string transportista) {
            return base.Channel.EliminarTransportistaAsync(transportista);
        }
        
        public bool ActualitzarTransportista(ControlWeight.WCF.Transportista transportista) {
            return base.Channel.ActualitzarTransportista(transportista);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarTransportistaAsync(ControlWeight.WCF.Transportista transportista) {
            return base.Channel.ActualitzarTransportistaAsync(transportista);
        }
        
        public System.Collections.Generic.List<string> LlistaTransportistes() {
            return base.Channel.LlistaTransportistes();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> LlistaTransportistesAsync() {
            return base.Channel.LlistaTransportistesAsync();
        }
        
        public System.Collections.Generic.List<string> ConsultaTransportista(string transportista) {
            return base.Channel.ConsultaTransportista(transportista);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> ConsultaTransportistaAsync(string transportista) {
            return base.Channel.ConsultaTransportistaAsync(transportista);
        }
        
        public void AfegirUnitatsMesura(string unitat) {
            base.Channel.AfegirUnitatsMesura(unitat);
        }
        
        public System.Threading.Tasks.Task AfegirUnitatsMesuraAsync(string unitat) {
            return base.Channel.AfegirUnitatsMesuraAsync(unitat);
        }
        
        public void EliminarUnitatsMesura(string unitat) {
            base.Channel.EliminarUnitatsMesura(unitat);
        }
        
        public System.Threading.Tasks.Task EliminarUnitatsMesuraAsync(string unitat) {
            return base.Channel.EliminarUnitatsMesuraAsync(unitat);
        }
        
        public System.Collections.Generic.List<string> LlistaUnitatsMesura() {
            return base.Channel.LlistaUnitatsMesura();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> LlistaUnitatsMesuraAsync() {
            return base.Channel.LlistaUnitatsMesuraAsync();
        }
        
        public bool AfegirMoviment(ControlWeight.WCF.Movimiento moviment) {
            return base.Channel.AfegirMoviment(moviment);
        }
        
        public System.Threading.Tasks.Task<bool> AfegirMovimentAsync(ControlWeight.WCF.Movimiento moviment) {
            return base.Channel.AfegirMovimentAsync(moviment);
        }
        
        public bool EliminarMoviment(string numEntradaAnual) {
            return base.Channel.EliminarMoviment(numEntradaAnual);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarMovimentAsync(string numEntradaAnual) {
            return base.Channel.EliminarMovimentAsync(numEntradaAnual);
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.Movimiento> ConsultarMoviment(double numEntrada, System.DateTime dDataEntrada) {
            return base.Channel.ConsultarMoviment(numEntrada, dDataEntrada);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Movimiento>> ConsultarMovimentAsync(double numEntrada, System.DateTime dDataEntrada) {
            return base.Channel.ConsultarMovimentAsync(numEntrada, dDataEntrada);
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.Movimiento> ConsultarMovimentDia(System.DateTime dDataEntrada) {
            return base.Channel.ConsultarMovimentDia(dDataEntrada);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Movimiento>> ConsultarMovimentDiaAsync(System.DateTime dDataEntrada) {
            return base.Channel.ConsultarMovimentDiaAsync(dDataEntrada);
        }
        
        public bool ActualitzarMoviment(ControlWeight.WCF.Movimiento numEntradaAnual) {
            return base.Channel.ActualitzarMoviment(numEntradaAnual);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarMovimentAsync(ControlWeight.WCF.Movimiento numEntradaAnual) {
            return base.Channel.ActualitzarMovimentAsync(numEntradaAnual);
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
        
        public System.Collections.Generic.List<ControlWeight.WCF.TipoCarga> LlistaTipusCarrega() {
            return base.Channel.LlistaTipusCarrega();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.TipoCarga>> LlistaTipusCarregaAsync() {
            return base.Channel.LlistaTipusCarregaAsync();
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.TipoCarga> ConsultarTipusCarrega(string tipusCarrega) {
            return base.Channel.ConsultarTipusCarrega(tipusCarrega);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.TipoCarga>> ConsultarTipusCarregaAsync(string tipusCarrega) {
            return base.Channel.ConsultarTipusCarregaAsync(tipusCarrega);
        }
        
        public bool ActualitzarTipusCarrega(ControlWeight.WCF.TipoCarga tipusCarrega) {
            return base.Channel.ActualitzarTipusCarrega(tipusCarrega);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarTipusCarregaAsync(ControlWeight.WCF.TipoCarga tipusCarrega) {
            return base.Channel.ActualitzarTipusCarregaAsync(tipusCarrega);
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
        
        public System.Collections.Generic.List<ControlWeight.WCF.Pedido> LlistaComandes() {
            return base.Channel.LlistaComandes();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Pedido>> LlistaComandesAsync() {
            return base.Channel.LlistaComandesAsync();
        }
        
        public System.Collections.Generic.List<ControlWeight.WCF.Pedido> ConsultarComanda(string codiComanda) {
            return base.Channel.ConsultarComanda(codiComanda);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ControlWeight.WCF.Pedido>> ConsultarComandaAsync(string codiComanda) {
            return base.Channel.ConsultarComandaAsync(codiComanda);
        }
        
        public bool ActualitzarComanda(ControlWeight.WCF.Pedido comanda) {
            return base.Channel.ActualitzarComanda(comanda);
        }
        
        public System.Threading.Tasks.Task<bool> ActualitzarComandaAsync(ControlWeight.WCF.Pedido comanda) {
            return base.Channel.ActualitzarComandaAsync(comanda);
        }
    }
}
