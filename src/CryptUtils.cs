/*
 * Reversibly turns strings into uppercase hexadecimal DES ciphertext and back, using either the
 * built-in key constant or a key the caller passes. The ASCII bytes of the key string serve as
 * both key and IV, so decrypting needs the same key string.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace PocketAllegro
{

    public class CryptUtils
    {

        private const string CryptKey = "CHANGEME";

        public static string Encrypt(string pToEncrypt)
        {
            return Encrypt(pToEncrypt, CryptKey);
        }

        /// <summary>
        /// UTF-8 text is padded to whole 8-byte blocks by the provider's default PKCS7 mode. So 5
        /// bytes give 16 hex characters and exactly 8 bytes give 32. The key must encode to exactly
        /// 8 bytes.
        /// </summary>
        public static string Encrypt(string pToEncrypt, string sKey)
        {
            DESCryptoServiceProvider des =
                new DESCryptoServiceProvider();
            byte[] inputByteArray =
                Encoding.UTF8.GetBytes(pToEncrypt);
            des.Key = Encoding.ASCII.GetBytes(sKey);
            des.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms,
                des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                ret.Append(string.Format("{0:X2}", b));
            }
            return ret.ToString();
        }

        public static string Decrypt(string pToDecrypt)
        {
            return Decrypt(pToDecrypt, CryptKey);
        }

        public static string Decrypt(string pToDecrypt, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            int len;
            // Each byte is two hex characters. An odd-length input's last character is ignored,
            // and a non-hex pair throws FormatException.
            len = pToDecrypt.Length / 2;

            byte[] inputByteArray = new byte[len];
            int x, i;

            for (x = 0; x < len; x++)
            {
                i = Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }

            des.Key = Encoding.ASCII.GetBytes(sKey);
            des.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms,
                des.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();

            StringBuilder ret = new StringBuilder();

            byte[] plain = ms.ToArray();
            ret.Append(Encoding.UTF8.GetString(plain, 0, plain.Length));

            return ret.ToString();
        }
    }
}
