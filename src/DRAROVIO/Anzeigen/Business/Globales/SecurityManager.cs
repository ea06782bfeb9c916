/*
 * Encrypts and decrypts strings with Triple DES, passing them as base64 text of UTF-8 bytes. The
 * parameterless constructor creates a random key and IV held only in memory. Text it encrypts can
 * be decrypted later only by passing getDef's values to the other constructor. Both directions use
 * one SymmetricAlgorithm instance with the provider's default CBC mode and PKCS7 padding.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    class SecurityManager
    {
                                    
        private SymmetricAlgorithm SALG;

        public SecurityManager()
        {
            SALG = new TripleDESCryptoServiceProvider();
            SALG.GenerateKey();
            SALG.GenerateIV();
        }

        public SecurityManager(string Key, string IV)
        {
            SALG = new TripleDESCryptoServiceProvider();
            // The key must decode to 16 or 24 bytes and the IV to 8 bytes, otherwise the setters
            // throw CryptographicException; invalid base64 throws FormatException.
            SALG.Key = Convert.FromBase64String(Key);
            SALG.IV = Convert.FromBase64String(IV);
        }


        public string encryptData(string Value)
        {
            ICryptoTransform ct = SALG.CreateEncryptor(SALG.Key, SALG.IV);
            Byte[] mem = Encoding.UTF8.GetBytes(Value);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(mem, 0, mem.Length);
            // FlushFinalBlock writes the padding: 'abc' is 3 bytes, padded to one 8-byte block,
            // which gives 12 base64 characters.
            cs.FlushFinalBlock();
            cs.Close();

            return Convert.ToBase64String(ms.ToArray());
        }

        public string decryptData(string Value)
        {
            ICryptoTransform ct = SALG.CreateDecryptor(SALG.Key, SALG.IV);
            Byte[] mem = Convert.FromBase64String(Value);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(mem, 0, mem.Length);
            cs.FlushFinalBlock();
            cs.Close();

            return Encoding.UTF8.GetString(ms.ToArray());
        }

        public string getDef()
        {
            return "Key: " + Convert.ToBase64String(this.SALG.Key) + "\r\nIV: " + Convert.ToBase64String(SALG.IV);
        }
    
    }
}
