/*
 * Shows a running log in the XText box, with a menu to copy, save to Log, open a full window or
 * clear. Lines are added through Add and its variants, which translate through Lang.getText. Its
 * Tag "Ignore" makes Lang's form walkers skip it, so the constructor translates its captions under
 * "myLogText". Once a FullLogWindow exists, Text and Add push the log into it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using static ADMIN.Log;

namespace ADMIN
{
    public partial class myLogText : UserControl
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd,
                                              int wMsg,
                                              IntPtr wParam,
                                              IntPtr lParam);

        /// <summary>
        /// Win32 WM_VSCROLL with SB_BOTTOM scrolls the vertical bar to its end.
        /// </summary>
        private const int WM_VSCROLL = 277;
        private const int SB_BOTTOM = 7;

        public myLogText()
        {
            InitializeComponent();
            copyToClipboardToolStripMenuItem.Text = Lang.getText("myLogText", "Clipboard", "Copy to Clipboard");
            // An empty default makes getText use the key, so the fallback is "Full Window" and the
            // key read is FullWindow.
            fullWindowToolStripMenuItem.Text = Lang.getText("myLogText", "Full Window", "");
            saveToLogToolStripMenuItem.Text = Lang.getText("myLogText", "Save", "Save to Log");
            clearToolStripMenuItem.Text = Lang.getText("myLogText", "Clear", "Clear");
            this.Text = Lang.getText("myLogText", "Log", "Log...");

        }

        public override string Text { get { return textLog.Text; } set {textLog.Text = value;
                if (flw != null && !flw.IsDisposed)
                    flw.updateText(value);
            } }


        public void Clear()
        {
            textLog.Clear();   
        }

        public static void ScrollToBottom(TextBox tb)
        {
             // Reading Handle creates the handle if needed; the caret and selection are not moved.
             SendMessage(tb.Handle, WM_VSCROLL, (IntPtr)SB_BOTTOM, IntPtr.Zero);
        }

        public void Add(string text)
        {
            textLog.AppendText(text+"\r\n");
            // The full window receives the whole log on every line and shows it in place of its
            // old text, so the cost grows with log length.
            if (flw != null && !flw.IsDisposed)
                flw.updateText(textLog.Text);
        }

        /// <summary>
        /// addedtxt follows after one space, untranslated: "Saved" plus "a.txt" gives "Saved
        /// a.txt".
        /// </summary>
        public void AddLang(Form f, string key, string value="", string addedtxt = "")
        {
            if (!string.IsNullOrEmpty(addedtxt)) addedtxt = " " + addedtxt;
            else addedtxt = "";
            Add(Lang.getText(f, key, value) +addedtxt);
        }

        public void AddLang(string txt, string key, string value = "", string addedtxt = "")
        {
            if (!string.IsNullOrEmpty(addedtxt)) addedtxt = " " + addedtxt;
            else addedtxt = "";
            Add(Lang.getText(txt, key, value) + addedtxt);

        }

        public void AddLangFormat(Form f, string key, string value, string param1, string param2="", string param3 = "")
        {
            Add(Lang.formatText(f, key, value, param1, param2, param3, ""));
        }

        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string.
            if (!string.IsNullOrEmpty(textLog.Text))
                Clipboard.SetText(textLog.Text);
        }

        private void saveToLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Log.Add(textLog.Text);
        }

        /// <summary>
        /// The reason gets a leading space and a trailing CR LF, so the log starts on its own line:
        /// "Main" and "import" give "Main import\r\n" and then the log.
        /// </summary>
        public void saveToLog(Form f, string why="")
        {
            if (!string.IsNullOrEmpty(why))
            {
                if (!why.EndsWith("\r\n")) why += "\r\n";
                if (!why.StartsWith(" ")) why = " " + why;

            }
            else why = " ";
            
            Log.Add(f.Name+ why+ textLog.Text
               );
        }

        RigAndLog_DORRARO.Controls.FullLogWindow flw = null;

        /// <summary>
        /// Created once and reused until disposed; it gets the text only at creation, and later
        /// updates come through Add and Text.
        /// </summary>
        private void fullWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(flw == null || flw.IsDisposed)
                flw = new RigAndLog_DORRARO.Controls.FullLogWindow(textLog.Text);
            flw.ShowDialog();
        }

        private void myLogText_Load(object sender, EventArgs e)
        {
            textLog.SelectionStart = textLog.Text.Length;
            textLog.SelectionLength = 0;
            textLog.ScrollToCaret();
        }

        /// <summary>
        /// Copies the text before clearing so it can still be pasted; Clear() does not copy.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textLog.Text))
                Clipboard.SetText(textLog.Text);
            textLog.Clear();
        }

        internal void AddEmpty()
        {
            Add("");
        }

        internal void AddSingleLine()
        {
            Add("---------");
        }

        internal void AddDoubleLine()
        {
            Add("=========");
        }

        internal void AddXLine()
        {
            this.Add("******************");
        }
    }
}
