/*
 * Passes Transportista records to the WCF service through the class's shared client.
 * GravarRegistre updates, inserts or deletes by one-letter code. ConsultarRegistre reports whether
 * a record with the code exists, and ConsultarTransportista returns its description.
 */
using ControlWeight.WCF;
using ControlWeight.BL.ServiceReference1;

namespace ControlWeight.BL
{
    /// <summary>
    /// Unlike the other managers, it uses one static client shared by all calls, created the first
    /// time the class is used and replaced when a failed call leaves it faulted.
    /// </summary>
    public class GestioTransportistes
    {
        /// <summary>
        /// No method here closes it, so one channel serves every call until it faults.
        /// </summary>
        static ServicioControlWeightClient clientCompartit = new ServicioControlWeightClient();
        /// <summary>
        /// Each read of this property checks the shared client's state, aborts a faulted client and
        /// stores a new one in clientCompartit. The request that faulted it has already thrown to
        /// its own caller.
        /// </summary>
        static ServicioControlWeightClient client { get { return General.ClientActiu(ref clientCompartit); } }

        public static bool GravarRegistre(string cTipus, Transportista trans)
        {
            bool bRetorn = true;

            switch (cTipus)
            {
                case "U":
                    if (client.ActualitzarTransportista(trans.Codigo, trans.Descripcion))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "I":
                    if (client.AfegirTransportista(trans))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                case "D":
                    if (client.EliminarTransportista(trans.Codigo))
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                    break;
                // Unknown codes return false without touching the client.
                default:
                    bRetorn = false;
                    break;
            }
            return (bRetorn);
        }

        public static bool ConsultarRegistre(Transportista trans)
        {
            bool bRetorn = false;

            foreach (var transportar in client.ConsultarTransportista(trans.Codigo))
            {

                if (transportar.Codigo != null)
                    bRetorn = true;

            }
            return bRetorn;
        }
        public static string ConsultarTransportista(string trans)
        {
            string sRetorn = "";

            // The last entry with a non-null Codigo supplies the description. No such entry gives
            // an empty string.
            foreach (var transportar in client.ConsultarTransportista(trans))
            {

                if (transportar.Codigo != null)
                    sRetorn = transportar.Descripcion;

            }
            return sRetorn;
        }
    }
}
