using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ADMIN
{
    /// <summary>
    /// Procedury pomocnicze: ścieżki, daty, obrazy, XML i rozmiary okien.
    /// </summary>
    public static class PROCKI
    {
        /// <summary>
        /// Sekcja konfiguracji z rozmiarami okien; klucze zaczynają się od nazwy formy.
        /// </summary>
        private const string formsSect = "FORMS";

        /// <summary>
        /// Folder programu zakończony separatorem.
        /// </summary>
        public static string exePathB = addFolderSeparator(AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// Nazwy miesięcy pod indeksami 1..12; indeks 0 jest pusty.
        /// </summary>
        public static string[] miesiace = new string[13]
        {
            "", "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec",
            "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień"
        };

        /// <summary>
        /// Dopisuje separator folderu, jeśli ścieżka nim się nie kończy ("\" też się liczy, bo
        /// program pisze ścieżki z ukośnikami wstecznymi).
        /// </summary>
        public static string addFolderSeparator(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            char last = path[path.Length - 1];
            if (last == Path.DirectorySeparatorChar || last == Path.AltDirectorySeparatorChar || last == '\\')
                return path;
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// yyyy{dateSep}MM{dateSep}dd{between}HH{timeSep}mm{timeSep}ss[.fff], separatory wstawione
        /// dosłownie (bez zamiany na separatory kultury).
        /// </summary>
        public static string DateTimeToStr(DateTime dt, bool withMs, string dateSep, string timeSep, string between)
        {
            string s = dt.Year.ToString("0000") + dateSep + dt.Month.ToString("00") + dateSep + dt.Day.ToString("00") +
                between +
                dt.Hour.ToString("00") + timeSep + dt.Minute.ToString("00") + timeSep + dt.Second.ToString("00");
            if (withMs) s += "." + dt.Millisecond.ToString("000");
            return s;
        }

        /// <summary>
        /// Wczytuje obraz bez blokowania pliku; null, gdy się nie uda.
        /// </summary>
        public static Image ImageFromFile(string path)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                using (Image img = Image.FromStream(ms))
                {
                    return new Bitmap(img);
                }
            }
            catch (Exception e)
            {
                Log.AddException(e);
                return null;
            }
        }

        /// <summary>
        /// Odczyt obiektu z XML (XmlSerializer); błąd odczytu rzuca wyjątek do wywołującego.
        /// </summary>
        public static object XmlToObject(Type t, string xml)
        {
            XmlSerializer ser = new XmlSerializer(t);
            using (StringReader sr = new StringReader(xml))
            {
                return ser.Deserialize(sr);
            }
        }

        public static string ObjectToXML(object o)
        {
            XmlSerializer ser = new XmlSerializer(o.GetType());
            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, o);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Odwrotność Lang.cleanValue: dosłowne "\n" z pliku INI wraca jako "\r\n".
        /// </summary>
        public static string StringToNonPrintingChars(string s)
        {
            if (s == null) return null;
            return s.Replace("\\n", "\r\n");
        }

        /// <summary>
        /// Loguje otwarcie formy i, gdy INIT.AllowSaveFormSize, przywraca jej zapisany rozmiar,
        /// położenie i maksymalizację. Dotyczy tylko okien o zmiennym rozmiarze; rozmiar i położenie
        /// wracają tylko, gdy mieszczą się na którymś ekranie.
        /// </summary>
        public static void loadFormSizeAndLog(Form f, Log.Event ev = Log.Event.FormOpen, string info = "", string info2 = null)
        {
            Log.Add(ev.ToString() + ": " + formKey(f) +
                (string.IsNullOrEmpty(info) ? "" : " " + info) +
                (string.IsNullOrEmpty(info2) ? "" : " " + info2));
            if (!INIT.AllowSaveFormSize || !isSizable(f)) return;

            string k = formKey(f);
            int w = Config.ReadIntValue(formsSect, k + "_Width", 0);
            int h = Config.ReadIntValue(formsSect, k + "_Height", 0);
            if (w <= 0 || h <= 0) return;
            int x = Config.ReadIntValue(formsSect, k + "_Left", 0);
            int y = Config.ReadIntValue(formsSect, k + "_Top", 0);
            Rectangle saved = new Rectangle(x, y, w, h);

            bool sizeFits = false;
            bool placeFits = false;
            foreach (Screen scr in Screen.AllScreens)
            {
                Rectangle wa = scr.WorkingArea;
                if (w <= wa.Width && h <= wa.Height) sizeFits = true;
                if (wa.Contains(saved)) placeFits = true;
            }
            if (!sizeFits) return;

            f.Size = new Size(w, h);
            if (placeFits && (f.StartPosition == FormStartPosition.Manual ||
                f.StartPosition == FormStartPosition.WindowsDefaultLocation ||
                f.StartPosition == FormStartPosition.WindowsDefaultBounds))
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(x, y);
            }
            else if (f.StartPosition == FormStartPosition.CenterScreen)
            {
                CenterFormToParentForm(f, null, true);
            }
            if (Config.ReadValue(formsSect, k + "_WindowState", "") == FormWindowState.Maximized.ToString())
                f.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Loguje zamknięcie formy i, gdy INIT.AllowSaveFormSize, zapisuje jej rozmiar normalny
        /// (także gdy jest zmaksymalizowana lub zminimalizowana) i to, czy była zmaksymalizowana.
        /// </summary>
        public static void saveFormSizeAndLog(Form f, Log.Event ev = Log.Event.FormClose)
        {
            Log.Add(ev.ToString() + ": " + formKey(f));
            if (!INIT.AllowSaveFormSize || !isSizable(f)) return;

            Rectangle b = f.WindowState == FormWindowState.Normal ? f.Bounds : f.RestoreBounds;
            if (b.Width <= 0 || b.Height <= 0) return;
            string k = formKey(f);
            Config.WriteValue(formsSect, k + "_Width", b.Width);
            Config.WriteValue(formsSect, k + "_Height", b.Height);
            Config.WriteValue(formsSect, k + "_Left", b.Left);
            Config.WriteValue(formsSect, k + "_Top", b.Top);
            Config.WriteValue(formsSect, k + "_WindowState",
                f.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized.ToString() : FormWindowState.Normal.ToString());
        }

        public static void SetWindowTop(Form f)
        {
            f.TopMost = true;
        }

        /// <summary>
        /// Ustawia f na środku parent (bez rodzica: na środku ekranu). Z naEkranie okno zostaje
        /// przesunięte tak, by mieściło się w obszarze roboczym ekranu.
        /// </summary>
        public static void CenterFormToParentForm(Form f, Form parent, bool naEkranie)
        {
            Rectangle p = parent != null ? parent.Bounds : Screen.FromControl(f).WorkingArea;
            Point loc = new Point(p.Left + (p.Width - f.Width) / 2, p.Top + (p.Height - f.Height) / 2);
            if (naEkranie)
            {
                Rectangle wa = Screen.FromRectangle(p).WorkingArea;
                loc.X = Math.Max(wa.Left, Math.Min(loc.X, wa.Right - f.Width));
                loc.Y = Math.Max(wa.Top, Math.Min(loc.Y, wa.Bottom - f.Height));
            }
            f.StartPosition = FormStartPosition.Manual;
            f.Location = loc;
        }

        private static string formKey(Form f)
        {
            return string.IsNullOrEmpty(f.Name) ? f.GetType().Name : f.Name;
        }

        private static bool isSizable(Form f)
        {
            return f.FormBorderStyle == FormBorderStyle.Sizable || f.FormBorderStyle == FormBorderStyle.SizableToolWindow;
        }
    }
}
