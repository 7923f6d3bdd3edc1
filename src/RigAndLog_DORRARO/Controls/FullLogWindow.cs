/*
 * Shows a log text in a read-only box, restoring and saving the window size through PROCKI and
 * scrolling to the newest lines on load; double-clicking the text opens a menu to copy it or add
 * it to the log.
 */
using System;
using System.Windows.Forms;
using ADMIN;

namespace RigAndLog_DORRARO.Controls
{
    public partial class FullLogWindow : Form
    {
        public FullLogWindow(string text)
        {
            InitializeComponent();
            textLog.Text = text;
            // Menu texts come from Lang, falling back to the given English text, and replace those
            // set in the designer.
            copyToClipboardToolStripMenuItem.Text = Lang.getText("myLogText", "Clipboard", "Copy to Clipboard");
            saveToLogToolStripMenuItem.Text = Lang.getText("myLogText", "Save", "Save to Log");
        }

        private void FullLogWindow_Load(object sender, EventArgs e)
        {
            FontSizes.setFormFontSize(this);
            PROCKI.loadFormSizeAndLog(this);
            // The caret is moved to the end before ScrollToCaret, so the last lines are in view.
            textLog.SelectionStart = textLog.Text.Length;
            textLog.SelectionLength = 0;
            textLog.ScrollToCaret();
        }

        private void saveToLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole shown text is added as a single log entry.
            Log.Add(textLog.Text);
        }

        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so nothing is copied then.
            if (!string.IsNullOrEmpty(textLog.Text))
                Clipboard.SetText(textLog.Text);
        }

        private void FullLogWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        /// <summary>
        /// Replaces the shown text with the whole log it is given and scrolls to its end.
        /// </summary>
        internal void updateText(string value)
        {
            textLog.Text = value;
            textLog.SelectionStart = textLog.Text.Length;
            textLog.ScrollToCaret();
        }

        private void textLog_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, which this Show overload expects, so the
            // menu opens at the cursor.
            LogContextMenuStrip.Show(MousePosition.X, MousePosition.Y);
        }
    }
}
