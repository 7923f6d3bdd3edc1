using System;
using System.Globalization;
using System.IO;

namespace ADMIN
{
    /// <summary>
    /// The program log: one file per day (yyyy-MM-dd.log) in logSubFolder under the program folder.
    /// Every line is appended to the file at once, so nothing waits in memory.
    /// </summary>
    public static class Log
    {
        public enum Event
        {
            ProgramStarted,
            ProgramClosed,
            ShowFormc,
            BeforeCloseForm,
            FormOpen,
            FormClose
        }

        /// <summary>
        /// Relative to the program folder.
        /// </summary>
        public static string logSubFolder = @"LOGS\Bilard_Counter";

        /// <summary>
        /// Held while a line is written or old files are deleted.
        /// </summary>
        internal static readonly object sync = new object();

        private static string folder()
        {
            return PROCKI.exePathB + INI_FILES.mapPath(logSubFolder ?? "");
        }

        /// <summary>
        /// Appends "yyyy-MM-dd HH:mm:ss.fff text" to today's file when INIT.USELogs. Never throws.
        /// </summary>
        public static void Add(string text)
        {
            if (!INIT.USELogs) return;
            try
            {
                DateTime now = DateTime.Now;
                lock (sync)
                {
                    string dir = folder();
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ".log"),
                        now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + text + Environment.NewLine,
                        INI_FILES.utf8);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void AddException(Exception ex)
        {
            if (ex != null) Add(ex.ToString());
        }

        /// <summary>
        /// Deletes the .log files of logSubFolder dated (by name, else by last write) more than
        /// days days before today. Never throws.
        /// </summary>
        public static void deleteOldLogs(int days)
        {
            try
            {
                DateTime limit = DateTime.Today.AddDays(-days);
                lock (sync)
                {
                    string dir = folder();
                    if (!Directory.Exists(dir)) return;
                    foreach (string f in Directory.GetFiles(dir, "*.log"))
                    {
                        try
                        {
                            DateTime d;
                            if (!DateTime.TryParseExact(Path.GetFileNameWithoutExtension(f), "yyyy-MM-dd",
                                CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                            {
                                d = File.GetLastWriteTime(f).Date;
                            }
                            if (d < limit) File.Delete(f);
                        }
                        catch (Exception ex)
                        {
                            Add("Nie można usunąć starego logu " + f + ": " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
