using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BraraTra.melteRia
{
    /// <summary>
    /// 加密工具：DES(CBC, PKCS7) 加解密，密文为 Base64；密钥取前 8 个字节，同时作向量
    /// </summary>
    public static class SecurityUtil
    {
        //接口与局域网打印共用的密钥
        public static readonly string Secret_String = "YOUR_SECRET";

        private static DESCryptoServiceProvider CreateDes(string key)
        {
            // The key is padded with spaces to 8 chars, and then only its first 8 UTF-8 bytes are
            // used. Longer keys agreeing in those bytes act the same, and a multibyte character
            // can be cut. A null key throws.
            byte[] k = new byte[8];
            Array.Copy(Encoding.UTF8.GetBytes(key.PadRight(8)), k, 8);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = k;
            // The same 8 bytes serve as key and IV, so equal text under one key always gives equal
            // ciphertext.
            des.IV = k;
            return des;
        }

        /// <summary>
        /// DES加密
        /// </summary>
        public static string DesEncrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    // The CryptoStream must be disposed before ms is read, or the final padded
                    // block is missing.
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// DES解密
        /// </summary>
        public static string DesDecrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    // Text that is not Base64 throws FormatException.
                    byte[] data = Convert.FromBase64String(text);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// MD5(32位小写)
        /// </summary>
        public static string ToMd5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    // 16 hash bytes give 32 lowercase hex chars.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
