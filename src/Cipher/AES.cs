using System;
using System.Security.Cryptography;
using System.Text;

namespace Cipher
{
    /// <summary>
    /// Single-block AES with no padding. Call InitializeTables, then ExpandKey, before any block
    /// call.
    /// </summary>
    class AES
    {
        protected byte[] Key;   //Các byte ASCII của key được mở rộng gần nhất
        private Aes aes;
        private ICryptoTransform encryptor;
        private ICryptoTransform decryptor;

        protected void InitializeTables()   //Chuẩn bị AES (FIPS-197) mã hóa từng khối, không padding
        {
            aes = Aes.Create();
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.None;
        }
        protected void ExpandKey(string Key)    //Đệm key bằng số 0 tới 16, 24 hoặc 32 byte (cắt phần quá 32)
        {
            this.Key = Encoding.ASCII.GetBytes(Key);
            // Key size follows the text length: 5 chars give 16 bytes with 11 zeros, 20 give 24,
            // and 40 keep only the first 32.
            byte[] aesKey = new byte[this.Key.Length <= 16 ? 16 : this.Key.Length <= 24 ? 24 : 32];
            Array.Copy(this.Key, aesKey, Math.Min(this.Key.Length, 32));
            aes.Key = aesKey;
            encryptor = aes.CreateEncryptor();
            decryptor = aes.CreateDecryptor();
        }
        protected byte[] Encrypt128Bit(byte[] BytesBlock)   //Mã hóa một khối 16 byte
        {
            return encryptor.TransformFinalBlock(BytesBlock, 0, 16);
        }
        protected byte[] Decrypt128Bit(byte[] BytesBlock)   //Giải mã một khối 16 byte
        {
            return decryptor.TransformFinalBlock(BytesBlock, 0, 16);
        }
    }
}
