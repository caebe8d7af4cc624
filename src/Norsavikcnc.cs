using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CNCReportPlus
{
    /// <summary>
    /// Licence file decoding and the product licence code of this machine.
    /// </summary>
    public static class Norsavikcnc
    {
        /// <summary>
        /// A licence file holds the licence XML as Base64 text.
        /// </summary>
        public static string Decrypt3(string fileContents)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(fileContents.Trim()));
        }

        /// <summary>
        /// The licence code of this machine: a hash of what every platform reports about it, as
        /// 20 upper-case hex characters in groups of four, or all 64 when shortCode is false.
        /// </summary>
        public static string HDID(bool shortCode)
        {
            string machine = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform + "|" + Environment.UserDomainName;
            using (SHA256 sha = SHA256.Create())
            {
                string hex = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)).Select(b => b.ToString("X2")));
                if (!shortCode)
                {
                    return hex;
                }
                return string.Join("-", Enumerable.Range(0, 5).Select(i => hex.Substring(i * 4, 4)));
            }
        }
    }
}
