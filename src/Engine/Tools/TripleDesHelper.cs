/*
 * Encrypts and decrypts byte arrays with Triple DES, using a caller-supplied key and IV. Both
 * methods push the whole input through a CryptoStream into a memory buffer and return that
 * buffer's bytes, so Decrypt undoes Encrypt only when it is given the same key and IV.
 */
using System.IO;
using System.Security.Cryptography;

namespace Fence.Engine.Tools
{
    public static class TripleDesHelper
    {
        //Шифрование
        public static byte[] Encrypt(byte[] Data, byte[] Key, byte[] Vector)
        {
            MemoryStream m = new MemoryStream();
            TripleDESCryptoServiceProvider d = new TripleDESCryptoServiceProvider();
            // Triple DES takes a 16- or 24-byte key and an 8-byte IV; other sizes throw here.
            d.Key = Key;
            d.IV = Vector;
            CryptoStream c = new CryptoStream(m, d.CreateEncryptor(), CryptoStreamMode.Write);
            c.Write(Data, 0, Data.Length);
            // Writes the last padded block; with default PKCS7 padding, 10 input bytes come out as
            // 16.
            c.FlushFinalBlock();
            m.Position = 0;

            byte[] Result = m.ToArray();
            c.Close();
            return Result;
        }

        //Расшифровка
        public static byte[] Decrypt(byte[] Data, byte[] Key, byte[] Vector)
        {
            MemoryStream m = new MemoryStream();
            TripleDESCryptoServiceProvider d = new TripleDESCryptoServiceProvider();
            d.Key = Key;
            d.IV = Vector;
            CryptoStream c = new CryptoStream(m, d.CreateDecryptor(), CryptoStreamMode.Write);
            c.Write(Data, 0, Data.Length);
            // Strips the padding and throws if it does not check out, as happens with a wrong key.
            c.FlushFinalBlock();
            m.Position = 0;

            byte[] Result = m.ToArray();
            c.Close();
            return Result;
        }
    }
}
