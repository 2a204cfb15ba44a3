using System;

namespace ControlWeight.BL
{
    public class General
    {
        public static bool IsNumeric(string num)
        {
            try
            {
                double dNum = Double.Parse(num);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Returns the shared client, replaced by a new one when a failed call has left it
        /// faulted, so that one failure does not refuse every later call.
        /// </summary>
        public static ServiceReference1.ServicioControlWeightClient ClientActiu(ref ServiceReference1.ServicioControlWeightClient client)
        {
            if (client.State == System.ServiceModel.CommunicationState.Faulted)
            {
                client.Abort();
                client = new ServiceReference1.ServicioControlWeightClient();
            }
            return client;
        }

        /// <summary>
        /// Fills rows 0 to 4 of a table that has at least 5 rows and 3 columns with the record
        /// types of the import file. The found flag and count are reset to null, and the same array
        /// is returned.
        /// </summary>
        public static string[,] CarregaTipusRegistre(string[,] aResultats)
        {

            //  0 - sTipus de registre
            //  1 - bTrobat
            //  2 - nQuants

            aResultats[0, 0] = "PR";
            aResultats[0, 1] = null;
            aResultats[0, 2] = null;

            //  0 - sTipus de registre
            //  1 - bTrobat
            //  2 - nQuants

            aResultats[1, 0] = "TR";
            aResultats[1, 1] = null;
            aResultats[1, 2] = null;

            //  0 - sTipus de registre
            //  1 - bTrobat
            //  2 - nQuants

            aResultats[2, 0] = "AR";
            aResultats[2, 1] = null;
            aResultats[2, 2] = null;

            //  0 - sTipus de registre
            //  1 - bTrobat
            //  2 - nQuants

            aResultats[3, 0] = "TU";
            aResultats[3, 1] = null;
            aResultats[3, 2] = null;

            //  0 - sTipus de registre
            //  1 - bTrobat
            //  2 - nQuants

            aResultats[4, 0] = "PE";
            aResultats[4, 1] = null;
            aResultats[4, 2] = null;

            return (aResultats);
        }

        /// <summary>
        /// Returns the row index of sTipus, or 99 when it is not found. Callers test for a value
        /// below 99, so the table must have fewer than 99 rows.
        /// </summary>
        public static int BuscaTipusRegistre(string sTipus, string[,] aResultats)
        {
            int nTrobat = 99;   // error si retorna este valor

            for (int i = 0; i < aResultats.GetLength(0); i++)
            {
                if (aResultats[i, 0] == sTipus)
                {
                    nTrobat = i;
                    break;
                }
            }

            return (nTrobat);
        }

        /// <summary>
        /// Equal only when both passwords are non-empty and match exactly, with case and
        /// culture-insensitive ordinal comparison. Two empty values never count as equal.
        /// </summary>
        public static bool ComparaPasswords(string pw1, string pw2)
        {
            bool tRetorn = false;

            // comparació
            if (!(pw1 == null || pw1 == "" || pw2 == null || pw2 == ""))
            {
                if (pw1.Equals(pw2))
                    tRetorn = true;
            }

            return tRetorn;

        }
    }
}
