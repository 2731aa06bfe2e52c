/*
 * Encrypts strings with Triple DES under the Key and IV fields, which both methods share, and
 * carries the ciphertext as a string with one char per byte. Encript writes the UTF-8 bytes
 * through an encrypting CryptoStream and maps each output byte to a char. DesEncript maps each
 * char back to a byte and reads the decrypted stream as text, so its input must come from Encript
 * or use only chars 0 to 255.
 */
using System;
using System.Linq;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.IO;
namespace RenriRa
{
    public class Security
    {

        public byte[] IV = new byte[8] { 1, 2, 3, 4, 5, 6, 7, 8 };
        public byte[] Key = new byte[24] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };

        public String DesEncript(String TextEncripted)
        {
            char[] txtChar = TextEncripted.ToCharArray();
            byte[] txtByte = new byte[txtChar.Length];

            int i = 0;
            foreach (char c in txtChar)
            {
                // The cast keeps only the low eight bits of each char, which restores Encript's
                // bytes exactly because each of its chars came from one byte.
                txtByte[i] = (byte)c;
                i++;
            }


            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            ICryptoTransform decryptor = tripleDes.CreateDecryptor(Key, IV);
            MemoryStream encrptStream = new MemoryStream(txtByte);
            CryptoStream decrptStream = new CryptoStream(encrptStream, decryptor, CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(decrptStream, true);
            string data = reader.ReadToEnd();

            return data;

        }
        public String Encript(String EncriptString)
        {
            UTF8Encoding utfEncoder = new UTF8Encoding();

            //Covertimos el string en un arrglo de byte
            byte[] encryptBytes = utfEncoder.GetBytes(EncriptString);

            //Creamos el cryptor
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            ICryptoTransform encryptor = tripleDes.CreateEncryptor(Key, IV);
            //Creamos un flujo, un tipo buffer
            MemoryStream encryptStream = new MemoryStream();
            //Creamos un flujo de encriptacion
            CryptoStream encrptStream = new CryptoStream(encryptStream, encryptor, CryptoStreamMode.Write);
            //escribimos la informacion en el objeto
            encrptStream.Write(encryptBytes, 0, encryptBytes.Length);
            // FlushFinalBlock adds the provider's default PKCS7 padding and writes the last block,
            // so 5 input bytes become 8 and 8 become 16.
            encrptStream.FlushFinalBlock();

            //creamos el byte
            byte[] temp = encryptStream.ToArray();

            string chars = "";

            foreach (byte c in temp)
            {
                chars += ((char)c).ToString();
            }

            return chars;

        }

    }
}
