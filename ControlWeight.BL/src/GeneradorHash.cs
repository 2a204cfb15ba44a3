using ControlWeight.WCF;
using System;
using System.Text;
using System.Security.Cryptography;
namespace ControlWeight.BL
    {
    public class GeneradorHash
        {
        /// <summary>
        /// PBKDF2 hash of a password (HMAC-SHA256, 100000 iterations, 32 bytes), the form that
        /// GestioUsuaris.GeneradorDeHash stores after its salt and VerificaClau checks.
        /// </summary>
        public static byte[] DerivaClau(byte[] plainText, byte[] salt)
            {
            return new Rfc2898DeriveBytes(plainText, salt, 100000, HashAlgorithmName.SHA256).GetBytes(32);
            }

        public static Boolean VerificaClau(string stringAverificar, string textPerXifrar)
            {
            int longitudSalt = 4;
            bool bResultat = true;
            byte[] hashWithSaltBytes = Convert.FromBase64String(stringAverificar);
            // 24 bytes are the older form, 4 salt bytes and a SHA-1 hash; the rest are as
            // GestioUsuaris.GeneradorDeHash makes them, 16 salt bytes and a PBKDF2 hash.
            if (hashWithSaltBytes.Length != 24) longitudSalt = 16;
            byte[] hashBytes = new byte[hashWithSaltBytes.Length - longitudSalt];
            Array.Copy(hashWithSaltBytes, longitudSalt, hashBytes, 0, hashBytes.Length);
            byte[] plainText = UTF8Encoding.UTF8.GetBytes(textPerXifrar);
            byte[] saltData = new byte[longitudSalt];
            Array.Copy(hashWithSaltBytes, 0, saltData, 0, longitudSalt);
            byte[] plainTextWithSaltBytes = new byte[saltData.Length + plainText.Length];
            Array.Copy(saltData, 0, plainTextWithSaltBytes, 0, saltData.Length);
            Array.Copy(plainText, 0, plainTextWithSaltBytes, saltData.Length, plainText.Length);
            HashAlgorithm hash = new SHA1CryptoServiceProvider();
            byte[] checkHashBytes = longitudSalt == 4 ? hash.ComputeHash(plainTextWithSaltBytes)
                : DerivaClau(plainText, saltData);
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
