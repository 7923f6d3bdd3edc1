using System;
using System.IO;
using Microsoft.Win32;

namespace ADMIN
{
    /// <summary>
    /// Start-up switches set in Form1() and the few actions that go with them.
    /// </summary>
    public static class INIT
    {
        public static int MinPassLength = 4;
        public static bool AllowSaveFormSize = true;
        public static bool USELogs = true;
        public static bool USEConfig = true;
        public static bool RunWithWindows = false;
        public static bool RunMinimizedToTray = false;
        public static bool MinimizeToTray = false;

        /// <summary>
        /// Seconds the splash waits at start; kept in the init config (SAVE_INIT_CONFIG /
        /// LOAD_INIT_CONFIG).
        /// </summary>
        public static int WaitAfterRun = 0;
        public static bool IsConfigEncrypted = false;
        public static bool AllowConfigNotEncrypted = true;
        public static bool CatchCriticalException = true;
        public static bool autoClose = false;
        public static int autoCloseTime = 4;
        public static bool customMessageBoxes = false;
        public static bool messageBoxesToLog = false;
        public static bool UseDB = false;
        public static string splashHeader = "";
        public static string splashProgramName = "";
        public static string splashAdditionalInfo = "";
        public static string splashCopyright = "";
        public static bool disablePremamentUseDB = false;
        public static bool disablePremamentToTray = false;
        public static int stepsSpeed = 50;
        public static bool preventMultiRuns = false;

        private const string initSect = "INIT";
        private const string runKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static string initFileName()
        {
            return PROCKI.exePathB + INI_FILES.mapPath(@"CONFIGS\INIT.ini");
        }

        /// <summary>
        /// Smaller fonts on screens scaled above 125 %.
        /// </summary>
        public static void WIN10_BIG_FONTS_FIX()
        {
            FontSizes.LOAD_DEFAULTS();
        }

        /// <summary>
        /// Writes WaitAfterRun to the init config (CONFIGS\INIT.ini), read at the next start.
        /// </summary>
        public static void SAVE_INIT_CONFIG()
        {
            try
            {
                string f = initFileName();
                using (INI_FILES ini = new INI_FILES(f, false, true))
                {
                    ini.WriteValue(initSect, "WaitAfterRun", WaitAfterRun);
                    ini.WriteIni(f);
                }
            }
            catch (Exception ex)
            {
                Log.AddException(ex);
            }
        }

        /// <summary>
        /// Reads WaitAfterRun back from the init config; without the file or a number it stays.
        /// </summary>
        public static void LOAD_INIT_CONFIG()
        {
            try
            {
                string f = initFileName();
                if (!File.Exists(f)) return;
                using (INI_FILES ini = new INI_FILES(f, false, true))
                {
                    int v;
                    if (int.TryParse(ini.ReadValue(initSect, "WaitAfterRun"), out v) && v >= 0) WaitAfterRun = v;
                }
            }
            catch (Exception ex)
            {
                Log.AddException(ex);
            }
        }

        /// <summary>
        /// Adds or removes the program's entry in HKCU\...\Run (start with the system). Errors are
        /// logged, never thrown.
        /// </summary>
        public static void setRunWithWindows(bool run)
        {
            try
            {
                string name = typeof(INIT).Assembly.GetName().Name;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
                {
                    if (run) key.SetValue(name, "\"" + typeof(INIT).Assembly.Location + "\"");
                    else key.DeleteValue(name, false);
                }
            }
            catch (Exception ex)
            {
                Log.AddException(ex);
            }
        }

        /// <summary>
        /// Called when the program closes. Config and Log write to disk at once; taking the log
        /// lock lets a line being written by another thread finish first.
        /// </summary>
        public static void UNLOAD()
        {
            lock (Log.sync)
            {
            }
        }
    }
}
