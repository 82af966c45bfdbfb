// Stand-in for the FoxLearn.License library, which no registry here serves. It holds only the
// members that src/Class/License.cs calls. It makes no key and accepts none: GenerateKey, ValidKey
// and DisassembleKey always refuse, so the licence check stays in force. The computer id comes
// from this machine, and the licence file is written and read as plain text lines.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FoxLearn.License
{
    public enum LicenseType { STANDARD, LIFETIME }

    public enum Edition { STANDARD, PREMIUM }

    public class KeyValuesClass
    {
        public LicenseType Type { get; set; }
        public byte Header { get; set; }
        public byte Footer { get; set; }
        public byte ProductCode { get; set; }
        public Edition Edition { get; set; }
        public int Version { get; set; }
        public DateTime Expiration { get; set; }
    }

    public class LicenseInfo
    {
        public string ProductKey { get; set; }
        public string FullName { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
    }

    public static class ComputerInfo
    {
        /// <summary>
        /// Id of this computer: a hash of its name and processor count.
        /// </summary>
        public static string GetComputerId()
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + Environment.ProcessorCount));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }

    public class KeyManager
    {
        /// <summary>
        /// productId binds the keys to one computer; with no key ever accepted, it is not read.
        /// </summary>
        public KeyManager(string productId)
        {
        }

        public bool GenerateKey(KeyValuesClass values, ref string key)
        {
            return false;
        }

        public bool ValidKey(ref string key)
        {
            return false;
        }

        public bool DisassembleKey(string key, ref KeyValuesClass values)
        {
            return false;
        }

        public void SaveSuretyFile(string path, LicenseInfo info)
        {
            File.WriteAllLines(path, new[] { info.ProductKey, info.FullName, info.Day.ToString(), info.Month.ToString(), info.Year.ToString() });
        }

        public void LoadSuretyFile(string path, ref LicenseInfo info)
        {
            string[] lines = File.ReadAllLines(path);
            info.ProductKey = lines.Length > 0 ? lines[0] : "";
            if (lines.Length >= 5)
            {
                info.FullName = lines[1];
                info.Day = int.Parse(lines[2]);
                info.Month = int.Parse(lines[3]);
                info.Year = int.Parse(lines[4]);
            }
        }
    }
}
