/*
 * Provides string encryption with DES and string hashing with MD5 for the rest of the program.
 * DESEncrypt derives an 8-byte DES key from the MD5 of the key text, encrypts the UTF-8 bytes and
 * writes the result as uppercase hex; Decrypt reverses this and turns bad input into "". DES
 * offers only the encrypt half by delegating, and MD5 returns lowercase hex, either full or
 * shortened.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FYUnit
{
    /// <summary>
    /// DES加解密: 密钥取其MD5的前8字节, 密文为大写十六进制
    /// </summary>
    public class DESEncrypt
    {
        #region 加密
        public static string Encrypt(string strText, string strKey)
        {
            using (DESCryptoServiceProvider des = CreateDes(strKey))
            {
                byte[] input = Encoding.UTF8.GetBytes(strText ?? "");
                // Uses the provider's default CBC mode and PKCS7 padding, so the output is always
                // a whole number of 8-byte blocks: "abc" (3 bytes) pads to 8 bytes and gives 16
                // hex digits, and an empty or null text still gives 16.
                byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in output)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
        #endregion

        #region 解密
        /// <summary>
        /// 不能用该密钥解密的文本得空串: 调用者按返回值判断(如 Common.isRegedNow 的 sRegInfos.Length &lt; 2)
        /// </summary>
        public static string Decrypt(string strText, string strKey)
        {
            using (DESCryptoServiceProvider des = CreateDes(strKey))
            {
                try
                {
                    // Two hex digits make one byte; an odd trailing digit is dropped by the
                    // integer division, and a non-hex pair throws FormatException, which is caught
                    // below.
                    byte[] input = new byte[(strText ?? "").Length / 2];
                    for (int i = 0; i < input.Length; i++)
                        input[i] = Convert.ToByte(strText.Substring(i * 2, 2), 16);
                    byte[] output = des.CreateDecryptor().TransformFinalBlock(input, 0, input.Length);
                    return Encoding.UTF8.GetString(output);
                }
                catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
                {
                    // Both bad hex and a padding failure, which is what a wrong key typically
                    // produces, end here.
                    return "";
                }
            }
        }
        #endregion

        private static DESCryptoServiceProvider CreateDes(string strKey)
        {
            byte[] key = new byte[8];
            // strKey must not be null, since Encoding.GetBytes throws on null and Decrypt does not
            // catch that exception.
            Array.Copy(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(strKey)), key, 8);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = key;
            // Key and IV are the same 8 bytes, so a given text and key always encrypt to the same
            // hex.
            des.IV = key;
            return des;
        }
    }

    /// <summary>
    /// DES加密(只加密)
    /// </summary>
    public class DES
    {
        public static string Encrypt(string strText, string strKey)
        {
            // Output is identical to DESEncrypt.Encrypt for the same text and key, so
            // DESEncrypt.Decrypt can reverse it.
            return DESEncrypt.Encrypt(strText, strKey);
        }
    }

    /// <summary>
    /// MD5摘要: 32位为完整的小写十六进制, 16位取其中间16位
    /// </summary>
    public class MD5
    {
        public static string Encrypt(string strText, int iLength)
        {
            // Null text is hashed as "".
            byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(strText ?? ""));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
                sb.Append(b.ToString("x2"));
            string s = sb.ToString();
            // 16 takes hex characters 8 to 23, i.e. hash bytes 4 to 11; any other iLength, not
            // only 32, returns all 32 characters.
            return iLength == 16 ? s.Substring(8, 16) : s;
        }
    }
}
