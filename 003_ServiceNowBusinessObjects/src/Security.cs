/*
 * Encrypts and decrypts strings with TripleDES in ECB mode and PKCS7 padding, carrying the
 * ciphertext as Base64. Both methods build the key the same way, so Decrypt recovers the text only
 * when given the same key string and useHashing flag that Encrypt used.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ServiceNowBusinessObjects
{
    public class Security
    {
        public string Encrypt(string toEncrypt, string key, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            // With hashing, the MD5 digest turns any key string into a 16-byte key. Without it,
            // the UTF-8 bytes must be a legal TripleDES key length, 16 or 24 bytes, or the Key
            // setter throws.
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            // PKCS7 always pads to a multiple of 8 bytes: 5 input bytes become 8 cipher bytes (12
            // Base64 characters), and 8 input bytes become 16.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public string Decrypt(string toDecrypt, string key, bool useHashing)
        {
            byte[] keyArray;
            // Input that is not valid Base64 throws FormatException here, before any key is built.
            byte[] toDecryptArray = Convert.FromBase64String(toDecrypt);

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
