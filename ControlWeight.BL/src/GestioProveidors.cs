/*
 * Passes supplier records to the WCF service, opening a new client for each method and closing it
 * before return. GravarRegistre updates, inserts or deletes by one-letter code. ConsultarRegistre
 * reports whether the service returns a supplier with a Codigo.
 */
using ControlWeight.WCF;
using ControlWeight.BL.ServiceReference1;

namespace ControlWeight.BL
{
    public class GestioProveidors
    {
        public static bool GravarRegistre(string cTipus, Proveedor prov)
        {
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            bool bRetorn = true;

            switch (cTipus)
            {
                case "U":
                    // Update sends only Codigo and Descripcion, so Fabrica and idUnico are not
                    // sent; insert sends the whole Proveedor.
                    if (client.ActualitzarProveidor(prov.Codigo, prov.Descripcion))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "I":
                    if (client.AfegirProveidor(prov))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "D":
                    if (client.EliminarProveidor (prov.Codigo))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                // Any other code makes no service call and returns false.
                default:
                    bRetorn = false;
                    break;
            }
            client.Close();
            return (bRetorn);
        }

        public static bool ConsultarRegistre(Proveedor prov)
        {
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            bool bRetorn = false;

            // An empty answer gives false; any entry with a non-null Codigo gives true.
            foreach (var provee in client.ConsultarProveidor(prov.Codigo))
            {

                if (provee.Codigo != null)
                    bRetorn = true;

            } 
            client.Close();
            return bRetorn;
        }
    }
}
