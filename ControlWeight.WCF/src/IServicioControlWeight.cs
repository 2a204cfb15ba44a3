/*
 * Declares a WCF service contract with one region each for Articulo, LugarDescarga, Matricula,
 * Proveedor, Transportista, Unidad, Movimiento, TipoCarga, Pedido, Perfil and Usuario. Most
 * regions follow one shape: an operation taking a whole entity and returning bool, one taking a
 * string key and returning bool, a list operation, a lookup that returns a List even for a single
 * key, and an update taking the key plus loose field values. Every parameter and return type must
 * be serializable for the calls to cross the wire.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;


namespace ControlWeight.WCF
{
    /// <summary>
    /// No access modifier is given, so the interface is internal; [ServiceContract] marks it for
    /// WCF, and only members carrying [OperationContract] become callable operations.
    /// </summary>
    [ServiceContract]
    interface IServicioControlWeight
    {
        #region Articulos

        [OperationContract]
        bool AfegirArticle(Articulo article);

        [OperationContract]
        bool EliminarArticle(string codArticle);

        [OperationContract]
        List<Articulo> LlistaArticles(string ordre);

        [OperationContract]
        List<Articulo> ConsultarArticle(string codArticle);

        /// <summary>
        /// Unlike AfegirArticle, the update takes the key and each editable field as separate
        /// strings, so adding a field to Articulo means changing this signature, every
        /// implementation and every client proxy.
        /// </summary>
        [OperationContract]
        bool ActualitzarArticle(string codArticle, string sDescripcio, string codLlocDescarrega, string numID_TPC,
                                string claseApartLletra);

        #endregion

        #region Lloc Descarrega

        [OperationContract]
        bool AfegirLlocDescarrega(LugarDescarga llocDescarrega);

        [OperationContract]
        bool EliminarLlocDescarrega(string codiDescarrega);

        [OperationContract]
        List<LugarDescarga> LlistaLlocsDescarrega();

        [OperationContract]
        List<LugarDescarga> ConsultarLlocDescarrega(string codiDescarrega);

        [OperationContract]
        bool ActualitzarLlocDescarrega(string codiDescarrega, string sDescripcio);

        #endregion

        #region Matricula

        [OperationContract]
        bool AfegirMatricula(Matricula matricula);

        [OperationContract]
        bool EliminarMatricula(string matricula);

        //son solo de visualizacion => usaremos array
        [OperationContract]
        string[] LlistaMatricules();

        /// <summary>
        /// Returns plain strings rather than Matricula objects, so callers get no structured fields
        /// back.
        /// </summary>
        [OperationContract]
        string[] ConsultarMatricula(string matricula);

        /// <summary>
        /// Unlike the updates in most other regions, this one receives the whole Matricula and no
        /// separate key parameter.
        /// </summary>
        [OperationContract]
        bool ActualitzarMatricula(Matricula matricula);

        #endregion

        #region Proveidor

        [OperationContract]
        bool AfegirProveidor(Proveedor proveidor);

        [OperationContract]
        bool EliminarProveidor(string codiProveidor);

        [OperationContract]
        List<Proveedor> LlistaProveidors(string ordre);

        [OperationContract]
        List<Proveedor> ConsultarProveidor(string codiProveidor);

        [OperationContract]
        bool ActualitzarProveidor(string codiProveidor, string sDescripcio);
        #endregion

        #region Transportista

        [OperationContract]
        bool AfegirTransportista(Transportista transportista);

        [OperationContract]
        bool EliminarTransportista(string codTransportista);

        [OperationContract]
        List<Transportista> LlistaTransportistes(string ordre);

        [OperationContract]
        List<Transportista> ConsultarTransportista(string codTransportista);

        [OperationContract]
        bool ActualitzarTransportista(string codTransportista, string sDescripcio);

        #endregion

        #region Unitat de mesura

        [OperationContract]
        bool AfegirUnitatMesura(Unidad unitat);

        [OperationContract]
        bool EliminarUnitatMesura(string codUnitat);

        [OperationContract]
        List<Unidad> LlistaUnitatsMesura();

        [OperationContract]
        List<Unidad> ConsultarUnitatMesura(string codUnitat);

        [OperationContract]
        bool ActualitzarUnitatMesura(string codUnitat, string sDescripcio);

        #endregion

        #region Moviments

        [OperationContract]
        bool AfegirMoviment(Movimiento moviment);

        [OperationContract]
        bool EliminarMoviment(int numEntradaAnual);

        /// <summary>
        /// Movements are addressed by an int; this lookup pairs it with an entry date, while
        /// EliminarMoviment and ActualitzarMoviment take the int alone.
        /// </summary>
        [OperationContract]
        List<Movimiento> ConsultarMoviment(int numEntradaAnual, DateTime dDataEntrada);

        [OperationContract]
        List<Movimiento> ConsultarMovimentsDia(DateTime sDataEnt);

        [OperationContract]
        List<Movimiento> ConsultarMovimentsDensimetre(DateTime sDataEnt);

        [OperationContract]
        bool ActualitzarMoviment(int numEntradaAnual, Movimiento moviment);

        /// <summary>
        /// Returns a single int for the given DateTime instead of a list of movements.
        /// </summary>
        [OperationContract]
        int NombreEntradaDia(DateTime movimDia);

        #endregion

        #region Tipus Carrega

        [OperationContract]
        bool AfegirTipusCarrega(TipoCarga tipusCarrega);

        [OperationContract]
        bool EliminarTipusCarrega(string codiTipus);

        [OperationContract]
        List<TipoCarga> LlistaTipusCarrega();

        [OperationContract]
        List<TipoCarga> ConsultarTipusCarrega(string tipusCarrega);

        [OperationContract]
        bool ActualitzarTipusCarrega(string codiTipusCarrega, string sDescripcio);

        #endregion

        #region Comanda

        [OperationContract]
        bool AfegirComanda(Pedido comanda);

        [OperationContract]
        bool EliminarComanda(string codiComanda);

        [OperationContract]
        List<Pedido> LlistaComandes();

        /// <summary>
        /// Takes a whole Pedido as the search argument instead of a string code, and this region
        /// has no update operation.
        /// </summary>
        [OperationContract]
        List<Pedido> ConsultarComanda(Pedido comanda);
        #endregion

        #region Perfil

        [OperationContract]
        bool AfegirPerfil(Perfil perfil);

        [OperationContract]
        bool EliminarPerfil(string codiPerfil);

        [OperationContract]
        List<Perfil> LlistaPerfils();

        [OperationContract]
        List<Perfil> ConsultarPerfil(string codiPerfil);

        /// <summary>
        /// Returns a single string for a user rather than a Perfil list.
        /// </summary>
        [OperationContract]
        string ConsultarPerfilUsuari(string usuari);

        [OperationContract]
        bool ActualitzarPerfil(string codiPerfil, string sDescripcio);

        /// <summary>
        /// ArrayList elements are typed as object, so the serializer must know the runtime type of
        /// any non-primitive element for the reply to serialize.
        /// </summary>
        [OperationContract]
        ArrayList ConsultarMenusSegonsPerfil(string codiPerfil);
        #endregion

        #region Usuari

        [OperationContract]
        bool AfegirUsuari(Usuario usuari);

        [OperationContract]
        bool EliminarUsuari(string codiUsuari);

        [OperationContract]
        List<Usuario> LlistaUsuaris();

        [OperationContract]
        List<Usuario> ConsultarUsuari(string codiUsuari);

        /// <summary>
        /// The profile is passed as a Guid, matching Usuario.perfil, while bActiu is a plain bool
        /// although Usuario.actiu is nullable.
        /// </summary>
        [OperationContract]
        bool ActualitzarUsuari(string codiUsuari, string sEMail, string sNom, bool bActiu, Guid sPerfil, string sPass);
        #endregion
    }
}
