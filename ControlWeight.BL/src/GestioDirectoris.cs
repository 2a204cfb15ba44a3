/*
 * Thin wrappers over System.IO for listing subdirectories and testing for a file in a folder.
 */
using System.IO;

namespace ControlWeight.BL
{
    public class GestioDirectoris
    {
        #region .. Metodes ..
        public static string[] LlistaDirectorisError(string param)
        {
            // Returns the full paths of the direct subdirectories only. A missing folder throws to
            // the caller.
            string[] dirs = Directory.GetDirectories(param);
            return dirs;
        }
        public static bool DirectoryExist(string paramDir)
        {
            bool bRetorn = true;
            return bRetorn; //.. no miraré si existeix o no, es cantonada.
        }
        public static bool DirectoryExist(string paramDir, string paramFil)
        {
            // Tests for a file, not a folder, by joining the two parts with a backslash: "C:\in"
            // and "a.txt" check "C:\in\a.txt".
            bool bRetorn = false;

            // mirem si el fitxer existeix
            if (System.IO.File.Exists(paramDir + @"\" + paramFil))
            {
                bRetorn = true;
            }
            return bRetorn;
        }
        public static bool DirectoryExist(string paramDir, string paramFil, byte tipus)
        {
            // Works the same as the two-argument form; tipus does not affect the result.
            bool bRetorn = false;

            // mirem si el fitxer existeix
            if (System.IO.File.Exists(paramDir + @"\" + paramFil))
            {
                bRetorn = true;
            }
            return bRetorn;
        }
        #endregion


    }
}
