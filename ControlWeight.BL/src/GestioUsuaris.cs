/*
 * Wraps the user operations of the ControlWeight service for the rest of the business layer:
 * saving, listing and looking up users, reading stored password hashes and building new ones.
 * Every method reaches the service through the client property, so all calls in this class share
 * one client field. ClauUsuari and ConsultaUsuari catch any exception and return null, while the
 * other methods let service errors propagate to the caller.
 */
using ControlWeight.WCF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
namespace ControlWeight.BL
{
    public class GestioUsuaris
    {

        /// <summary>
        /// Shared by all calls of this class and created when the class is first used.
        /// </summary>
        static ServiceReference1.ServicioControlWeightClient clientCompartit = new ServiceReference1.ServicioControlWeightClient();
        /// <summary>
        /// Each access passes the shared field by reference to General.ClientActiu, which can
        /// therefore put a different instance in it before returning.
        /// </summary>
        static ServiceReference1.ServicioControlWeightClient client { get { return General.ClientActiu(ref clientCompartit); } }


        /// <summary>
        /// cTipus picks the operation: "U" updates, "I" inserts and "D" deletes by usuari. Any
        /// other code returns false without calling the service; otherwise the service's bool is
        /// returned.
        /// </summary>
        public static Boolean GravarRegistre(string cTipus, Usuario user)
            {
            Boolean bBool = true;
            switch (cTipus)
                {
                case "U":
                    // actiu and perfil are nullable, so reading Value throws if either is unset.
                    if (client.ActualitzarUsuari(user.usuari, user.email, user.nom, user.actiu.Value, user.perfil.Value, user.pass)) bBool = true;
                    else bBool = false; break;
                case "I":
                    // A new identifier is assigned before insertion, replacing any idu the caller
                    // set; the caller's object keeps the new value.
                    user.idu = Guid.NewGuid();
                    if (client.AfegirUsuari(user)) bBool = true;
                    else bBool = false; break;
                case "D":
                    if (client.EliminarUsuari(user.usuari)) bBool = true;
                    else bBool = false; break;
                default:
                    bBool = false; break;
                }
            return bBool;
            }

        public static List<Usuario> LlistaUsuaris()
            {
            List<Usuario> lChoicesList = client.LlistaUsuaris().ToList();
            return lChoicesList;
            }
        /// <summary>
        /// True when at least one returned user has a name; an empty result gives false.
        /// </summary>
        public static Boolean ConsultarRegistre(Usuario user)
            {
            Boolean bBool = false;
            foreach (Usuario uResultat in client.ConsultarUsuari(user.usuari))
                {
                if(uResultat.nom != null)bBool = true;
                }
            return bBool;
            }
        /// <summary>
        /// The result is 16 random nonzero salt bytes plus a 32-byte hash, 48 bytes in all, which
        /// Base64 turns into 64 characters. Because 48 is not 24, GeneradorHash.VerificaClau reads
        /// it with a 16-byte salt.
        /// </summary>
        public static string GeneradorDeHash(string textPerXifrar)
            {
            // 16 salt bytes followed by the PBKDF2 hash of GeneradorHash.DerivaClau.
            int longitudSalt = 16;
            string stringSortida;
            RandomNumberGenerator rng = RandomNumberGenerator.Create();
            byte[] salt = new byte[longitudSalt];
            rng.GetNonZeroBytes(salt);
            byte[] plainText = UTF8Encoding.UTF8.GetBytes(textPerXifrar);
            byte[] hashBytes = GeneradorHash.DerivaClau(plainText, salt);
            byte[] hashWithSalt = new byte[salt.Length + hashBytes.Length];
            Array.Copy(salt, 0, hashWithSalt, 0, salt.Length);
            Array.Copy(hashBytes, 0, hashWithSalt, salt.Length, hashBytes.Length);
            stringSortida = Convert.ToBase64String(hashWithSalt);
            return stringSortida;
            }

        /// <summary>
        /// Returns the pass of the first match. It returns null when the call fails, when no user
        /// is found (the index is out of range) or when pass is null.
        /// </summary>
        public static string ClauUsuari(string usuari)
            {
            try
                {
                string sClau = client.ConsultarUsuari(usuari)[0].pass.ToString();
                return sClau;
                }
            catch (Exception)
                {
                return null;
                }
            }
        /// <summary>
        /// sCamp selects "eMail", "actiu" or "perfil", and any other name leaves the result as "".
        /// With several matches the last one with a non-null usuari wins, and any exception gives
        /// null. A null actiu or perfil prints as an empty string.
        /// </summary>
        public static string ConsultaUsuari(string usuari, string sCamp)
            {
            string sResultat = "";
            try
                {
                foreach (Usuario uResultat in client.ConsultarUsuari(usuari))
                    {
                    if (uResultat.usuari != null)
                        {
                        switch (sCamp)
                            {
                            case ("eMail"):
                                sResultat = uResultat.email; break;
                            case ("actiu"):
                                sResultat = uResultat.actiu.ToString(); break;
                            case ("perfil"):
                                sResultat = uResultat.perfil.ToString(); break;
                            }
                        }
                    }
                }
            catch (Exception)
                {
                sResultat = null;
                }
            return sResultat;
            }

        }
    public class InfoGridEntrades
    {
        public class GridEntrades
        {
            #region Camps Inicials
            private double entDia { get; set; }
            private string entAny { get; set; }
            private string horaEnt { get; set; }
            private string horaSort { get; set; }
            private string matricula { get; set; }
            private string tc { get; set; }
            private double pesEnt { get; set; }
            private double pesSort { get; set; }
            private double pesNet { get; set; }
            #endregion
            }
        }
    }
