using System;
using System.Security.Cryptography;
using System.Text;

namespace PelraZo.Revit.SmartBrowser.XMLDataSellClases
{
    public class CryptEncrypt
    {
        /// <summary>
        /// Returns Base64 TripleDES ciphertext. A null input throws. An empty string still gives
        /// one 8-byte padding block, which is 12 Base64 characters.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            //get the byte code of the string

            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            string key = Properties.Resources.Crypto;

            /*If hashing use get hashcode regards to your key*/
            if (useHashing)
            {
                //md5 is a weak hashing
                var hashmd5 = new MD5CryptoServiceProvider();
                // The 16-byte digest serves as a two-key TripleDES key.
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                //Always release the resources and flush data
                //of the Cryptographic service provide. Best Practice

                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            /*set the secret key for the tripleDES algorithm*/
            var tdes = new TripleDESCryptoServiceProvider();
            // Without hashing, the key must encode to 16 or 24 UTF-8 bytes, or this throws.
            tdes.Key = keyArray;

            /*mode of operation. there are other 4 modes. We choose ECB(Electronic code Book)*/
            tdes.Mode = CipherMode.ECB;
            /*padding mode(if any extra byte added)*/
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();

            // PKCS7 always adds 1 to 8 bytes. For example, 10 input bytes become 16 ciphertext
            // bytes, which is 24 Base64 characters.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            //We choose to release after we had encrypted everything
            tdes.Clear();

            //Return the encrypted data into unreadable string format
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
    }
}
