/*
 * Implements the IServicioControlWeight operations as create, delete, list, query and update calls
 * over the entity sets of ControlWeightEntities, from Articulos and Matriculas through Movimientos
 * to Perfiles and Usuarios. Each method opens its own context in a using block and disposes it
 * before returning, so no context or tracked entity outlives a call. The numEntrada and perfil
 * fields are the only state carried from one call to the next on an instance. Most list and query
 * methods copy chosen columns into new objects instead of returning the context's own entities.
 * Failures surface in three ways: some methods let exceptions propagate, some catch them and
 * return false, and many query methods log them to the console and return an empty or partial
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ControlWeight.WCF {

    /// <summary>
    /// Apart from the two fields below, every operation reads or writes only through the context it
    /// opens itself, so the operations can be called in any order without setup.
    /// </summary>
    internal class ServicioControlWeight : IServicioControlWeight {

        /// <summary>
        /// Holds the last NumeroDia read by NombreEntradaDia. It is written nowhere else and is not
        /// reset between calls, so a call that finds no movement returns the value left by an
        /// earlier call, or 0 on a fresh instance.
        /// </summary>
        private int numEntrada;
        /// <summary>
        /// Holds the profile code found by ConsultarPerfilUsuari and starts as an empty string. It
        /// is not cleared when that method starts, so a lookup that matches no row returns the code
        /// from the previous lookup on this instance; only a caught exception resets it to "".
        /// </summary>
        private string perfil = "";


        /// <summary>
        /// Funció afegir article
        /// </summary>
        /// <param name="article">Objecte article</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirArticle(Articulo article) {
            // Adds the given Articulo as a new row and saves at once. No exception is caught, so a
            // failed save reaches the caller and this method never returns false; reaching the
            // return means SaveChanges completed.
            using(var db = new ControlWeightEntities()) {
                db.Articulos.Add(article);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció eliminar article
        /// </summary>
        /// <param name="codArticle">Codi Article</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarArticle(string codArticle) {
            using(var db = new ControlWeightEntities()) {
                // Single throws when no Articulo has this Codigo or when more than one does;
                // nothing here catches it, so the exception reaches the caller and nothing is
                // removed.
                var article = db.Articulos.Single(o => o.Codigo == codArticle);
                db.Articulos.Remove(article);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció llistar articles
        /// </summary>
        /// <param name="ordre">Ordre pel qual es vol ordenar la llista
        /// C = Codi
        /// D = Descripció</param>
        /// <returns>Retorna la llista d'articles</returns>
        public List<Articulo> LlistaArticles(string ordre) {
            // Reads the whole Articulos set, copies seven columns of each row into a new Articulo,
            // and sorts the copies in memory. Exceptions from reading are not caught.
            using(var db = new ControlWeightEntities()) {
                var m_article = new List<Articulo>();
                // Enumerating db.Articulos with no filter loads every row; the copies are
                // independent of the context that is disposed when this block ends.
                foreach(var article in db.Articulos) {
                    Articulo aux = new Articulo();
                    aux.Fabrica = article.Fabrica;
                    aux.Codigo = article.Codigo;
                    aux.Descripcion = article.Descripcion;
                    aux.Lugar_Descarga = article.Lugar_Descarga;
                    aux.Numero_ID_TPC = article.Numero_ID_TPC;
                    aux.Clase_Apartado_Letra = article.Clase_Apartado_Letra;
                    aux.idUnico = article.idUnico;
                    m_article.Add(aux);
                }
                // Only the exact string "C" sorts by Codigo; any other value, including null,
                // empty or lowercase "c", sorts by Descripcion. OrderBy keeps the read order for
                // equal keys, so two articles with the same Descripcion stay in the sequence the
                // set produced them.
                if(ordre == "C") {
                    m_article = m_article.OrderBy(q => q.Codigo).ToList();
                } else {
                    m_article = m_article.OrderBy(q => q.Descripcion).ToList();
                }
                return m_article;
            }
        }

        /// <summary>
        /// Funció consultar article
        /// </summary>
        /// <param name="codArticle">Codi Article</param>
        /// <returns>Retorna la llista d'articles</returns>
        public List<Articulo> ConsultarArticle(string codArticle) {
            // The list starts empty and receives at most one item, so callers get either a
            // one-element list or an empty one when the lookup fails.
            var m_article = new List<Articulo>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Single throws when no row or more than one row has this Codigo; the catch
                    // writes the exception to the console and leaves the list empty. For example,
                    // a code with no matching row gives an empty list instead of an error.
                    var dbArticle = db.Articulos.Single(o => o.Codigo == codArticle);
                    Articulo aux = new Articulo();
                    aux.Fabrica = dbArticle.Fabrica;
                    aux.Codigo = dbArticle.Codigo;
                    aux.Descripcion = dbArticle.Descripcion;
                    aux.Lugar_Descarga = dbArticle.Lugar_Descarga;
                    aux.Numero_ID_TPC = dbArticle.Numero_ID_TPC;
                    aux.Clase_Apartado_Letra = dbArticle.Clase_Apartado_Letra;
                    aux.idUnico = dbArticle.idUnico;
                    m_article.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_article;
        }

        /// <summary>
        /// Funció actualitzar article
        /// </summary>
        /// <param name="codArticle">Codi Article</param>
        /// <param name="sDescripcio">Descripcio Article</param>
        /// <param name="codLlocDescarrega">Codi Lloc Descarrega Article</param>
        /// <param name="numID_TPC">Número identificador de la póliza del cliente</param>
        /// <param name="claseApartLletra">Clase de apartado arancelario</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarArticle(string codArticle, string sDescripcio, string codLlocDescarrega, string numID_TPC, string claseApartLletra) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Only Descripcion, Lugar_Descarga, Numero_ID_TPC and Clase_Apartado_Letra
                    // change; Codigo, Fabrica and idUnico keep their stored values. A missing or
                    // duplicated Codigo makes Single throw, which returns false and saves nothing.
                    var article = db.Articulos.Single(o => o.Codigo == codArticle);
                    article.Descripcion = sDescripcio;
                    article.Lugar_Descarga = codLlocDescarrega;
                    article.Numero_ID_TPC = numID_TPC;
                    article.Clase_Apartado_Letra = claseApartLletra;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir lloc descarrega
        /// </summary>
        /// <param name="llocDescarrega">Objecte lloc descarrega</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirLlocDescarrega(LugarDescarga llocDescarrega) {
            // Unlike AfegirArticle, any exception from adding or saving is swallowed and turned
            // into false without logging, so the caller learns only that the insert did not
            // complete.
            try {
                using(var db = new ControlWeightEntities()) {
                    db.LugarDescargas.Add(llocDescarrega);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció eliminar lloc descarrega
        /// </summary>
        /// <param name="codiDescarrega">Codi Lloc Descarrega</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarLlocDescarrega(string codiDescarrega) {
            try {
                using(var db = new ControlWeightEntities()) {
                    // A failed Single (no row, or several rows with this Codigo) and a failed save
                    // both end in false with no message written.
                    var llocDescarrega = db.LugarDescargas.Single(o => o.Codigo == codiDescarrega);
                    db.LugarDescargas.Remove(llocDescarrega);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció llistar llocs descarrega
        /// </summary>
        /// <returns>Retorna la llista de llocs descarrega</returns>
        public List<LugarDescarga> LlistaLlocsDescarrega() {
            // Loads every LugarDescargas row and copies Fabrica, Codigo, Descripcion and idUnico
            // into new objects; no order is applied and exceptions reach the caller.
            using(var db = new ControlWeightEntities()) {
                var m_llocDescarrega = new List<LugarDescarga>();
                foreach(var llocDescarrega in db.LugarDescargas) {
                    LugarDescarga aux = new LugarDescarga();
                    aux.Fabrica = llocDescarrega.Fabrica;
                    aux.Codigo = llocDescarrega.Codigo;
                    aux.Descripcion = llocDescarrega.Descripcion;
                    aux.idUnico = llocDescarrega.idUnico;
                    m_llocDescarrega.Add(aux);
                }
                return m_llocDescarrega;
            }
        }

        /// <summary>
        /// Funció consultar lloc descarrega
        /// </summary>
        /// <param name="codiDescarrega">Codi Lloc Descarrega</param>
        /// <returns>Retorna la llista de llocs descarrega</returns>
        public List<LugarDescarga> ConsultarLlocDescarrega(string codiDescarrega) {
            var m_llocDescarrega = new List<LugarDescarga>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // The copy takes Codigo, Descripcion and idUnico but not Fabrica, so the
                    // returned item's Fabrica stays as a new LugarDescarga leaves it, whereas
                    // LlistaLlocsDescarrega copies it. Both branches return the same list, which
                    // is empty when Single fails.
                    var dbLlocDescarrega = db.LugarDescargas.Single(o => o.Codigo == codiDescarrega);
                    LugarDescarga aux = new LugarDescarga();
                    aux.Codigo = dbLlocDescarrega.Codigo;
                    aux.Descripcion = dbLlocDescarrega.Descripcion;
                    aux.idUnico = dbLlocDescarrega.idUnico;
                    m_llocDescarrega.Add(aux);
                    return m_llocDescarrega;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return m_llocDescarrega;
                }
            }
        }

        /// <summary>
        /// Funció actualitzar lloc descarrega
        /// </summary>
        /// <param name="codiDescarrega">Codi Lloc Descarrega</param>
        /// <param name="sDescripcio">Descripció Lloc Descarrega</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarLlocDescarrega(string codiDescarrega, string sDescripcio) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Changes only Descripcion of the row with this Codigo; false means the row
                    // was not found uniquely or the save failed, and the exception text goes to
                    // the console.
                    var llocDescarrega = db.LugarDescargas.Single(o => o.Codigo == codiDescarrega);
                    llocDescarrega.Descripcion = sDescripcio;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir matricula
        /// </summary>
        /// <param name="matricula">Objecte matricula</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirMatricula(Matricula matricula) {
            // Inserts the Matricula as given; any failure during add or save is swallowed and
            // reported only as false.
            try {
                using(var db = new ControlWeightEntities()) {
                    db.Matriculas.Add(matricula);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció eliminar matricula
        /// </summary>
        /// <param name="matricula">Matricula</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarMatricula(string matricula) {
            try {
                using(var db = new ControlWeightEntities()) {
                    // Matricula1 is the column matched against the plate string; no row or
                    // duplicate rows make Single throw, and the method returns false with nothing
                    // deleted.
                    var dbMatricula = db.Matriculas.Single(o => o.Matricula1 == matricula);
                    db.Matriculas.Remove(dbMatricula);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció llistar matricules
        /// </summary>
        /// <returns>Retorna la llista de matricules</returns>
        public string[] LlistaMatricules() {
            // Collects only the Matricula1 strings of all rows, not whole objects, then sorts them
            // ascending with the default string comparer. An empty set gives an empty array, and
            // exceptions reach the caller.
            using(var db = new ControlWeightEntities()) {
                var m_matricules = new List<string>();
                foreach(var matricula in db.Matriculas) {
                    m_matricules.Add(matricula.Matricula1);
                }
                return m_matricules.OrderBy(q => q).ToArray();
            }
        }

        /// <summary>
        /// Funció consultar matricula
        /// </summary>
        /// <param name="matricula">Matricula</param>
        /// <returns>Retorna la llista de matricules</returns>
        public string[] ConsultarMatricula(string matricula) {
            var m_matricules = new List<string>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // The array holds one element, the stored Matricula1, when exactly one row
                    // matches, and none otherwise, so its length serves as an existence test.
                    var dbMatricula = db.Matriculas.Single(o => o.Matricula1 == matricula);
                    m_matricules.Add(dbMatricula.Matricula1);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_matricules.ToArray();
        }

        /// <summary>
        /// Funció actualitzar matricula
        /// </summary>
        /// <param name="matricula">Objecte matricula</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarMatricula(Matricula matricula) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // The row is found through the Matricula1 of the passed object, so that value
                    // selects the row and is never changed; the five other listed columns are
                    // overwritten with whatever the passed object holds.
                    var dbMatricula = db.Matriculas.Single(o => o.Matricula1 == matricula.Matricula1);
                    dbMatricula.Fabrica = matricula.Fabrica;
                    dbMatricula.Tara = matricula.Tara;
                    dbMatricula.Transportista = matricula.Transportista;
                    dbMatricula.PesoMaximo = matricula.PesoMaximo;
                    dbMatricula.Matricula_Remolque = matricula.Matricula_Remolque;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir proveidor
        /// </summary>
        /// <param name="proveidor">Objecte proveidor</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirProveidor(Proveedor proveidor) {
            // The Proveedor is added and saved; as with the other guarded inserts, any exception
            // becomes false.
            try {
                using(var db = new ControlWeightEntities()) {
                    db.Proveedores.Add(proveidor);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció eliminar proveidor
        /// </summary>
        /// <param name="codiProveidor">Codi proveidor</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarProveidor(string codiProveidor) {
            try {
                using(var db = new ControlWeightEntities()) {
                    // Deletes the single Proveedores row with this Codigo; zero or several
                    // matches, or a failed save, return false.
                    var proveidor = db.Proveedores.Single(o => o.Codigo == codiProveidor);
                    db.Proveedores.Remove(proveidor);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció llistar proveidors
        /// </summary>
        /// <param name="ordre">Ordre pel qual es vol ordenar la llista
        /// C = Codi
        /// D = Descripció</param>
        /// <returns>Retorna la llista de proveidors</returns>
        public List<Proveedor> LlistaProveidors(string ordre) {
            // The list is declared outside the try so that whatever was copied before a failure is
            // still sorted and returned; an exception partway through reading yields a partial
            // list instead of an error.
            List<Proveedor> m_proveidors = new List<Proveedor>();
            using(var db = new ControlWeightEntities()) {
                try {
                    foreach(var proveidor in db.Proveedores) {
                        Proveedor aux = new Proveedor();
                        aux.Fabrica = proveidor.Fabrica;
                        aux.Codigo = proveidor.Codigo;
                        aux.Descripcion = proveidor.Descripcion;
                        aux.idUnico = proveidor.idUnico;
                        m_proveidors.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            // As in LlistaArticles, only "C" selects Codigo order and every other value sorts by
            // Descripcion. The sort runs after the context is disposed, on the copies only.
            if(ordre == "C") {
                m_proveidors = m_proveidors.OrderBy(q => q.Codigo).ToList();
            } else {
                m_proveidors = m_proveidors.OrderBy(q => q.Descripcion).ToList();
            }
            return m_proveidors;
        }

        /// <summary>
        /// Funció consultar proveidor
        /// </summary>
        /// <param name="codiProveidor">Codi proveidor</param>
        /// <returns>Retorna la llista de proveidors</returns>
        public List<Proveedor> ConsultarProveidor(string codiProveidor) {
            var m_proveidor = new List<Proveedor>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // The copy holds Fabrica, Codigo and Descripcion; idUnico is not taken here,
                    // although LlistaProveidors copies it.
                    var dbProveidor = db.Proveedores.Single(o => o.Codigo == codiProveidor);
                    Proveedor aux = new Proveedor();
                    aux.Fabrica = dbProveidor.Fabrica;
                    aux.Codigo = dbProveidor.Codigo;
                    aux.Descripcion = dbProveidor.Descripcion;
                    m_proveidor.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_proveidor;
        }

        /// <summary>
        /// Funció actualitzar proveidor
        /// </summary>
        /// <param name="codiProveidor">Codi proveidor</param>
        /// <param name="sDescripcio">Descripció proveidor</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarProveidor(string codiProveidor, string sDescripcio) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Only Descripcion is changed; the result is false when the Codigo does not
                    // match exactly one row or the save fails.
                    var proveidor = db.Proveedores.Single(o => o.Codigo == codiProveidor);
                    proveidor.Descripcion = sDescripcio;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir transportista
        /// </summary>
        /// <param name="transportista">Objecte transportista</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirTransportista(Transportista transportista) {
            // Adds the Transportista and saves; any exception is swallowed and returns false.
            try {
                using(var db = new ControlWeightEntities()) {
                    db.Transportistas.Add(transportista);
                    db.SaveChanges();
                }
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció eliminar transportista
        /// </summary>
        /// <param name="codTransportista">Codi transportista</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarTransportista(string codTransportista) {
            try {
                using(var db = new ControlWeightEntities()) {
                    // The return sits inside the using block, and the context is still disposed on
                    // the way out, so the outcome matches the other delete methods: true after a
                    // successful save, false on any exception.
                    var transportista = db.Transportistas.Single(o => o.Codigo == codTransportista);
                    db.Transportistas.Remove(transportista);
                    db.SaveChanges();
                    return true;
                }
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Funció llistar transportistes
        /// </summary>
        /// <param name="ordre">Ordre pel qual es vol ordenar la llista
        /// C = Codi
        /// D = Descripció</param>
        /// <returns>Retorna la llista de transportistes</returns>
        public List<Transportista> LlistaTransportistes(string ordre) {
            // Rows read before a failure are kept, and the partial list is still sorted and
            // returned. Only Fabrica, Codigo and Descripcion are copied, without idUnico.
            List<Transportista> m_transportistes = new List<Transportista>();
            using(var db = new ControlWeightEntities()) {
                try {
                    foreach(var transportista in db.Transportistas) {
                        Transportista aux = new Transportista();
                        aux.Fabrica = transportista.Fabrica;
                        aux.Codigo = transportista.Codigo;
                        aux.Descripcion = transportista.Descripcion;
                        m_transportistes.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            // "C" orders by Codigo; any other ordre, null included, orders by Descripcion.
            if(ordre == "C") {
                m_transportistes = m_transportistes.OrderBy(q => q.Codigo).ToList();
            } else {
                m_transportistes = m_transportistes.OrderBy(q => q.Descripcion).ToList();
            }
            return m_transportistes;
        }

        /// <summary>
        /// Funció consultar transportista
        /// </summary>
        /// <param name="codTransportista">Codi transportista</param>
        /// <returns>Retorna la llista de transportistes</returns>
        public List<Transportista> ConsultarTransportista(string codTransportista) {
            var m_transportista = new List<Transportista>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Yields a one-element list when exactly one Transportistas row has this
                    // Codigo, and an empty list after logging otherwise.
                    var dbTransportista = db.Transportistas.Single(o => o.Codigo == codTransportista);
                    Transportista aux = new Transportista();
                    aux.Fabrica = dbTransportista.Fabrica;
                    aux.Codigo = dbTransportista.Codigo;
                    aux.Descripcion = dbTransportista.Descripcion;
                    m_transportista.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_transportista;
        }

        /// <summary>
        /// Funció actualitzar transportista
        /// </summary>
        /// <param name="codTransportista">Codi transportista</param>
        /// <param name="sDescripcio">Descripció transportista</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarTransportista(string codTransportista, string sDescripcio) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Updates Descripcion only; a missing or duplicated code or a failed save
                    // gives false and a console message.
                    var transportista = db.Transportistas.Single(o => o.Codigo == codTransportista);
                    transportista.Descripcion = sDescripcio;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir unitat de mesura
        /// </summary>
        /// <param name="unitat">Objecte unitat de mesura</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirUnitatMesura(Unidad unitat) {
            // Exceptions from the insert reach the caller; the method returns true only after
            // SaveChanges completes.
            using(var db = new ControlWeightEntities()) {
                db.Unidades.Add(unitat);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció eliminar unitat mesura
        /// </summary>
        /// <param name="codUnitat">Codi unitat</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarUnitatMesura(string codUnitat) {
            using(var db = new ControlWeightEntities()) {
                // Zero or several Unidades rows with this Codigo make Single throw, and the
                // exception reaches the caller because nothing here catches it.
                var unitat = db.Unidades.Single(o => o.Codigo == codUnitat);
                db.Unidades.Remove(unitat);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció llistar unitats mesura
        /// </summary>
        /// <returns>Retorna la llista d'unitats de mesura</returns>
        public List<Unidad> LlistaUnitatsMesura() {
            // Unsorted; copies Fabrica, Codigo, Descripcion and idUnico. A failure while reading
            // leaves the rows read so far in the returned list.
            List<Unidad> m_unitats = new List<Unidad>();
            using(var db = new ControlWeightEntities()) {
                try {
                    foreach(var unitat in db.Unidades) {
                        Unidad aux = new Unidad();
                        aux.Fabrica = unitat.Fabrica;
                        aux.Codigo = unitat.Codigo;
                        aux.Descripcion = unitat.Descripcion;
                        aux.idUnico = unitat.idUnico;
                        m_unitats.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_unitats;
        }

        /// <summary>
        /// Funció consultar unitat mesura
        /// </summary>
        /// <param name="codUnitat">Codi unitat</param>
        /// <returns>Retorna la llista d'unitats de mesura</returns>
        public List<Unidad> ConsultarUnitatMesura(string codUnitat) {
            var m_unitats = new List<Unidad>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Single succeeds only for exactly one match; otherwise the catch logs and the
                    // list stays empty.
                    var dbUnitat = db.Unidades.Single(o => o.Codigo == codUnitat);
                    Unidad aux = new Unidad();
                    aux.Fabrica = dbUnitat.Fabrica;
                    aux.Codigo = dbUnitat.Codigo;
                    aux.Descripcion = dbUnitat.Descripcion;
                    aux.idUnico = dbUnitat.idUnico;
                    m_unitats.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_unitats;
        }

        /// <summary>
        /// Funció actualitzar unitate mesura
        /// </summary>
        /// <param name="codUnitat">Codi unitat</param>
        /// <param name="sDescripcio">Descripció Unitat</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarUnitatMesura(string codUnitat, string sDescripcio) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Changes Descripcion only; any failure returns false after logging.
                    var unitat = db.Unidades.Single(o => o.Codigo == codUnitat);
                    unitat.Descripcion = sDescripcio;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir moviment
        /// </summary>
        /// <param name="moviment">Objecte moviment</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirMoviment(Movimiento moviment) {
            // The try sits inside the using, so the context is disposed after either branch; a
            // Movimiento the save rejects is logged and reported as false instead of thrown.
            using(var db = new ControlWeightEntities()) {
                try {
                    db.Movimientos.Add(moviment);
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció eliminar moviment
        /// </summary>
        /// <param name="numEntradaAnual">Numero entrada anual</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarMoviment(int numEntradaAnual) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // The row is chosen by nMovim alone, with no date; if more than one
                    // Movimientos row shares this nMovim, Single throws and the method returns
                    // false without deleting anything.
                    var moviment = db.Movimientos.Where(o => o.nMovim == numEntradaAnual).Single();
                    db.Movimientos.Remove(moviment);
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció consultar moviments del dia
        /// </summary>
        /// <param name="sDataEnt">Data entrada</param>
        /// <returns>Retorna la llista de moviments del dia</returns>
        public List<Movimiento> ConsultarMovimentsDia(DateTime sDataEnt) {
            var m_movim = new List<Movimiento>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Fecha is compared for equality with the full DateTime, so the time of day
                    // counts: an argument of 10:30 on a day matches only rows whose Fecha holds
                    // 10:30 on that day, not that day at midnight. The projection fetches just the
                    // nine listed columns.
                    var dbMovims = from o in db.Movimientos
                                   where o.Fecha == sDataEnt
                                   select new {
                                       o.NumeroDia,
                                       o.nMovim,
                                       o.HoraEntrada,
                                       o.HoraSalida,
                                       o.Matricula,
                                       o.TipoCarga,
                                       o.PesoEntrada,
                                       o.PesoSalida,
                                       o.Diferencia
                                   };
                    // Each projected row becomes a new Movimiento whose other properties keep the
                    // values a new instance starts with. No orderby is applied, so the list order
                    // is whatever the query yields.
                    foreach(var dbMov in dbMovims) {
                        Movimiento aux = new Movimiento();
                        aux.NumeroDia = dbMov.NumeroDia;
                        aux.nMovim = dbMov.nMovim;
                        aux.HoraEntrada = dbMov.HoraEntrada;
                        aux.HoraSalida = dbMov.HoraSalida;
                        aux.Matricula = dbMov.Matricula;
                        aux.TipoCarga = dbMov.TipoCarga;
                        aux.PesoEntrada = dbMov.PesoEntrada;
                        aux.PesoSalida = dbMov.PesoSalida;
                        aux.Diferencia = dbMov.Diferencia;
                        m_movim.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }

            return m_movim;
        }

        /// <summary>
        /// Funció consultar moviments del densímetre
        /// </summary>
        /// <param name="sDataEnt">Data entrada</param>
        /// <returns>Retorna la llista de moviments del dia</returns>
        public List<Movimiento> ConsultarMovimentsDensimetre(DateTime sDataEnt) {
            var m_movim = new List<Movimiento>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Filters to the given Fecha and to TipoCarga values containing "MN" or "ME"
                    // anywhere in the string, then orders by NumeroDia descending so the highest
                    // comes first. For example, NumeroDia values 3, 7 and 5 come back as 7, 5, 3.
                    var dbMovims = from o in db.Movimientos
                                   orderby o.NumeroDia descending
                                   where o.Fecha == sDataEnt && (o.TipoCarga.Contains("MN") || o.TipoCarga.Contains("ME"))
                                   select new {

                                       o.NumeroDia,
                                       o.HoraEntrada,
                                       o.Matricula,
                                       o.TipoCarga,
                                       o.Transportista,
                                       o.Comentarios_Dens,
                                       o.Peso_Aire1,
                                       o.Peso_Aire2,
                                       o.Peso_Aire3,
                                       o.Peso_Inmersión1,
                                       o.Peso_Inmersión2,
                                       o.Peso_Inmersión3,
                                       o.DensidadPesada1,
                                       o.DensidadPesada2,
                                       o.DensidadPesada3
                                   };

                    // Copies the fifteen projected columns, including the Peso_Aire,
                    // Peso_Inmersión and DensidadPesada triples; nMovim, PesoEntrada and
                    // PesoSalida are not projected and keep the values a new Movimiento starts
                    // with.
                    foreach(var dbMov in dbMovims) {
                        Movimiento aux = new Movimiento();
                        aux.NumeroDia = dbMov.NumeroDia;
                        aux.HoraEntrada = dbMov.HoraEntrada;
                        aux.Matricula = dbMov.Matricula;
                        aux.TipoCarga = dbMov.TipoCarga;
                        aux.Transportista = dbMov.Transportista;
                        aux.Comentarios_Dens = dbMov.Comentarios_Dens;
                        aux.Peso_Aire1 = dbMov.Peso_Aire1;
                        aux.Peso_Aire2 = dbMov.Peso_Aire2;
                        aux.Peso_Aire3 = dbMov.Peso_Aire3;
                        aux.Peso_Inmersión1 = dbMov.Peso_Inmersión1;
                        aux.Peso_Inmersión2 = dbMov.Peso_Inmersión2;
                        aux.Peso_Inmersión3 = dbMov.Peso_Inmersión3;
                        aux.DensidadPesada1 = dbMov.DensidadPesada1;
                        aux.DensidadPesada2 = dbMov.DensidadPesada2;
                        aux.DensidadPesada3 = dbMov.DensidadPesada3;
                        m_movim.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }

            return m_movim;
        }

        /// <summary>
        /// Funció consultar moviment
        /// </summary>
        /// <param name="numEntradaAnual">Numero Entrada Anual</param>
        /// <param name="dDataEntrada">Data Entrada</param>
        /// <returns>Retorna la llista de moviments</returns>
        public List<Movimiento> ConsultarMoviment(int numEntradaAnual, DateTime dDataEntrada) {
            var m_movim = new List<Movimiento>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Matches on both nMovim and Fecha, so the same nMovim on different dates is
                    // told apart here. Exactly one match fills a single Movimiento with the listed
                    // columns; anything else leaves the list empty. The density columns are not
                    // copied.
                    var dbMov = db.Movimientos.Where(o => o.nMovim == numEntradaAnual && o.Fecha == dDataEntrada).Single();
                    Movimiento aux = new Movimiento();
                    aux.Fabrica = dbMov.Fabrica;
                    aux.NumeroDia = dbMov.NumeroDia;
                    aux.nMovim = dbMov.nMovim;
                    aux.Fecha = dbMov.Fecha;
                    aux.Fecha_Salida = dbMov.Fecha_Salida;
                    aux.Tipo_Camion = dbMov.Tipo_Camion;
                    aux.Tipo_Portes = dbMov.Tipo_Portes;
                    aux.TipoCarga = dbMov.TipoCarga;
                    aux.Tara = dbMov.Tara;
                    aux.PesoMaximo = dbMov.PesoMaximo;
                    aux.Matricula = dbMov.Matricula;
                    aux.Matricula_Remolque = dbMov.Matricula_Remolque;
                    aux.HoraEntrada = dbMov.HoraEntrada;
                    aux.HoraSalida = dbMov.HoraSalida;
                    aux.PesoEntrada = dbMov.PesoEntrada;
                    aux.PesoSalida = dbMov.PesoSalida;
                    aux.Diferencia = dbMov.Diferencia;
                    aux.Numero_Albaran = dbMov.Numero_Albaran;
                    aux.Numero_Bultos = dbMov.Numero_Bultos;
                    aux.Cantidad_Entregada = dbMov.Cantidad_Entregada;
                    aux.Transportista = dbMov.Transportista;
                    aux.Clase_Mercancia = dbMov.Clase_Mercancia;
                    aux.Procedencia_Destino = dbMov.Procedencia_Destino;
                    aux.Proveedor = dbMov.Proveedor;
                    aux.Articulo = dbMov.Articulo;
                    aux.Tipo_Unidad = dbMov.Tipo_Unidad;
                    aux.Lugar_Descarga = dbMov.Lugar_Descarga;
                    aux.Comentarios = dbMov.Comentarios;
                    m_movim.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }

            return m_movim;
        }

        /// <summary>
        /// Funció actualitzar moviment
        /// </summary>
        /// <param name="numEntradaAnual">Numero Entrada Anual</param>
        /// <param name="moviment">Moviment</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarMoviment(int numEntradaAnual, Movimiento moviment) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Unlike ConsultarMoviment, the lookup uses nMovim without Fecha, so two rows
                    // sharing an nMovim make Single throw and the update returns false. The listed
                    // columns are overwritten from moviment; the Peso_Aire, Peso_Inmersión,
                    // DensidadPesada and Comentarios_Dens columns are not touched.
                    var dbMov = db.Movimientos.Where(o => o.nMovim == numEntradaAnual).Single();
                    dbMov.Fabrica = moviment.Fabrica;
                    dbMov.NumeroDia = moviment.NumeroDia;
                    // nMovim itself is overwritten with moviment.nMovim, so passing a different
                    // value renumbers the row. For example, numEntradaAnual 12 with
                    // moviment.nMovim 15 leaves the row findable only as 15 afterwards.
                    dbMov.nMovim = moviment.nMovim;
                    dbMov.Fecha = moviment.Fecha;
                    dbMov.Fecha_Salida = moviment.Fecha_Salida;
                    dbMov.Tipo_Camion = moviment.Tipo_Camion;
                    dbMov.Tipo_Portes = moviment.Tipo_Portes;
                    dbMov.TipoCarga = moviment.TipoCarga;
                    dbMov.Tara = moviment.Tara;
                    dbMov.PesoMaximo = moviment.PesoMaximo;
                    dbMov.Matricula = moviment.Matricula;
                    dbMov.Matricula_Remolque = moviment.Matricula_Remolque;
                    dbMov.HoraEntrada = moviment.HoraEntrada;
                    dbMov.HoraSalida = moviment.HoraSalida;
                    dbMov.PesoEntrada = moviment.PesoEntrada;
                    dbMov.PesoSalida = moviment.PesoSalida;
                    dbMov.Numero_Albaran = moviment.Numero_Albaran;
                    dbMov.Numero_Bultos = moviment.Numero_Bultos;
                    dbMov.Cantidad_Entregada = moviment.Cantidad_Entregada;
                    dbMov.Diferencia = moviment.Diferencia;
                    dbMov.Transportista = moviment.Transportista;
                    dbMov.Clase_Mercancia = moviment.Clase_Mercancia;
                    dbMov.Procedencia_Destino = moviment.Procedencia_Destino;
                    dbMov.Proveedor = moviment.Proveedor;
                    dbMov.Articulo = moviment.Articulo;
                    dbMov.Tipo_Unidad = moviment.Tipo_Unidad;
                    dbMov.Lugar_Descarga = moviment.Lugar_Descarga;
                    dbMov.Comentarios = moviment.Comentarios;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció obtenir el nombre d'entrades al dia
        /// </summary>
        /// <param name="movimDia">Moviments del dia</param>
        /// <returns>Retorna el número de moviments del dia</returns>
        public int NombreEntradaDia(DateTime movimDia) {
            // Returns the highest NumeroDia recorded for the given date by walking the ascending
            // list and keeping the last value. Unlike most query methods here, exceptions are
            // logged and then rethrown.
            using(var db = new ControlWeightEntities()) {
                try {
                    // As in ConsultarMovimentsDia, Fecha must equal movimDia exactly, time of day
                    // included.
                    var query = from o in db.Movimientos
                                where o.Fecha == movimDia
                                orderby o.NumeroDia
                                select new {
                                    o.NumeroDia
                                };
                    // Each pass overwrites numEntrada, so after NumeroDia values 1, 2 and 5 the
                    // field holds 5. With no matching rows the loop never runs and the field keeps
                    // its earlier value.
                    foreach(var q in query) {
                        numEntrada = q.NumeroDia;
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    // A bare throw rethrows the caught exception with its original stack trace
                    // after it has been written to the console.
                    throw;
                }
            }
            // The result is read from the instance field, not a local, so it reflects this call
            // only when at least one row matched.
            return numEntrada;
        }

        /// <summary>
        /// Funció afegir tipus de carrega
        /// </summary>
        /// <param name="tipusCarrega">Objecte tipus carrega</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirTipusCarrega(TipoCarga tipusCarrega) {
            // Inserts and saves with no catch; failures reach the caller, and true is returned
            // only after a successful save.
            using(var db = new ControlWeightEntities()) {
                db.TipoCargas.Add(tipusCarrega);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció eliminar tipus carrega
        /// </summary>
        /// <param name="codiTipusCarrega">Codi tipus carrega</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarTipusCarrega(string codiTipusCarrega) {
            using(var db = new ControlWeightEntities()) {
                // Zero or several TipoCargas rows with this Codigo make Single throw, and the
                // exception is not caught.
                var tipusCarrega = db.TipoCargas.Single(o => o.Codigo == codiTipusCarrega);
                db.TipoCargas.Remove(tipusCarrega);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció llistar tipus carrega
        /// </summary>
        /// <returns>Retorna la llista de tipus carrega</returns>
        public List<TipoCarga> LlistaTipusCarrega() {
            // Loads every TipoCargas row and copies Fabrica, Codigo and Descripcion; the list is
            // unsorted and exceptions reach the caller.
            using(var db = new ControlWeightEntities()) {
                var m_tipusCarrega = new List<TipoCarga>();
                foreach(var tipusCarrega in db.TipoCargas) {
                    TipoCarga aux = new TipoCarga();
                    aux.Fabrica = tipusCarrega.Fabrica;
                    aux.Codigo = tipusCarrega.Codigo;
                    aux.Descripcion = tipusCarrega.Descripcion;
                    m_tipusCarrega.Add(aux);
                }
                return m_tipusCarrega;
            }
        }

        /// <summary>
        /// Funció consultar tipus carrega
        /// </summary>
        /// <param name="codiTipusCarrega">Codi tipus carrega</param>
        /// <returns>Retorna la llista de tipus carrega</returns>
        public List<TipoCarga> ConsultarTipusCarrega(string codiTipusCarrega) {
            var m_tipusCarrega = new List<TipoCarga>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Copies Codigo and Descripcion only, so Fabrica is not set on the returned
                    // item; without a unique match the list stays empty.
                    var dbTipusCarrega = db.TipoCargas.Single(o => o.Codigo == codiTipusCarrega);
                    TipoCarga aux = new TipoCarga();
                    aux.Codigo = dbTipusCarrega.Codigo;
                    aux.Descripcion = dbTipusCarrega.Descripcion;
                    m_tipusCarrega.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_tipusCarrega;
        }

        /// <summary>
        /// Funció actualitzar tipus carrega
        /// </summary>
        /// <param name="codiTipusCarrega">Codi tipus carrega</param>
        /// <param name="sDescripcio">Descripció tipus carrega</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarTipusCarrega(string codiTipusCarrega, string sDescripcio) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Changes Descripcion only; any failure returns false after logging.
                    var tipusCarrega = db.TipoCargas.Single(o => o.Codigo == codiTipusCarrega);
                    tipusCarrega.Descripcion = sDescripcio;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció afegir comanda
        /// </summary>
        /// <param name="comanda">comanda</param>
        /// <returns>Retorna true si s'ha afegit correctament</returns>
        public bool AfegirComanda(Pedido comanda) {
            // Inserts the Pedido with no catch; true means SaveChanges completed.
            using(var db = new ControlWeightEntities()) {
                db.Pedidos.Add(comanda);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció eliminar comanda
        /// </summary>
        /// <param name="codiComanda">Codi comanda</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarComanda(string codiComanda) {
            using(var db = new ControlWeightEntities()) {
                // The match uses Pedido1 alone, while ConsultarComanda identifies a row by
                // Fabrica, Pedido1 and Linea_Pedido together; if several lines share this Pedido1,
                // Single throws and the exception reaches the caller with nothing removed.
                var comanda = db.Pedidos.Single(o => o.Pedido1 == codiComanda);
                db.Pedidos.Remove(comanda);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció llistar comandes
        /// </summary>
        /// <returns>Retorna la llista de comandes</returns>
        public List<Pedido> LlistaComandes() {
            // Copies twelve columns of every Pedidos row, Marca_Borrado included, into new
            // objects; rows are neither filtered on Marca_Borrado nor sorted, and exceptions reach
            // the caller.
            using(var db = new ControlWeightEntities()) {
                var m_comandes = new List<Pedido>();
                foreach(var comanda in db.Pedidos) {
                    Pedido aux = new Pedido();
                    aux.Fabrica = comanda.Fabrica;
                    aux.Pedido1 = comanda.Pedido1;
                    aux.Linea_Pedido = comanda.Linea_Pedido;
                    aux.Proveedor = comanda.Proveedor;
                    aux.Articulo = comanda.Articulo;
                    aux.Cantidad_Pedida = comanda.Cantidad_Pedida;
                    aux.Tipo_Unidad = comanda.Tipo_Unidad;
                    aux.Numero_Bultos = comanda.Numero_Bultos;
                    aux.Cantidad_Entregada = comanda.Cantidad_Entregada;
                    aux.Tipo_Portes = comanda.Tipo_Portes;
                    aux.Numero_Albaran = comanda.Numero_Albaran;
                    aux.Marca_Borrado = comanda.Marca_Borrado;
                    m_comandes.Add(aux);
                }
                return m_comandes;
            }
        }

        /// <summary>
        /// Funció consultar comanda
        /// </summary>
        /// <param name="comanda">Comanda</param>
        /// <returns>Retorna la comanda</returns>
        public List<Pedido> ConsultarComanda(Pedido comanda) {
            var m_comanda = new List<Pedido>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // The row is located by the Fabrica, Pedido1 and Linea_Pedido of the passed
                    // Pedido, and only those three columns are copied back, so the call tells
                    // whether that line exists: one element if it matches uniquely, none
                    // otherwise.
                    var dbComanda = db.Pedidos.Single(o => o.Fabrica == comanda.Fabrica && o.Pedido1 == comanda.Pedido1 && o.Linea_Pedido == comanda.Linea_Pedido);
                    Pedido aux = new Pedido();
                    aux.Fabrica = dbComanda.Fabrica;
                    aux.Pedido1 = dbComanda.Pedido1;
                    aux.Linea_Pedido = dbComanda.Linea_Pedido;
                    m_comanda.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_comanda;
        }

        /// <summary>
        /// Funció afegir perfil
        /// </summary>
        /// <param name="perfil">Objecte perfil</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirPerfil(Perfil perfil) {
            // Inserts the Perfil with no catch; true is returned only after a successful save.
            using(var db = new ControlWeightEntities()) {
                db.Perfiles.Add(perfil);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció eliminar perfil
        /// </summary>
        /// <param name="codiPerfil">Codi perfil</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarPerfil(string codiPerfil) {
            using(var db = new ControlWeightEntities()) {
                // Perfil rows are addressed by codi; a missing or duplicated codi makes Single
                // throw to the caller.
                var perfil = db.Perfiles.Single(o => o.codi == codiPerfil);
                db.Perfiles.Remove(perfil);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció llistar perfil
        /// </summary>
        /// <returns>Retorna la llista de perfils</returns>
        public List<Perfil> LlistaPerfils() {
            // The list is declared before the try, so rows copied before a failure are still
            // returned; only codi and descripcio are copied.
            using(var db = new ControlWeightEntities()) {
                var m_perfils = new List<Perfil>();
                try {
                    foreach(var perfil in db.Perfiles) {
                        Perfil aux = new Perfil();
                        aux.codi = perfil.codi;
                        aux.descripcio = perfil.descripcio;
                        m_perfils.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
                return m_perfils;
            }
        }

        /// <summary>
        /// Funció consultar perfil
        /// </summary>
        /// <param name="codiPerfil">Codi perfil</param>
        /// <returns>Retorna la llista de perfils</returns>
        public List<Perfil> ConsultarPerfil(string codiPerfil) {
            var m_perfils = new List<Perfil>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Copies descripcio and idu but not codi, which the caller already has; idu is
                    // the value other tables use to refer to the profile, as the joins below show.
                    var dbPerfil = db.Perfiles.Single(o => o.codi == codiPerfil);
                    Perfil aux = new Perfil();
                    aux.descripcio = dbPerfil.descripcio;
                    aux.idu = dbPerfil.idu;
                    m_perfils.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_perfils;
        }

        /// <summary>
        /// Funció consultar perfil d'un usuari
        /// </summary>
        /// <param name="usuari">Usuari</param>
        /// <returns>Retorna el codi del perfil</returns>
        public string ConsultarPerfilUsuari(string usuari) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Joins each Usuarios row to the Perfiles row whose idu equals the user's
                    // perfil value and keeps the codi for rows of this usuari. A user whose perfil
                    // matches no profile drops out of the join and gives no result.
                    var query = from e
                                in db.Usuarios
                                join p
                                in db.Perfiles on e.perfil equals p.idu
                                where e.usuari == usuari
                                select new {
                                    p.codi
                                };

                    // The loop keeps the last codi seen, so with one matching user the field ends
                    // as that profile's code; with none it keeps whatever a previous call left, ""
                    // on a fresh instance.
                    foreach(var q in query) {
                        perfil = q.codi;
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    // Only the failure path resets the field, so an exception returns "" instead
                    // of an earlier code.
                    perfil = "";
                }
            }
            return perfil;
        }

        /// <summary>
        /// Funció actualitzar perfil
        /// </summary>
        /// <param name="codiPerfil">Codi perfil</param>
        /// <param name="sDescripcio">Descripcio perfil</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarPerfil(string codiPerfil, string sDescripcio) {
            // Changes descripcio only; codi and idu stay as they were, so rows referring to the
            // profile through idu still point at it. Any failure returns false.
            using(var db = new ControlWeightEntities()) {
                try {
                    var perfil = db.Perfiles.Single(o => o.codi == codiPerfil);
                    perfil.descripcio = sDescripcio;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Funció consultar menus actius segons perfil
        /// </summary>
        /// <param name="codiPerfil">Codi perfil</param>
        /// <returns>Retorna la llista de menus segons perfil</returns>
        public ArrayList ConsultarMenusSegonsPerfil(string codiPerfil) {
            // ArrayList holds the codiMenu values as objects, so callers must cast each element;
            // the list is empty when the profile has no active menus or the query fails.
            ArrayList perfilsMenu = new ArrayList();

            using(var db = new ControlWeightEntities()) {
                try {
                    // Joins RelPerfilsMenus to Perfiles on iduPerfil equal to idu, keeps rows for
                    // the given codi whose actiu is true, and returns their codiMenu values;
                    // inactive relations are left out and no order is applied.
                    var query = from r
                                in db.RelPerfilsMenus
                                join p
                                in db.Perfiles on r.iduPerfil equals p.idu
                                where p.codi == codiPerfil
                                where r.actiu == true
                                select new {
                                    r.codiMenu
                                };

                    foreach(var q in query) {
                        perfilsMenu.Add(q.codiMenu);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return perfilsMenu;
        }

        /// <summary>
        /// Funció afegir usuari
        /// </summary>
        /// <param name="usuari">Objecte usuari</param>
        /// <returns>Retorna true si s'ha enregistrat correctament</returns>
        public bool AfegirUsuari(Usuario usuari) {
            // Inserts the Usuario with no catch; true is returned only after a successful save.
            using(var db = new ControlWeightEntities()) {
                db.Usuarios.Add(usuari);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció eliminar usuari
        /// </summary>
        /// <param name="codiUsuari">Codi usuari</param>
        /// <returns>Retorna true si s'ha eliminat correctament</returns>
        public bool EliminarUsuari(string codiUsuari) {
            using(var db = new ControlWeightEntities()) {
                // Users are addressed by the usuari column; a missing or duplicated name makes
                // Single throw and nothing is deleted.
                var usuari = db.Usuarios.Single(o => o.usuari == codiUsuari);
                db.Usuarios.Remove(usuari);
                db.SaveChanges();
            }
            return true;
        }

        /// <summary>
        /// Funció llistar usuari
        /// </summary>
        /// <returns>Retorna la llista de usuaris</returns>
        public List<Usuario> LlistaUsuaris() {
            // Copies all seven listed columns, idu included, for every Usuarios row; rows read
            // before a failure are still returned, unsorted.
            using(var db = new ControlWeightEntities()) {
                var m_usuaris = new List<Usuario>();
                try {
                    foreach(var usuari in db.Usuarios) {
                        Usuario aux = new Usuario();
                        aux.idu = usuari.idu;
                        aux.usuari = usuari.usuari;
                        aux.nom = usuari.nom;
                        aux.email = usuari.email;
                        aux.actiu = usuari.actiu;
                        aux.perfil = usuari.perfil;
                        aux.pass = usuari.pass;
                        m_usuaris.Add(aux);
                    }
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
                return m_usuaris;
            }
        }

        /// <summary>
        /// Funció consultar usuari
        /// </summary>
        /// <param name="codiUsuari">Codi usuari</param>
        /// <returns>Retorna la llista de usuaris</returns>
        public List<Usuario> ConsultarUsuari(string codiUsuari) {
            var m_usuaris = new List<Usuario>();
            using(var db = new ControlWeightEntities()) {
                try {
                    // Copies six columns but not idu. The perfil value is the profile's idu, not
                    // its codi, so ConsultarPerfilUsuari is the call that turns a user name into a
                    // profile code.
                    var dbUsuari = db.Usuarios.Single(o => o.usuari == codiUsuari);
                    Usuario aux = new Usuario();
                    aux.usuari = dbUsuari.usuari;
                    aux.nom = dbUsuari.nom;
                    aux.pass = dbUsuari.pass;
                    aux.email = dbUsuari.email;
                    aux.actiu = dbUsuari.actiu;
                    aux.perfil = dbUsuari.perfil;
                    m_usuaris.Add(aux);
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                }
            }
            return m_usuaris;
        }

        /// <summary>
        /// Funció actualitzar usuari
        /// </summary>
        /// <param name="codiUsuari">Codi usuari</param>
        /// <param name="sEMail">EMail usuari</param>
        /// <param name="sNom">Nom usuari</param>
        /// <param name="bActiu">Actiu/Inactiu usuari</param>
        /// <param name="sPerfil">Perfil usuari</param>
        /// <param name="sPass">Password usuari</param>
        /// <returns>Retorna true si s'ha actualitzat correctament</returns>
        public bool ActualitzarUsuari(string codiUsuari, string sEMail, string sNom, bool bActiu, Guid sPerfil, string sPass) {
            using(var db = new ControlWeightEntities()) {
                try {
                    // Every listed column is overwritten, pass included, so a caller changing only
                    // the email must pass the current values of the others. The usuari name is the
                    // lookup value and is not changed; sPerfil must be a profile idu to match the
                    // join in ConsultarPerfilUsuari.
                    var usuari = db.Usuarios.Single(o => o.usuari == codiUsuari);
                    usuari.email = sEMail;
                    usuari.nom = sNom;
                    usuari.actiu = bActiu;
                    usuari.perfil = sPerfil;
                    usuari.pass = sPass;
                    db.SaveChanges();
                    return true;
                } catch(Exception ex) {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
        }
    }
}
