using System;
using System.Security.Cryptography;
using System.Text;

namespace PelraZo.Revit.SmartBrowser.XMLDataSellClases
{
    public class CryptDecrypt
    {
        /// <summary>
        /// Reverses CryptEncrypt.Encrypt. useHashing must match the value used to encrypt, or
        /// decryption throws or returns garbage. Text that is not valid Base64 throws
        /// FormatException.
        /// </summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] keyArray;
            //get the byte code of the string

            byte[] toEncryptArray = Convert.FromBase64String(cipherString);

            string key = Properties.Resources.Crypto;

            /*If hashing use get hashcode regards to your key*/
            if (useHashing)
            {
                //Always release the resources and flush data
                //of the Cryptographic service provide. Best Practice

                //md5 is a weak hashing
                var hashmd5 = new MD5CryptoServiceProvider();
                // The MD5 digest is 16 bytes, which is a valid two-key TripleDES key.
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));

                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            /*set the secret key for the tripleDES algorithm*/
            var tdes = new TripleDESCryptoServiceProvider();
            // Without hashing, the key must be 16 or 24 UTF-8 bytes, or this setter throws.
            tdes.Key = keyArray;

            // Mode and padding must match Encrypt exactly.
            tdes.Mode = CipherMode.ECB;

            /*mode of operation. there are other 4 modes.
             * We choose ECB(Electronic code Book), moreover padding mode(if any extra byte added)*/
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            //We choose to release after we had decrypted everything
            tdes.Clear();

            //Return the decrypted data as a string
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
