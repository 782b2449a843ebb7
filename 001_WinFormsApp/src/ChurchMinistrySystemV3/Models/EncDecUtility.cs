/*
 * Encrypts text to a Base64 string and reverses it, using DES with the provider's default CBC mode
 * and PKCS7 padding. The key is taken from the first eight characters of keyEncDec, and the IV is
 * a fixed eight-byte array. Both methods build the same key and IV, so Decrypt only restores text
 * that Encrypt produced with the same keyEncDec.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;


namespace ChurchMinistrySystemV3.Models
{
    public class EncDecUtility : IEncDecUtility
    {
        private string keyEncDec = "ENCRYPTION_KEY_PLACEHOLDER";
        public string Decrypt(string str)
        {
            // '+' is a valid Base64 character that URL or form decoding turns into a space, so
            // putting it back lets such input decode.
            str = str.Replace(" ", "+");
            string EncryptionKey = keyEncDec;

            byte[] key = { };
            byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
            byte[] inputByteArray = new byte[str.Length];
            // Substring(0, 8) needs at least eight characters. Eight ASCII characters give the
            // 8-byte key that DES requires, but non-ASCII characters would give more bytes and the
            // key would be rejected.
            key = System.Text.Encoding.UTF8.GetBytes(EncryptionKey.Substring(0, 8));
            using DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // Throws FormatException on text that is not valid Base64. It also replaces the array
            // allocated above.
            inputByteArray = Convert.FromBase64String(str);
            using MemoryStream ms = new MemoryStream();
            using CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Decrypts the last block and strips its padding; a padding mismatch throws
            // CryptographicException here.
            cs.FlushFinalBlock();
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            return encoding.GetString(ms.ToArray());
        }
        public string Encrypt(string str)
        {
            string EncryptionKey = keyEncDec;
            byte[] key = { };
            byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
            key = System.Text.Encoding.UTF8.GetBytes(EncryptionKey.Substring(0, 8));
            using DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = Encoding.UTF8.GetBytes(str);
            using MemoryStream ms = new MemoryStream();
            using CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Writes the final padded block so ms holds the whole ciphertext. For example, 5 UTF-8
            // bytes pad to 8, which gives 12 Base64 characters.
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }
    }
}
