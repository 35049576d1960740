/*
 * Packs strings for transfer between layers: Compress turns text into UTF-8, then GZip, then
 * Base64, and Decompress undoes those steps in reverse order. The web services call Decompress on
 * incoming filters and entities and Compress on some replies, so both ends must use this pair.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace NetTransport
{
    /// <summary>
    /// 网络传输: 层与层之间传递的字符串先压缩(GZip)再转成Base64文本; Compress 也可作字符串的扩展方法
    /// </summary>
    public static class NetTransport
    {
        #region 压缩
        /// <summary>
        /// 压缩字符串(UTF-8, GZip, Base64)
        /// </summary>
        public static string Compress(this string strValue)
        {
            // Null is treated as "", whose packed form is still a non-empty Base64 string because
            // GZip adds a header and trailer.
            byte[] data = Encoding.UTF8.GetBytes(strValue ?? "");
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    zip.Write(data, 0, data.Length);
                }
                // ToArray runs only after the inner using has disposed the GZipStream, so the
                // output includes the final block and trailer.
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        #endregion

        #region 解压缩
        /// <summary>
        /// 解压缩Compress得到的字符串
        /// </summary>
        public static string Decompress(string strValue)
        {
            // Null or "" returns "" without decoding; other text that is not Base64 throws
            // FormatException, and Base64 that is not GZip data throws from the GZipStream.
            if (string.IsNullOrEmpty(strValue))
                return "";
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(strValue)))
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
        #endregion
    }
}
