/*
 * Looks up a load type by code through a new service client for each call and returns its
 * description.
 */
using ControlWeight.WCF;
using ControlWeight.BL.ServiceReference1;

namespace ControlWeight.BL
{
    public class GestioTipusCarrega
    {
        public static string ConsultarTipusCarrega(string tc)
        {
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            string sRetorn = "";

            foreach (var tipuscarrega in client.ConsultarTipusCarrega(tc))
            {

                // If several entries have a Codigo, the last one's description wins. No such entry
                // gives an empty string.
                if (tipuscarrega.Codigo != null)
                    sRetorn = tipuscarrega.Descripcion;

            }
            client.Close();
            return sRetorn;
        }
    }
}
