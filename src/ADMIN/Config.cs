using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace ADMIN
{
    /// <summary>
    /// The program's INI file under the program folder. Each Write* saves the file at once, and a
    /// Read* with a missing or unreadable value returns the given default.
    /// </summary>
    public static class Config
    {
        private static string fileName = @"CONFIGS\Bilard_Counter.ini";
        private static INI_FILES ini;
        private static string iniPath;
        private static readonly object sync = new object();

        /// <summary>
        /// Relative to the program folder. Setting it (again) makes the next access read the file
        /// from disk.
        /// </summary>
        public static string FileName
        {
            get { return fileName; }
            set
            {
                lock (sync)
                {
                    fileName = value;
                    ini = null;
                }
            }
        }

        /// <summary>
        /// Used in this order when FileName is empty or not a valid path.
        /// </summary>
        public static string ifBadFileName1 = "";
        public static string ifBadFileName2 = "";

        private static bool isBad(string name)
        {
            return string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidPathChars()) >= 0;
        }

        private static string fullPath()
        {
            string name = fileName;
            if (isBad(name)) name = ifBadFileName1;
            if (isBad(name)) name = ifBadFileName2;
            if (isBad(name)) name = "Bilard_Counter.ini";
            return PROCKI.exePathB + INI_FILES.mapPath(name);
        }

        /// <summary>
        /// The loaded file; read again when the path has changed. Call inside lock (sync).
        /// </summary>
        private static INI_FILES Ini
        {
            get
            {
                string path = fullPath();
                if (ini == null || iniPath != path)
                {
                    iniPath = path;
                    try
                    {
                        ini = new INI_FILES(path, false, true);
                    }
                    catch (Exception ex)
                    {
                        Log.AddException(ex);
                        ini = new INI_FILES("", false, true);
                    }
                }
                return ini;
            }
        }

        /// <summary>
        /// Returns null when the key is missing.
        /// </summary>
        private static string read(string sect, string key)
        {
            lock (sync)
            {
                INI_FILES f = Ini;
                return f.isKeyExists(sect, key) ? f.ReadValue(sect, key) : null;
            }
        }

        private static void write(string sect, string key, string value)
        {
            lock (sync)
            {
                try
                {
                    INI_FILES f = Ini;
                    f.WriteValue(sect, key, value);
                    f.WriteIni(iniPath);
                }
                catch (Exception ex)
                {
                    Log.AddException(ex);
                }
            }
        }

        public static string ReadValue(string sect, string key, string def)
        {
            return read(sect, key) ?? def;
        }

        public static bool ReadBoolValue(string sect, string key, bool def)
        {
            bool v;
            return bool.TryParse(read(sect, key), out v) ? v : def;
        }

        public static int ReadIntValue(string sect, string key, int def)
        {
            int v;
            return int.TryParse(read(sect, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        public static double ReadDoubleValue(string sect, string key, double def)
        {
            double v;
            return double.TryParse(read(sect, key), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        /// <summary>
        /// Known colours are stored by name (so Color.Red reads back as Color.Red), others as "A,R,G,B".
        /// </summary>
        public static Color ReadColorValue(string sect, string key, Color def)
        {
            string s = read(sect, key);
            if (string.IsNullOrWhiteSpace(s)) return def;

            string[] p = s.Split(',');
            if (p.Length == 4)
            {
                int[] argb = new int[4];
                for (int i = 0; i < 4; i++)
                {
                    if (!int.TryParse(p[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out argb[i])
                        || argb[i] < 0 || argb[i] > 255) return def;
                }
                return Color.FromArgb(argb[0], argb[1], argb[2], argb[3]);
            }

            Color c = Color.FromName(s.Trim());
            return c.IsKnownColor ? c : def;
        }

        /// <summary>
        /// Reads a value stored by WriteMultiLineValue: \\ \r \n are turned back into \ CR LF.
        /// </summary>
        public static string ReadMultiLineValue(string sect, string key, string def)
        {
            string s = read(sect, key);
            if (s == null) return def;

            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    if (n == 'r') sb.Append('\r');
                    else if (n == 'n') sb.Append('\n');
                    else sb.Append(n);
                }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a value stored by WriteEncryptedValue; one that does not decrypt gives def.
        /// </summary>
        public static string ReadEncryptedValue(string sect, string key, string def)
        {
            string s = read(sect, key);
            if (s == null) return def;
            return INI_FILES.Decrypt(s) ?? def;
        }

        public static void WriteValue(string sect, string key, string value)
        {
            write(sect, key, value ?? "");
        }

        public static void WriteValue(string sect, string key, bool value)
        {
            write(sect, key, value.ToString());
        }

        public static void WriteValue(string sect, string key, int value)
        {
            write(sect, key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void WriteValue(string sect, string key, double value)
        {
            write(sect, key, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static void WriteValue(string sect, string key, Color value)
        {
            write(sect, key, value.IsKnownColor ? value.Name
                : string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", value.A, value.R, value.G, value.B));
        }

        /// <summary>
        /// Keeps a multi-line text on one INI line: \ becomes \\, CR \r and LF \n.
        /// </summary>
        public static void WriteMultiLineValue(string sect, string key, string value)
        {
            write(sect, key, (value ?? "").Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n"));
        }

        /// <summary>
        /// Stores the value AES-encrypted as one Base64 line, so it can't be read in the file.
        /// </summary>
        public static void WriteEncryptedValue(string sect, string key, string value)
        {
            write(sect, key, INI_FILES.Encrypt(value ?? ""));
        }
    }
}
