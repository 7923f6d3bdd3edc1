/*
 * Two static helpers share this file. FontSizes keeps three point sizes in the Config section
 * "fontsSize" and pushes them down a control tree. Lang keeps one INI_FILES instance opened from a
 * file under PROCKI.exePathB plus "LANGUAGES\" and maps form, control and menu names to display
 * text. controlsToLangIni writes a form's current texts as keys, setLanguage reads them back, and
 * getText, globalText and formatText serve single strings. All of them use the shared ini, so
 * InitLang (normally through LOAD) must run first, or lookups return their defaults.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

using System.Windows.Forms;

using static ADMIN.PROCKI;
using static ADMIN.Config;
namespace ADMIN

{
    /// <summary>
    /// Sizes are in points; a size of zero or less makes setFormFontSize leave that kind of control
    /// unchanged.
    /// </summary>
    class FontSizes
    {
        public static double textFontSize = 9;
        public static double gridFontSize = 8;
        public static double buttonFontSize = 10;
        static string sect = "fontsSize";
        /// <summary>
        /// Each read passes the field's current value as the fallback, so a missing key keeps the
        /// compiled default, or whatever LOAD_DEFAULTS set if it ran before this.
        /// </summary>
        public static void LOAD()
        {

            textFontSize = Config.ReadDoubleValue(sect, "textFontSize", textFontSize);
            gridFontSize = Config.ReadDoubleValue(sect, "gridFontSize", gridFontSize);
            buttonFontSize = Config.ReadDoubleValue(sect, "buttonFontSize", buttonFontSize);
        }

        public static void SAVE()
        {

            Config.WriteValue(sect, "textFontSize", textFontSize);
            Config.WriteValue(sect, "gridFontSize", gridFontSize);
            Config.WriteValue(sect, "buttonFontSize", buttonFontSize);
        }

        /// <summary>
        /// Walks the control tree depth-first. Button and XButton take buttonFontSize, DataGrid
        /// takes gridFontSize, and every other control takes textFontSize. An ignore flag turns
        /// that kind into -1, which skips it. Children are visited even when their parent was
        /// skipped.
        /// </summary>
        public static void setFormFontSize(Control c, bool ignoreButtonsSize = false, bool ignoreGridsSize = false)
        {
            double v = textFontSize;
            if (c is Button || c is XButton)
            {
                if (ignoreButtonsSize) v = -1;
                else v = buttonFontSize;
            }

            if (c is DataGrid)
            {
                if (ignoreGridsSize) v = -1;
                else v = gridFontSize;
            }

            if (v > 0)
            {
                // Font is immutable, so a new one is built with the same family and style;
                // GraphicsUnit.Point keeps the size in points whatever unit the old font used.
                c.Font = new System.Drawing.Font(
                 c.Font.FontFamily, (float)v,  c.Font.Style,
                                       System.Drawing.GraphicsUnit.Point);
            }


            if (c.HasChildren)
            {
                foreach (Control child in c.Controls) setFormFontSize(child, ignoreButtonsSize, ignoreGridsSize);
            }
        }

        /// <summary>
        /// Drops all three sizes to 8 when the applied DPI scale is above 125 percent: 144 gives
        /// 144/96 = 1.5 and shrinks them, while 120 gives exactly 1.25 and keeps them. A missing
        /// key, or any exception such as a value that is not an int, leaves the sizes as they were.
        /// </summary>
        internal static void LOAD_DEFAULTS()
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics"))
                {
                    if (key != null)
                    {
                        object v = key.GetValue("AppliedDPI");
                        if (v != null)
                        {
                            double dpi = (int)v;

                            if ((dpi / 96) > 1.25)
                            {
                                textFontSize = 8;
                                gridFontSize = 8;
                                buttonFontSize = 8;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }

    public class Lang
    {

        /// <summary>
        /// Null until InitLang first runs; until then every lookup falls back to its default or an
        /// empty string.
        /// </summary>
        static INI_FILES ini;

        /// <summary>
        /// Path used by the last InitLang or WriteLang; WriteLang() with no argument saves back to
        /// it.
        /// </summary>
        private static string currentFileName = "";
        private static bool IsEncrypted = false;
        private static bool AllowToNotEncrypted = true;

        /// <summary>
        /// When true, lookups that take a default return it without reading the file. LOAD sets it
        /// from Config and InitLang sets it when the requested file does not exist; only LOAD can
        /// clear it.
        /// </summary>
        public static bool isBuildInLanguage = false;

        public static string currentLanguage;

        public static string sect = "LANGUAGE";

        /// <summary>
        /// Fallback words, used until LOAD overwrites them; _of stays null until then, so OF
        /// returns null before LOAD.
        /// </summary>
        static string _yes = "Yes";
        static string _no = "No";
        static string _cancel = "Cancel";
        static string _warning = "Warning";
        static string _attention = "Attention";
        static string _error = "Error";
        static string _ok = "OK";
        static string _ignore = "Ignore";
        static string _abort = "Abort";
        static string _retry = "Retry";
        static string _repeat = "Repeat";
        static string _info = "Information";
        static string _of;

        /// <summary>
        /// A non-empty locale names a file in the LANGUAGES folder, with ".ini" added when absent,
        /// so "pl-PL" becomes pl-PL.ini. The folder is created if missing. In both branches the old
        /// ini is disposed before the new one is opened; a missing file still gets its path and
        /// switches on isBuildInLanguage. An empty locale saves the open file to its own name
        /// first, then opens an ini with no file name.
        /// </summary>
        public static void InitLang(string locale)
        {
            if (!string.IsNullOrEmpty(locale))
            {
                if (
                    !locale.EndsWith(".ini",
                    StringComparison.OrdinalIgnoreCase))
                {
                    locale += ".ini";
                }

                string fname = PROCKI.exePathB + "LANGUAGES\\" + locale;

                string dir = Path.GetDirectoryName(fname);

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                if (File.Exists(fname))
                {
                    if (ini != null) ini.Dispose();

                    ini = new INI_FILES(fname, IsEncrypted, AllowToNotEncrypted);
                    currentFileName = fname;
                }
                else
                {

                    currentFileName = fname;
                    if (ini != null) ini.Dispose();
                    ini = new INI_FILES(fname, IsEncrypted, AllowToNotEncrypted);
                    isBuildInLanguage = true;
                }
            }
            else
            {
                // Saving before disposal keeps any keys added through WriteValue since the file
                // was opened.
                if (ini != null)
                {
                    if (!string.IsNullOrEmpty(ini.FileName))
                    {
                        ini.WriteIni(ini.FileName);
                    }
                    ini.Dispose();
                }

                
                ini = new INI_FILES("", IsEncrypted, AllowToNotEncrypted);
            }
        }

        public static void WriteLang()
        {

            WriteLang(currentFileName, true);
        }




        /// <summary>
        /// Without withPath, or when the name has no backslash, only the file name is kept and
        /// placed in the LANGUAGES folder with ".ini" added: "de" and "C:\x\de.ini" both become
        /// LANGUAGES\de.ini. With withPath and a backslash, the path is used as given. Errors are
        /// logged, not thrown.
        /// </summary>
        public static void WriteLang(string locale, bool withPath = false)
        {
            try
            {
                if (ini != null)
                {
                    if (!withPath || locale.IndexOf("\\") < 0)
                    {
                        if (!locale.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
                        {
                            locale += ".ini";
                        }

                        locale = PROCKI.exePathB + "LANGUAGES\\" + Path.GetFileName(locale);
                    }
                    ini.WriteIni(locale);
                    currentFileName = locale;
                }
            }

            catch (Exception e)
            {
                Log.AddException(e);
            }
        }


        /// <summary>
        /// An empty string stands for a missing ini, a failed read and a value stored empty alike.
        /// </summary>
        public static string ReadValue(string Section, string Key)
        {
            if (ini == null) return "" ;
            try { return ini.ReadValue(Section, Key); }
            catch (Exception e) { Log.AddException(e); }
            return "" ;
        }

        /// <summary>
        /// A missing or empty value yields valueIfNull, so a key stored empty cannot blank a
        /// control.
        /// </summary>
        public static string ReadValue(string Section, string Key, string valueIfNull )
        {
            if (isBuildInLanguage) return valueIfNull;
            
            string s = ReadValue(Section, Key);
            if (string.IsNullOrEmpty(s)) s = valueIfNull;
            return s;
        }

        /// <summary>
        /// Unlike the three-argument ReadValue, this reads the file even when isBuildInLanguage is
        /// set.
        /// </summary>
        public static string ReadMultiLineValue(string Section, string Key, string valueIfNull)
        {
            string s = ReadValue(Section, Key);
            if (string.IsNullOrEmpty(s)) s = valueIfNull;
            return PROCKI.StringToNonPrintingChars(s);
        }
        

        /// <summary>
        /// Stores Value on one line: CR is dropped and LF becomes backslash plus n, so "A\r\nB" is
        /// stored as A\nB; the readers turn that back into line breaks. An existing key is kept
        /// unless overvrite is set. A null Value throws on ToString and is logged, while errors
        /// from the ini write are swallowed.
        /// </summary>
        public static void WriteValue(string Section, string Key, Object Value, bool overvrite)
        {
            if (ini == null) return;

            try
            {
                Value = Value.ToString().Replace("\r", "").Replace("\n", "\\n");
                try {
                    if (!ini.isKeyExists(Section, Key) | overvrite) ini.WriteValue(Section, Key, Value);
                 }catch { }
            }
            catch (Exception e)
            {
                Log.AddException(e);
            }

           
        }


        /// <summary>
        /// Writes a form's texts into the section named after the form: the title under the form's
        /// own name, and controls and menu items under their Name. All keys share one section, so
        /// two controls with the same Name in different containers land on one key, and with
        /// overwrite the one visited last wins.
        /// </summary>
        public static void controlsToLangIni(Form f, System.ComponentModel.IContainer components, bool overwrite)
        {
            string sect = f.Name;
            WriteValue(sect, f.Name, cleanValue(f.Text), overwrite);
            enumChildrenToLangIni(sect, f.Controls, overwrite);


            if (components != null)
            {
                for (int i = 0; i < components.Components.Count; i++)
                {
                    if (components.Components[i] != null)
                    {
                        System.ComponentModel.IComponent cmp = components.Components[i];

                        if (cmp is ContextMenuStrip)
                        {
                            foreach (ToolStripItem tt in ((ContextMenuStrip)cmp).Items)
                            {
                                // Item text is written without cleanValue and relies on
                                // WriteValue's own conversion. Items with empty text are skipped,
                                // but their sub-items are still visited.
                                if (!string.IsNullOrEmpty(tt.Text))
                                    WriteValue(sect, tt.Name, tt.Text, overwrite);

                                if (tt is ToolStripMenuItem)
                                {
                                    ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                                    if (chn.DropDownItems != null)
                                    {
                                        foreach (ToolStripItem st in chn.DropDownItems)
                                            enumMenuChildrensToLang(sect, st, overwrite);
                                    }
                                }
                            }
                        }
                        else if (cmp is MenuStrip)
                        {
                            foreach (ToolStripItem tt in ((MenuStrip)cmp).Items)
                            {
                                if (!string.IsNullOrEmpty(tt.Text))
                                    WriteValue(sect, tt.Name, tt.Text, overwrite);

                                if (tt is ToolStripMenuItem)
                                {
                                    ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                                    if (chn.DropDownItems != null)
                                    {
                                        foreach (ToolStripItem st in chn.DropDownItems)
                                            enumMenuChildrensToLang(sect, st, overwrite);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private static void enumMenuChildrensToLang(string sect, ToolStripItem tt, bool overwrite)
        {

            if (!string.IsNullOrEmpty(tt.Text))
                WriteValue(sect, tt.Name, tt.Text, overwrite);

            if (tt is ToolStripMenuItem)
            {
                ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                if (chn.DropDownItems != null)
                {
                    foreach (ToolStripItem st in chn.DropDownItems)
                        enumMenuChildrensToLang(sect, st, overwrite);
                }
            }
        }

        /// <summary>
        /// Does the same conversion as WriteValue, so a value cleaned here passes through unchanged
        /// a second time.
        /// </summary>
        private static string cleanValue(string value)
        {
            if (value == null) return "";
            return value.Replace("\r", "").Replace("\n", "\\n");
        }

        /// <summary>
        /// A control tagged "Ignore" (any case) is skipped along with its children. A ComboBox
        /// stores its items, each followed by ";", so "A" and "B" give "A;B;", and it is written
        /// even with no items. Other controls store non-empty Text and are entered, but ComboBox
        /// and MenuStrip children are not.
        /// </summary>
        private static void enumChildrenToLangIni(string sect, Control.ControlCollection controls, bool overwrite)
        {
            foreach (Control cc in controls)
            {
                if (cc != null)
                {
                    if (cc.Tag == null || (cc.Tag != null &&
                        !cc.Tag.ToString().Equals("Ignore", StringComparison.OrdinalIgnoreCase)))
                    {
                        if (cc is ComboBox)
                        {
                            ComboBox c = (ComboBox)cc;
                            string val = "";

                            foreach (string s in c.Items)
                            {
                                val += s + ";";
                            }
                            WriteValue(sect, cc.Name, cleanValue(val), overwrite);

                        }
                        else if (cc is MenuStrip)
                        {
                            foreach (ToolStripItem tt in ((MenuStrip)cc).Items)
                            {
                                if (!string.IsNullOrEmpty(tt.Text))
                                    WriteValue(sect, tt.Name, tt.Text, overwrite);

                                if (tt is ToolStripMenuItem)
                                {
                                    ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                                    if (chn.DropDownItems != null)
                                    {
                                        foreach (ToolStripItem st in chn.DropDownItems)
                                            enumMenuChildrensToLang(sect, st, overwrite);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(cc.Text))
                                WriteValue(sect, cc.Name, cleanValue(cc.Text), overwrite);

                            if (cc.HasChildren && cc.Controls != null)
                            {
                                enumChildrenToLangIni(sect, cc.Controls, overwrite);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads each text back from the form's section, or from sectOverride, and keeps the
        /// current text when nothing is stored. Literal \n sequences in the title are removed, not
        /// turned into breaks. Among components only ContextMenuStrip is translated; a MenuStrip is
        /// translated only when it sits on the form as a control.
        /// </summary>
        public static void setLanguage(Form f, System.ComponentModel.IContainer components, string sectOverride = null)
        {
            


            string sect = f.Name;
            if (sectOverride != null) sect = sectOverride;

            f.Text = ReadValue(sect, f.Name, f.Text).Replace("\\n", "");
            enumChildrenSetLangIni(sect, f.Controls);


            if (components != null)
            {
                for (int i = 0; i < components.Components.Count; i++)
                {
                    System.ComponentModel.IComponent cmp = components.Components[i];

                    if (cmp is ContextMenuStrip)
                    {
                        foreach (ToolStripItem tt in ((ContextMenuStrip)cmp).Items)
                        {
                            tt.Text = ReadValue(sect, tt.Name, tt.Text);

                            if (tt is ToolStripMenuItem)
                            {
                                ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                                if (chn.DropDownItems != null)
                                {
                                    foreach (ToolStripItem st in chn.DropDownItems)
                                        enumMenuChildrens(sect, st);
                                }
                            }
                        }
                    }
                }
            }
        }

        private static void enumMenuChildrens(string sect, ToolStripItem tt)
        {
                tt.Text = ReadValue(sect, tt.Name, tt.Text);

            if (tt is ToolStripMenuItem)
            {
                ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                if (chn.DropDownItems != null)
                {
                    foreach (ToolStripItem st in chn.DropDownItems)
                        enumMenuChildrens(sect, st);
                }
            }
        }

        /// <summary>
        /// Skips "Ignore"-tagged subtrees like the collector, but enters the children of every
        /// control it translates, ComboBox and MenuStrip included. For other controls a literal \n
        /// becomes CR LF, and exceptions from setting Text are ignored.
        /// </summary>
        private static void enumChildrenSetLangIni(string sect, Control.ControlCollection controls)
        {
            foreach (Control cc in controls)
            {
                if (cc.Tag == null || (cc.Tag != null &&
                     !cc.Tag.ToString().Equals("Ignore", StringComparison.OrdinalIgnoreCase)))
                {
                    if (cc is ComboBox)
                    {
                        ComboBox c = (ComboBox)cc;
                        // If the key is absent, the fallback is the box's current Text, which then
                        // goes through the same split.
                        string val = ReadValue(sect, cc.Name, cc.Text);

                        if (  (cc.Tag == null || cc.Tag.ToString().ToUpper() != "IGNORE") && !string.IsNullOrWhiteSpace(val))
                        {

                            // The stored text is split on ";" and written into the items by
                            // position. Pieces beyond the current item count are appended, and
                            // items past the stored count are kept. The trailing ";" that the
                            // collector writes after the last item opens no piece.
                            if (val.EndsWith(";")) val = val.Substring(0, val.Length - 1);
                            string[] pozycje = val.Split(';');

                            // Catches a stored value of only ";", which trimming leaves empty and
                            // Split turns into one empty piece.
                            if (pozycje.Length > 0 && !(pozycje.Length == 1 && string.IsNullOrEmpty(pozycje[0])))
                            {
                                for (int z = 0; z < pozycje.Length; z++)
                                {
                                    if (c.Items.Count > z) c.Items[z] = pozycje[z];
                                    else c.Items.Add(pozycje[z]);

                                }
                            }
                        }

                    }
                    else if (cc is MenuStrip)
                    {
                        foreach (ToolStripItem tt in ((MenuStrip)cc).Items)
                        {
                                tt.Text = ReadValue(sect, tt.Name, tt.Text);

                            if (tt is ToolStripMenuItem)
                            {
                                ToolStripMenuItem chn = (ToolStripMenuItem)tt;
                                if (chn.DropDownItems != null)
                                {
                                    foreach (ToolStripItem st in chn.DropDownItems)
                                        enumMenuChildrens(sect, st);
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            cc.Text = ReadValue(sect, cc.Name, cc.Text).Replace("\\n", "\r\n");
                        }
                        catch
                        {
                        }
                    }
                    if (cc.HasChildren)
                        enumChildrenSetLangIni(sect, cc.Controls);
                }
            }
        }

        public static string lastGet = "";
        /// <summary>
        /// An empty defVal becomes the key, so the key doubles as the shown text. The key loses
        /// spaces, CR, LF and "/" and is trimmed, while the default keeps them: "Save as/copy" is
        /// looked up as Saveascopy. Literal \n becomes CR LF, except in built-in mode, where the
        /// default comes back untouched.
        /// </summary>
        public static string getText(Form f, string key, string defVal = "")
        {

            if (string.IsNullOrEmpty(defVal)) defVal = key;

            if (isBuildInLanguage)
            {
                lastGet = defVal;
                return defVal;
            }

            lastGet = ReadValue(f.Name, key
                  .Replace(" ", "")
                .Replace("\r", "")
                .Replace("\n", "")
                .Replace("/", "")
                .Trim(), defVal).Replace("\\n", "\r\n");
            return lastGet;


        }

        /// <summary>
        /// Takes an explicit section name, so code without a Form can have its own section;
        /// myLogText uses "myLogText".
        /// </summary>
        public static string getText(string sect, string key, string defVal = "")
        {

            if (string.IsNullOrEmpty(defVal)) defVal = key;

            if (isBuildInLanguage)
            {
                lastGet = defVal;
                return defVal;
            }
            lastGet = ReadValue(sect, key
                  .Replace(" ", "")
                .Replace("\r", "")
                .Replace("\n", "").Replace("/", "")
                .Trim(), defVal).Replace("\\n", "\r\n");
            return lastGet;


        }


        /// <summary>
        /// Fills {0} to {3} of the stored format string, and unused parameters are ignored: "{0} of
        /// {1} files" with "3" and "10" gives "3 of 10 files". The key keeps "/", and an empty def
        /// is not replaced by the key. A placeholder such as {4} makes String.Format throw an
        /// uncaught FormatException. The \n conversion runs after formatting, so it also reaches
        /// the parameters.
        /// </summary>
        public static string formatText(Form f, string text, string def, string param1, string param2 = "", string param3="", string param4="")
        {
            return String.Format(ReadValue(f.Name,
               text.Replace(" ", "")
              .Replace("\r", "")
              .Replace("\n", "").Trim(), def), param1, param2, param3, param4).Replace("\\n", "\r\n");
        }

        /// <summary>
        /// An empty key returns defVal as given, even empty; otherwise an empty defVal becomes the
        /// key. Keys are read from GLOBAL and lose spaces, CR and LF but keep "/".
        /// </summary>
        public static string globalText(string key, string defVal = "")
        {

            if (string.IsNullOrEmpty(key)) { return defVal; }

            if (string.IsNullOrEmpty(defVal)) defVal = key;

            if (isBuildInLanguage) return defVal;
            
            return ReadValue("GLOBAL", key.Replace(" ", "").Replace("\r", "").Replace("\n", "").Trim(), defVal).Replace("\\n", "\r\n");
        }

        /// <summary>
        /// In built-in mode globalText returns the default unconverted, so this replacement is what
        /// turns its \n into breaks; it also converts \n in the parameters.
        /// </summary>
        public static string globalTextFormated(string key, string defVal = "", string param="", string param2="")
        {

            return String.Format(globalText(key, defVal), param, param2).Replace("\\n", "\r\n");
        }

        


        /// <summary>
        /// Opens controlsGrabber.ini, writes all of the form's texts with overwrite on, and saves.
        /// Lookups then read this file until InitLang runs again, and if it did not exist,
        /// isBuildInLanguage is now set.
        /// </summary>
        public static void collect(Form f, System.ComponentModel.IContainer components)
        {
            InitLang("controlsGrabber");
            controlsToLangIni(f, components, true);
            WriteLang();
        }

        /// <summary>
        /// The flag and file name come from Config before the file is opened, and the cached words
        /// are read last, because globalText depends on both. currentLanguage defaults to the
        /// culture name, e.g. "pl-PL". In built-in mode InitLang("") first saves any open file.
        /// </summary>
        public static void LOAD()
        {

            
            string ci = System.Globalization.CultureInfo.CurrentCulture.Name;



            isBuildInLanguage = Config.ReadBoolValue(sect, "publicLanguage", false);
            currentLanguage = Config.ReadValue(sect, "currentLanguage", ci);

            if (!isBuildInLanguage) { InitLang(currentLanguage); }
            else { InitLang(""); }

            // An empty default makes globalText use the key, so in built-in mode _error becomes
            // "ERROR", not the initial "Error".
            _yes = globalText("Yes", "");
            _no = globalText("No", "");
            _cancel = globalText("Cancel", "");
            _ok = globalText("OK", "");

            _warning = globalText("Warning", "");
            _attention = globalText("Attention", "");
            _error = globalText("ERROR", "");
            _ignore = globalText("Ignore", "");
            _abort = globalText("Abort", "");
            _retry = globalText("Retry", ""); ;
            _repeat = globalText("Repeat", ""); ;
            _info = globalText("Information", "");
            // Padded with a space on each side: untranslated, "3" + OF + "10" gives "3 of 10".
            _of = " " + globalText("of", "") + " ";

            // FastQuestion gets yes, no, cancel and warning, in that order. Both MessageBox arrays
            // get the same ten entries, with the error and attention titles suffixed " !!!".
            FastQuestion.langTranslteArray = new string[] {
                _yes, _no, _cancel, _warning+" !!!"
            };

            MessageBox.MessageBoxesTextEN = new string[] {
                _error+" !!!", _attention+" !!!", _abort, _retry, _ignore, _ok
                   , _cancel, _repeat, _yes,  _no
            };

            MessageBox.MessageBoxesTextPL = new string[] {
                 _error+" !!!", _attention+" !!!", _abort, _retry, _ignore, _ok
                   , _cancel, _repeat, _yes,  _no
        };
        }

        public static void SAVE_cfg()
        {
            
            Config.WriteValue(sect, "publicLanguage", isBuildInLanguage);
            Config.WriteValue(sect, "currentLanguage", currentLanguage);
        }

        /// <summary>
        /// These return values cached by LOAD, so a later InitLang does not change them until LOAD
        /// runs again.
        /// </summary>
        public static string YES { get { return _yes; } }
        public static string NO { get { return _no; } }
        public static string CANCEL { get { return _cancel; } }
        public static string OK { get { return _ok; } }
        public static string IGNORE { get { return _ignore; } }
        public static string WARNING { get { return _warning; } }
        public static string ATTENTION { get { return _attention; } }
        public static string INFO { get { return _info; } }
        public static string ERROR { get { return _error; } }

        public static string OF { get { return _of; } }


        /// <summary>
        /// With a non-empty param the text goes through formatText with param as {0}; otherwise
        /// getText is used and placeholders appear as written. Uses IloscPrzyciskow.Dwa, and the
        /// third caption is the literal "Anuluj", not Lang.CANCEL.
        /// </summary>
        public static FastQuestionResult ShowQuestionWarning(Form f, string key, string question, string param = "")
        {
            if (!string.IsNullOrEmpty(param))
            {
                return FastQuestion.ShowQuestion(
                                       formatText(f, key, question, param), _warning,
                                       FastQuestion.ImageType.Warning, FastQuestion.IloscPrzyciskow.Dwa, Lang.YES, Lang.NO, "Anuluj");


            }

            return FastQuestion.ShowQuestion(getText(f, key, question),
                                        _warning, FastQuestion.ImageType.Warning,
                                         FastQuestion.IloscPrzyciskow.Dwa,
                                        Lang.YES, Lang.NO, "Anuluj");




        }
        /// <summary>
        /// Same as ShowQuestionWarning, but uses IloscPrzyciskow.Trzy with Lang.CANCEL as the third
        /// caption.
        /// </summary>
        public static FastQuestionResult ShowQuestionWarning3(Form f, string key, string question, string param = "")
        {
            if (!string.IsNullOrEmpty(param))
            {
                return FastQuestion.ShowQuestion(
                                       formatText(f, key, question, param), _warning,
                                       FastQuestion.ImageType.Warning, FastQuestion.IloscPrzyciskow.Trzy, Lang.YES, Lang.NO, Lang.CANCEL);


            }

            return FastQuestion.ShowQuestion(getText(f, key, question),
                                        _warning, FastQuestion.ImageType.Warning,
                                         FastQuestion.IloscPrzyciskow.Trzy,
                                        Lang.YES, Lang.NO, Lang.CANCEL);




        }

        /// <summary>
        /// addString is appended after lookup, untranslated; the title is _attention while the
        /// image stays Warning.
        /// </summary>
        public static FastQuestionResult ShowQuestionWarningAdds(Form f, string key, string question, string addString)
        {
            return FastQuestion.ShowQuestion(getText(f, key, question) + addString,
                                        _attention, FastQuestion.ImageType.Warning,
                                         FastQuestion.IloscPrzyciskow.Dwa,
                                        Lang.YES, Lang.NO, "Anuluj");




        }
        /// <summary>
        /// Same as ShowQuestionWarning3, but titled with _attention.
        /// </summary>
        public static FastQuestionResult ShowQuestionAttention3(Form f, string key, string question, string param = "")
        {
            if (!string.IsNullOrEmpty(param))
            {
                return FastQuestion.ShowQuestion(
                                       formatText(f, key, question, param), _attention,
                                       FastQuestion.ImageType.Warning, FastQuestion.IloscPrzyciskow.Trzy, Lang.YES, Lang.NO, Lang.CANCEL);


            }

            return FastQuestion.ShowQuestion(getText(f, key, question),
                                        _attention, FastQuestion.ImageType.Warning,
                                         FastQuestion.IloscPrzyciskow.Trzy,
                                        Lang.YES, Lang.NO, Lang.CANCEL);




        }
    }
}
