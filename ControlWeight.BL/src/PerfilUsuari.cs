/*
 * Reads profile data from the ControlWeight service through a shared client field that each use
 * passes to General.ClientActiu, as in GestioUsuaris. Only NomPerfilUsuari catches exceptions,
 * returning null; the other methods let service errors propagate.
 */
using System;

namespace ControlWeight.BL
    {
    public class PerfilUsuari
        {
        static ServiceReference1.ServicioControlWeightClient clientCompartit = new ServiceReference1.ServicioControlWeightClient();
        static ServiceReference1.ServicioControlWeightClient client { get { return General.ClientActiu(ref clientCompartit); } }
        public static string NomPerfilUsuari(string usuari)
            {
            try
                {
                string sResultat = client.ConsultarPerfilUsuari(usuari);
                return sResultat;
                }
            catch (Exception)
                {
                return null;
                }
            }
        /// <summary>
        /// Returns the last non-null descripcio among the results, or "" when there is none.
        /// </summary>
        public static string DescPerfilUsuari(string codiUnic)
            {
            string sResultat = "";
            foreach (ControlWeight.WCF.Perfil pResultat in client.ConsultarPerfil(codiUnic))
                {
                if (pResultat.descripcio != null) sResultat = pResultat.descripcio;
                }
            return sResultat;
            }
        /// <summary>
        /// Passes the user name to ConsultarPerfil and returns the idu of the last result that has
        /// a description. When no result has one, it returns the default Guid.
        /// </summary>
        public static Guid CodiUnicPerfilUsuari(string usuari)
            {
            Guid sResultat = new Guid();
            foreach (ControlWeight.WCF.Perfil pResultat in client.ConsultarPerfil(usuari))
                {
                if (pResultat.descripcio != null)
                    {
                    sResultat = pResultat.idu;
                    }
                }
            return sResultat;
            }
        /// <summary>
        /// Copies the service's object array into an ArrayList.
        /// </summary>
        public static System.Collections.ArrayList LlistaMenusSegonsPerfil(string codiPerfil)
            {
            System.Collections.ArrayList sList = new System.Collections.ArrayList(client.ConsultarMenusSegonsPerfil(codiPerfil));
            return sList;
            }
        }
    }
