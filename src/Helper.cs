using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace welrizo
{
    static class Helper
    {
        /// <summary>The error log in the data folder (the file fErrorlog packs).</summary>
        private static readonly string LogFile = ResourceStrings.GetString(22280);

        /// <summary>Appends one line to the log file in the given folder; a failed write is dropped.</summary>
        public static void Log(string path, string source, string message)
        {
            try
            {
                File.AppendAllText(path + LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + source + ": " + message + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        #region encryption
        // AES keys of the program's own files, derived in code: project files (EncryptString) and session logs (LEncrypt).
        private const string ProjectKey = "welrizo-project-file";
        private const string LogKey = "welrizo-session-log";

        private static Aes CreateAes(string passphrase)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(passphrase));
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(passphrase));
            }
            return aes;
        }

        private static string Encrypt(string plainText, string passphrase)
        {
            using (Aes aes = CreateAes(passphrase))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        private static string Decrypt(string cipherText, string passphrase)
        {
            using (Aes aes = CreateAes(passphrase))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        public static string EncryptString(string plainText)
        {
            return Encrypt(plainText, ProjectKey);
        }

        public static string DecryptString(string cipherText)
        {
            return Decrypt(cipherText, ProjectKey);
        }

        public static string LEncrypt(string plainText)
        {
            return Encrypt(plainText, LogKey);
        }

        public static string LDecrypt(string cipherText)
        {
            return Decrypt(cipherText, LogKey);
        }
        #endregion

        public static string GetMd5Hash(string input, bool upperCase)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(input)))
                {
                    sb.Append(b.ToString(upperCase ? "X2" : "x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Compares the numbers of two version texts part by part ("5.5.1" against "5.5"); a missing part counts as 0.
        /// A version without any number is not higher.
        /// </summary>
        public static bool checkCurrentVersionIsHigherOrEqual(string currentVersion, string minVersion)
        {
            MatchCollection current = Regex.Matches(currentVersion ?? "", @"\d+");
            MatchCollection min = Regex.Matches(minVersion ?? "", @"\d+");
            if (current.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < Math.Max(current.Count, min.Count); i++)
            {
                long c = i < current.Count ? long.Parse(current[i].Value) : 0;
                long m = i < min.Count ? long.Parse(min[i].Value) : 0;
                if (c != m)
                {
                    return c > m;
                }
            }
            return true;
        }

        /// <summary>A firmware image is a .bin file.</summary>
        public static bool checkIfFileIsFirmwareFile(string path)
        {
            return File.Exists(path) && Path.GetExtension(path).Equals(".bin", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True when the file can be sent as it is: a firmware file that is not empty.</summary>
        public static bool prepareFirmwareFile(string path)
        {
            return checkIfFileIsFirmwareFile(path) && new FileInfo(path).Length > 0;
        }

        /// <summary>True when the server answers at all (an HTTP error status is an answer too).</summary>
        public static bool CheckInternetConnection(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>"0011AABBCCDD" becomes "00:11:AA:BB:CC:DD".</summary>
        public static string FormatMacAddress(string mac)
        {
            return Regex.Replace(mac.ToUpper(), "(.{2})(?!$)", "$1:");
        }

        /// <summary>Keeps letters, digits, '_', '-' and spaces, so the text can name a file.</summary>
        public static string RemoveSpecialCharacters(string text)
        {
            return Regex.Replace(text, @"[^\w\- ]", "");
        }

        /// <summary>Splits a text at spaces into lines of at most maxLength characters (a longer word stays whole).</summary>
        public static List<string> splitToWords(string text, int maxLength)
        {
            List<string> lines = new List<string>();
            string line = "";
            foreach (string word in (text ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.Length > 0 && line.Length + 1 + word.Length > maxLength)
                {
                    lines.Add(line);
                    line = "";
                }
                line = line.Length == 0 ? word : line + " " + word;
            }
            if (line.Length > 0)
            {
                lines.Add(line);
            }
            return lines;
        }
    }
}
