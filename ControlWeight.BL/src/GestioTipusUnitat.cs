/*
 * Passes Unidad records to the WCF service, with a new client for each method that is closed
 * before return. GravarRegistre updates, inserts or deletes by one-letter code. ConsultarRegistre
 * reports whether any returned Unidad has a Codigo. GestioFitxersExterns trims Codigo and
 * Descripcion before they reach here.
 */
using ControlWeight.WCF;

namespace ControlWeight.BL
{
    public class GestioTipusUnitat
    {
        public static bool GravarRegistre(string cTipus, Unidad ud)
        {
            ServiceReference1.ServicioControlWeightClient client = new ServiceReference1.ServicioControlWeightClient();
            bool bRetorn = true;

            switch (cTipus)
            {
                case "U":
                    // Update sends only Codigo and Descripcion. Insert sends the whole Unidad,
                    // including the idUnico set by the importer.
                    if (client.ActualitzarUnitatMesura(ud.Codigo, ud.Descripcion))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "I":
                    if (client.AfegirUnitatMesura(ud))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "D":
                    if (client.EliminarUnitatMesura(ud.Codigo))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                // Other codes return false without calling the service.
                default:
                    bRetorn = false;
                    break;
            }
            client.Close();
            return (bRetorn);
        }

        public static bool ConsultarRegistre(Unidad ud)
        {
            ServiceReference1.ServicioControlWeightClient client = new ServiceReference1.ServicioControlWeightClient();
            bool bRetorn = false;

            // True when at least one returned entry has a non-null Codigo; no entries gives false.
            foreach (var unitat in client.ConsultarUnitatMesura(ud.Codigo))
            {

                if (unitat.Codigo != null)
                    bRetorn = true;

            }
            client.Close();
            return bRetorn;
        }
    }
}
