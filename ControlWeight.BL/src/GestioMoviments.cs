using System;
using ControlWeight.WCF;
using ControlWeight.BL.ServiceReference1;

namespace ControlWeight.BL
{
    public class GestioMoviments
    {



        /// <summary>
        /// Returns true when the date is today or earlier, and false only when it is later than
        /// today.
        /// </summary>
        public static bool DataSuperiorActual(string dData)
        {
            //Convertim la data del calendari i la data actual en el mateix tipus DateTime
            DateTime dDataSeleccionada = Convert.ToDateTime(dData);
            // Going through the short date string drops the time of day, so a selected date of
            // today is not counted as later than now.
            DateTime dDataActual = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            /*Si la data seleccionada del calendari es superior a la data actual retornem false, sino true */
            if (dDataSeleccionada > dDataActual)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /*Aquesta funció serveix per gravar un moviment i retorna cert o fals en funció si s'ha complert amb èxit*/
        public static bool GravarRegistre(string cTipus, Movimiento movim)
        {
            ServicioControlWeightClient svControlWeight = new ServicioControlWeightClient();
            bool lRetorn = false;
            // A code other than "U", "I" or "D" makes no service call and returns false.
            switch (cTipus)
            {
                case "U":
                    if ((svControlWeight.ActualitzarMoviment(movim.nMovim, movim)) == true)
                    {
                        lRetorn = true;
                    }
                    break;
                case "I":
                    if ((svControlWeight.AfegirMoviment(movim)) == true)
                    {
                        lRetorn = true;
                    }
                    break;
                case "D":
                    if ((svControlWeight.EliminarMoviment(movim.nMovim)) == true)
                    {
                        lRetorn = true;
                    }
                    break;
            }
            svControlWeight.Close();
            return lRetorn;
        }

        /*Aquesta funció serveix per obtenir el nombre entrada que li correspon al proper moviment, i que es compagini amb
         * la resta del dia*/
        public static int ProperNombreEntrada(DateTime dData)
        {
            ServicioControlWeightClient svControlWeight = new ServicioControlWeightClient();
            // The next entry number is the service's value for that day plus one, so 5 gives 6.
            int nProperNumeroEntrada = svControlWeight.NombreEntradaDia(dData)+1;
            svControlWeight.Close();
            return nProperNumeroEntrada;
        }

        /*Aquesta funció serveix per comprobar si el moviment es de fusta*/
        public static Boolean MovimentFusta(string tipus)
        {
            Boolean lEsFusta = false;
            // The comparison is exact and case-sensitive, so "me" is not wood.
            if(tipus == "ME" || tipus == "MN")
            {
                lEsFusta = true;
            }
                return lEsFusta;
        }

        /*Aquesta funció serveix per calcular el promig de densitat*/
        public static double CalculPromigDensitat(string sDensitat1, string sDensitat2, string sDensitat3)
        {
            double  dPromigDensitatMOSNO = 0;
            int nTotDensitat = 0;

            if (!string.IsNullOrEmpty(sDensitat1))
            {
                dPromigDensitatMOSNO = dPromigDensitatMOSNO + (Convert.ToDouble(sDensitat1));
                nTotDensitat++;
            }
            if (!string.IsNullOrEmpty(sDensitat2))
            {
                dPromigDensitatMOSNO = dPromigDensitatMOSNO + (Convert.ToDouble(sDensitat2));
                nTotDensitat++;
            }
            if (!string.IsNullOrEmpty(sDensitat3))
            {
                dPromigDensitatMOSNO = dPromigDensitatMOSNO + (Convert.ToDouble(sDensitat3));
                nTotDensitat++;
            }
            // Only non-empty readings count, so "850", "900" and "" give 1750 / 2 / 1000 = 0.875,
            // rounded to 1. If all three are empty this is 0 / 0, which gives NaN rather than
            // throwing.
            return Math.Round((dPromigDensitatMOSNO / nTotDensitat / 1000));
        }

    }
}
