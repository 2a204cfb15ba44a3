using ControlWeight.WCF;
using System;
using System.Text;
using System.Security.Cryptography;
namespace ControlWeight.BL
    {
    public class GeneradorHash
        {
        public static Boolean VerificaClau(string textPerDesXifrar, string textPerXifrar)
            {
            string stringAverificar = textPerDesXifrar;
            int longitudSalt = 4;
            bool bResultat = true;
            byte[] hashWithSaltBytes = Convert.FromBase64String(stringAverificar);
            int salt = BitConverter.ToInt32(hashWithSaltBytes, 0);
            byte[] hashBytes = new byte[hashWithSaltBytes.Length - longitudSalt];
            Array.Copy(hashWithSaltBytes, longitudSalt, hashBytes, 0, hashBytes.Length);
            byte[] plainText = UTF8Encoding.UTF8.GetBytes(textPerXifrar);
            byte[] saltData = BitConverter.GetBytes(salt);
            byte[] plainTextWithSaltBytes = new byte[saltData.Length + plainText.Length];
            Array.Copy(saltData, 0, plainTextWithSaltBytes, 0, saltData.Length);
            Array.Copy(plainText, 0, plainTextWithSaltBytes, saltData.Length, plainText.Length);
            HashAlgorithm hash = new SHA1CryptoServiceProvider();
            byte[] checkHashBytes = hash.ComputeHash(plainTextWithSaltBytes);
            for (int i = 0; i < checkHashBytes.Length; i++)
                {
                if (checkHashBytes[i] != hashBytes[i])
                    {
                    bResultat = false;
                    }
                }
            return bResultat;
            }

        }
    }
