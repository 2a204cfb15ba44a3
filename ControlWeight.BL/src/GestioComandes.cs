/*
 * Passes order records to the WCF service, with a new client for each method that is closed before
 * it returns. GravarRegistre inserts or deletes by one-letter code. ConsultarRegistre sends the
 * whole Pedido rather than a code and returns true when any returned order has a Pedido1.
 */
using ControlWeight.WCF;
using ControlWeight.BL.ServiceReference1;

namespace ControlWeight.BL
{
    public class GestioComandes
    {
        public static bool GravarRegistre(string cTipus, Pedido com)
        {
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            bool bRetorn = true;

            switch (cTipus)
            {
                case "U":
                    break;
                case "I":
                    if (client.AfegirComanda(com))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "D":
                    // Delete identifies the order by Pedido1 only.
                    if (client.EliminarComanda(com.Pedido1))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                // Unknown codes return false without a service call.
                default:
                    bRetorn = false;
                    break;
            }
            client.Close();
            return (bRetorn);
        }

        public static bool ConsultarRegistre(Pedido com)
        {
            ServicioControlWeightClient client = new ServicioControlWeightClient();
            bool bRetorn = false;

            foreach (var comanda in client.ConsultarComanda(com))
            {

                if (comanda.Pedido1 != null)
                    bRetorn = true;

            }
            client.Close();
            return bRetorn;
        }
    }
}
