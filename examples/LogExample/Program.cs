using System;
using System.Windows.Forms;
using ADMIN;

namespace LogExample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Lang.LOAD czyta nazwę języka z konfiguracji: pl-PL otwiera LANGUAGES\pl-PL.ini obok programu.
            Lang.currentLanguage = "pl-PL";
            Lang.SAVE_cfg();
            Lang.LOAD();

            Application.EnableVisualStyles();
            Application.Run(new FormLogExample());
        }
    }
}
