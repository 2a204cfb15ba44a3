/*
 * Passes article records to the WCF service. GravarRegistre picks update, insert or delete from a
 * one-letter code and returns the service's answer. ConsultarRegistre reports whether any returned
 * article has a Codigo, and GestioFitxersExterns pairs the two methods to insert or update.
 */
using ControlWeight.WCF;
using ControlWeight.BL.ServiceReference1;

namespace ControlWeight.BL
{
    public class GestioArticles
    {
        public static bool GravarRegistre(string cTipus, Articulo artic)
        {
            // A new service client is created on each call and closed before it returns.
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            bool bRetorn = true;

            switch (cTipus)
            {
                case "U":
                    // Update sends five fields one by one with Codigo first, while insert sends
                    // the whole Articulo. Fabrica and idUnico are not part of the update.
                    if (client.ActualitzarArticle(artic.Codigo, artic.Descripcion,
                                artic.Lugar_Descarga, artic.Numero_ID_TPC, artic.Clase_Apartado_Letra))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "I":
                    if (client.AfegirArticle(artic))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    } 
                    break;
                case "D":
                    if (client.EliminarArticle(artic.Codigo))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }   
                    break;
                default:
                    bRetorn = false;
                    break;
            }
            client.Close();
            return (bRetorn);
        }

        public static bool ConsultarRegistre(Articulo artic)
        {
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            bool bRetorn = false;

            // An empty result gives false. One returned article with a non-null Codigo is enough
            // for true.
            foreach (var articulo in client.ConsultarArticle(artic.Codigo))
            {

                if (articulo.Codigo != null)
                    bRetorn = true;

            }
            client.Close();
            return bRetorn;
        }
    }
}
