using System;
using System.Security.Cryptography;
using System.Text;

namespace Common.WinInterop.Cryptography
{
    public static class HashesEvaluator
    {
        /// <summary>
        /// Lowercase hex MD5 of the text's bytes; UTF-8 when encoding is null.
        /// </summary>
        public static string GetMD5HashString(string text, Encoding encoding)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash((encoding ?? Encoding.UTF8).GetBytes(text))).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
