/*
 * Keeps an INI file as a case-insensitive map of sections, each a case-insensitive key/value map.
 * ReadValue, WriteValue and isKeyExists touch only that memory. Nothing reaches disk until
 * WriteIni, so call it before Dispose, which empties the map. Encrypt and Decrypt are separate
 * static helpers that share one lazily derived AES key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ADMIN
{
    /// <summary>
    /// One INI file held in memory: "[section]" lines and "key=value" lines, names case-insensitive.
    /// The file is read once in the constructor; WriteIni writes the whole content back.
    /// Every caller here opens plain files (isEncrypted false); Config keeps its encrypted values
    /// one by one through Encrypt/Decrypt.
    /// </summary>
    public class INI_FILES : IDisposable
    {
        /// <summary>
        /// Set from the constructor argument; WriteIni writes to the path it is given, not to this
        /// one.
        /// </summary>
        public string FileName;

        private Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// UTF-8 without a byte order mark, also used by Log. Reading uses Encoding.UTF8, which
        /// skips a leading mark if the file has one.
        /// </summary>
        internal static readonly Encoding utf8 = new UTF8Encoding(false);

        public INI_FILES(string fileName, bool isEncrypted, bool allowNotEncrypted)
        {
            FileName = fileName;

            // A missing file or empty name leaves the map empty, so the first WriteIni creates the
            // file. An existing file that cannot be read throws out of the constructor.
            if (!string.IsNullOrEmpty(fileName) && File.Exists(mapPath(fileName)))
            {
                parse(File.ReadAllText(mapPath(fileName), Encoding.UTF8));
            }
        }

        public string ReadValue(string Section, string Key)
        {
            Dictionary<string, string> s;
            string v;
            // A missing section or key gives "", the same as an empty stored value; isKeyExists
            // tells them apart.
            if (sections.TryGetValue(Section, out s) && s.TryGetValue(Key, out v)) return v;
            return "";
        }

        public void WriteValue(string Section, string Key, object Value)
        {
            Dictionary<string, string> s;
            if (!sections.TryGetValue(Section, out s))
            {
                s = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                sections.Add(Section, s);
            }
            // A null Value is stored as ""; other values go through ToString, so the int 5 becomes
            // "5".
            s[Key] = Value == null ? "" : Value.ToString();
        }

        public bool isKeyExists(string Section, string Key)
        {
            Dictionary<string, string> s;
            return sections.TryGetValue(Section, out s) && s.ContainsKey(Key);
        }

        /// <summary>
        /// Writes every section to fileName, creating its folder.
        /// </summary>
        public void WriteIni(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> s in sections)
            {
                sb.Append('[').Append(s.Key).Append("]\r\n");
                foreach (KeyValuePair<string, string> kv in s.Value)
                {
                    sb.Append(kv.Key).Append('=').Append(kv.Value).Append("\r\n");
                }
                sb.Append("\r\n");
            }

            string path = mapPath(fileName);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            File.WriteAllText(path, sb.ToString(), utf8);
        }

        public void Dispose()
        {
            // Replaces the map rather than clearing it, so unsaved values are dropped but later
            // reads and writes still work.
            sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        }

        private void parse(string text)
        {
            Dictionary<string, string> current = null;
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                string t = line.Trim();
                // After trimming, blank lines and lines starting with ';' or '#' are skipped, so
                // such a line is never read as a key.
                if (t.Length == 0 || t[0] == ';' || t[0] == '#') continue;

                if (t[0] == '[' && t[t.Length - 1] == ']')
                {
                    // Names are trimmed and a repeated header reopens the existing section, so "[
                    // A ]" and a later "[a]" share one map.
                    string name = t.Substring(1, t.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current))
                    {
                        current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        sections.Add(name, current);
                    }
                    continue;
                }

                int eq = line.IndexOf('=');
                // Key lines before the first header, and lines without '=', are dropped.
                if (current == null || eq < 0) continue;
                // Only the key is trimmed; the value is everything after the first '=', spaces
                // included, so " k = v " gives key "k" and value " v ". A repeated key keeps its
                // last value.
                current[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
            }
        }

        /// <summary>
        /// Paths are written with '\' in the program; on Linux that is turned into '/'.
        /// </summary>
        internal static string mapPath(string path)
        {
            if (Path.DirectorySeparatorChar == '\\' || path == null) return path;
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static byte[] key;

        private static byte[] Key
        {
            get
            {
                // Derived once with PBKDF2 (1000 iterations) into 32 bytes, an AES-256 key, then
                // cached for every later call.
                if (key == null)
                {
                    byte[] salt = Encoding.ASCII.GetBytes("ADMIN.INI_FILES.salt");
                    using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("Zegar-Bilardowy/CONFIG/2024", salt, 1000))
                    {
                        key = kdf.GetBytes(32);
                    }
                }
                return key;
            }
        }

        /// <summary>
        /// AES-256 with a fresh IV placed before the cipher text; the result is one Base64 line.
        /// </summary>
        internal static string Encrypt(string plain)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.GenerateIV();
                byte[] data = utf8.GetBytes(plain ?? "");
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    // The Aes defaults are CBC with PKCS7 padding, so a 5-byte text, or an empty
                    // one, gives one 16-byte block. With the 16-byte IV that makes 32 bytes, or 44
                    // Base64 characters.
                    byte[] cipher = enc.TransformFinalBlock(data, 0, data.Length);
                    byte[] all = new byte[aes.IV.Length + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, all, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipher, 0, all, aes.IV.Length, cipher.Length);
                    return Convert.ToBase64String(all);
                }
            }
        }

        /// <summary>
        /// Returns null when the text is not something Encrypt produced with this key.
        /// </summary>
        internal static string Decrypt(string base64)
        {
            try
            {
                byte[] all = Convert.FromBase64String(base64);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Key;
                    // BlockSize is 128 bits, so the first 16 bytes are the IV; 16 bytes or fewer
                    // leave no cipher text.
                    int ivLen = aes.BlockSize / 8;
                    if (all.Length <= ivLen) return null;
                    byte[] iv = new byte[ivLen];
                    Buffer.BlockCopy(all, 0, iv, 0, ivLen);
                    aes.IV = iv;
                    using (ICryptoTransform dec = aes.CreateDecryptor())
                    {
                        byte[] plain = dec.TransformFinalBlock(all, ivLen, all.Length - ivLen);
                        // The strict decoder throws on invalid UTF-8, so bad Base64, padding
                        // errors and undecodable bytes all reach the catch and give null.
                        return new UTF8Encoding(false, true).GetString(plain);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
