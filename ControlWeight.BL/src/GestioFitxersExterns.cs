/*
 * Imports a fixed-width text file into the service. Characters 17 and 18 of each line name the
 * record type. The line's fields are cut at fixed offsets into a Proveedor, Transportista,
 * Articulo, Unidad or Pedido. The matching manager class is asked whether the record exists, then
 * told to update it or insert it. aResultats, laid out by General.CarregaTipusRegistre, comes back
 * with a found flag and a count for each type. Any exception from reading, parsing or the service
 * ends the import and reaches the caller.
 */
using System;
using System.IO;

using ControlWeight.WCF;

namespace ControlWeight.BL
{
    public class GestioFitxersExterns
    {
        /// <summary>
        /// One static reader for the class, reassigned by every import and closed at its end.
        /// </summary>
        static StreamReader llegir;

        public static string[,] LlegirFitxerMat(string fitxer, string[,] aResultats)
        {
            string sLinia, sTipusLinia;
            int nLinies = 0;
            bool bResIns = true;
            // A missing file throws here, before any line is read.
            llegir = new StreamReader(fitxer);

            while (!llegir.EndOfStream)
            {
                sLinia = llegir.ReadLine();
                // Every line must have at least 19 characters or Substring throws. The record
                // types below need longer lines, up to 149 characters for PE.
                sTipusLinia = sLinia.Substring(17, 2);

                switch (sTipusLinia)
                {
                    case "PR":
                        Proveedor prov = new Proveedor();
                        prov.Fabrica = sLinia.Substring(0, 2);
                        prov.Codigo = sLinia.Substring(20, 5);
                        // PR, TR and AR keep the code and description untrimmed, padding included,
                        // so these records need at least 76 characters. Only TU trims them.
                        prov.Descripcion = sLinia.Substring(26, 50);

                        if (GestioProveidors.ConsultarRegistre(prov))
                        {
                            GestioProveidors.GravarRegistre("U", prov);
                        }
                        else
                        {
                            // A new idUnico is made only for inserts; an update sends just the
                            // fields that the manager passes on.
                            prov.idUnico = Guid.NewGuid();
                            GestioProveidors.GravarRegistre("I", prov);

                        }
                        prov = null;
                        break;
                    case "TR":
                        Transportista trans = new Transportista();

                        trans.Fabrica = sLinia.Substring(0, 2);
                        trans.Codigo = sLinia.Substring(20, 5);
                        trans.Descripcion = sLinia.Substring(26, 50);
                        if (GestioTransportistes.ConsultarRegistre(trans))
                        {
                            GestioTransportistes.GravarRegistre("U", trans);
                        }
                        else
                        {
                            trans.idUnico = Guid.NewGuid();
                            GestioTransportistes.GravarRegistre("I", trans);

                        }
                        trans = null;
                        break;
                    case "AR":
                        Articulo artic = new Articulo();
                        artic.Fabrica = sLinia.Substring(0, 2);
                        artic.Codigo = sLinia.Substring(20, 5);
                        artic.Descripcion = sLinia.Substring(26, 50);

                        if (GestioArticles.ConsultarRegistre(artic))
                        {
                            GestioArticles.GravarRegistre("U", artic);
                        }
                        else
                        {
                            artic.idUnico = Guid.NewGuid();
                            GestioArticles.GravarRegistre("I", artic);

                        }
                        artic = null;
                        break;
                    case "TU":
                        Unidad unit = new Unidad();
                        unit.Fabrica = sLinia.Substring(0, 2);
                        unit.Codigo = sLinia.Substring(20, 5).Trim();
                        unit.Descripcion = sLinia.Substring(26, 50).Trim();

                        if (GestioTipusUnitat.ConsultarRegistre(unit))
                        {
                            GestioTipusUnitat.GravarRegistre("U", unit);
                        }
                        else
                        {
                            unit.idUnico = Guid.NewGuid();
                            GestioTipusUnitat.GravarRegistre("I", unit);

                        }
                        unit = null;

                        break;
                    case "PE":
                        Pedido com = new Pedido();
                        com.Fabrica = sLinia.Substring(0, 2);
                        com.Pedido1 = sLinia.Substring(78, 6);
                        com.Linea_Pedido = sLinia.Substring(84, 2);
                        com.Proveedor = sLinia.Substring(86, 5);
                        com.Articulo = sLinia.Substring(96, 6);
                        com.Cantidad_Pedida = Convert.ToDouble(sLinia.Substring(102, 8));
                        com.Tipo_Unidad = sLinia.Substring(110, 2);
                        com.Tipo_Portes = sLinia.Substring(112, 1);
                        com.Numero_Albaran = sLinia.Substring(113, 10);

                        // A blank Numero_Bultos or Cantidad_Entregada field becomes null rather
                        // than causing a parse error.
                        if (string.IsNullOrEmpty(sLinia.Substring(133, 6).Trim()))
                        {
                            com.Numero_Bultos = null;
                        }
                        else
                        {
                            com.Numero_Bultos = Convert.ToDouble(sLinia.Substring(133, 6));
                        }

                        if (string.IsNullOrEmpty(sLinia.Substring(139, 10).Trim()))
                        {
                            com.Cantidad_Entregada = null;
                        }
                        else
                        {
                            com.Cantidad_Entregada = Convert.ToDouble(sLinia.Substring(139, 10));
                        }

                        if (GestioComandes.ConsultarRegistre(com))
                        {
                            GestioComandes.GravarRegistre("U", com);
                        }
                        else
                        {
                            // Orders are inserted without an idUnico being set here.
                            GestioComandes.GravarRegistre("I", com);

                        }
                        com = null;
                        break;
                    default:
                        // An unknown type writes nothing. BuscaTipusRegistre returns 99 for it, so
                        // it is counted nowhere.
                        bResIns = false;
                        break;
                }
                // Anotar tot el que hem introduït o modificat, retornar l'informació a l'appel
                int nLin = General.BuscaTipusRegistre(sTipusLinia, aResultats);
                if (nLin < 99)
                {
                    aResultats[nLin,1] = true.ToString();
                    aResultats[nLin,2] = (Convert.ToDouble(aResultats[nLin, 2]) + 1).ToString();
                }

                nLinies++;
            }
            llegir.Close();
            return aResultats;
        }

    }
}
