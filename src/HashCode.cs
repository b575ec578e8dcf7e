/*
 * Returns the MD5 digest of the string's UTF-8 bytes as 32 lowercase hex characters.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace OutlookToZip
{
    public static class HashCode
    {
        public static string GetMD5(string id)
        {
            byte[] result;
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
 
                byte[] data = Encoding.UTF8.GetBytes(id);

                result = md5.ComputeHash(data);

                md5.Clear();
            }

            // BitConverter gives dash-separated uppercase pairs; this makes them lowercase and
            // removes the dashes.
            return BitConverter.ToString(result).ToLower().Replace("-", "");
        }
    }
}
