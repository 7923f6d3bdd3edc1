/*
 * Shows a myLogText log that gets one new line each second from a timer, plus a button that asks a
 * three-button question and logs the answer. Load applies Lang to the form and its components and
 * then restores the form size through PROCKI. FormClosing saves the size back through PROCKI. The
 * timer is already enabled in InitializeComponent.
 */
using ADMIN;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LogExample
{
    /// <summary>
    /// Dziennik myLogText z wierszami z Lang: co sekundę nowy wiersz, dwuklik otwiera pełne okno,
    /// menu kontekstowe kopiuje, zapisuje do logu i czyści, przycisk zadaje pytanie przez FastQuestion.
    /// </summary>
    public class FormLogExample : Form
    {
        private IContainer components;
        private myLogText myLog;
        private Panel panel1;
        private XButton xButtonPytanie;
        private Timer timerWiersz;
        /// <summary>
        /// Counts timer ticks since the form was created, so the first tick logs 1.
        /// </summary>
        private int licznik;

        public FormLogExample()
        {
            InitializeComponent();
            // Mono daje polu tekstowemu własne domyślne ContextMenu, które przesłania ContextMenuStrip dziennika.
            myLog.textLog.ContextMenu = null;
        }

        private void FormLogExample_Load(object sender, EventArgs e)
        {
            Lang.setLanguage(this, components);
            PROCKI.loadFormSizeAndLog(this);
        }

        private void FormLogExample_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void timerWiersz_Tick(object sender, EventArgs e)
        {
            licznik++;
            // The count goes in as a string for {0} of the format passed with the "Tick" key, e.g.
            // the third tick passes "3".
            myLog.AddLangFormat(this, "Tick", "Second {0} passed", licznik.ToString());
        }

        private void xButtonPytanie_Click(object sender, EventArgs e)
        {
            var odp = Lang.ShowQuestionWarning3(this, "Question", "Keep adding lines to the log?");
            // Maps the result to Lang's words for the buttons. Any value other than Yes or No
            // becomes Lang.CANCEL.
            string przycisk = odp == FastQuestionResult.Yes ? Lang.YES : odp == FastQuestionResult.No ? Lang.NO : Lang.CANCEL;
            myLog.AddLang(this, "Answer", "Answer:", przycisk);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.myLog = new myLogText();
            this.panel1 = new Panel();
            this.xButtonPytanie = new XButton();
            this.timerWiersz = new Timer(this.components);
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.myLog.Dock = DockStyle.Fill;
            this.myLog.Name = "myLog";
            this.myLog.TabIndex = 0;
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.xButtonPytanie);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(700, 80);
            this.panel1.TabIndex = 1;
            this.xButtonPytanie.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonPytanie.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonPytanie.ForeColor = Color.FromArgb(255, 224, 192);
            this.xButtonPytanie.GradientBottom = Color.FromArgb(0, 64, 0);
            this.xButtonPytanie.GradientHighLight = Color.FromArgb(192, 255, 192);
            this.xButtonPytanie.GradientTop = Color.FromArgb(0, 192, 0);
            this.xButtonPytanie.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonPytanie.Location = new Point(470, 10);
            this.xButtonPytanie.Name = "xButtonPytanie";
            this.xButtonPytanie.Size = new Size(220, 60);
            this.xButtonPytanie.TabIndex = 0;
            this.xButtonPytanie.Text = "Ask";
            this.xButtonPytanie.TextSmall = "";
            this.xButtonPytanie.UseVisualStyleBackColor = true;
            this.xButtonPytanie.Click += new EventHandler(this.xButtonPytanie_Click);
            this.timerWiersz.Enabled = true;
            this.timerWiersz.Interval = 1000;
            this.timerWiersz.Tick += new EventHandler(this.timerWiersz_Tick);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(32, 32, 32);
            base.ClientSize = new Size(700, 400);
            base.Controls.Add(this.myLog);
            base.Controls.Add(this.panel1);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.Name = "FormLogExample";
            this.Text = "Log example";
            base.FormClosing += new FormClosingEventHandler(this.FormLogExample_FormClosing);
            base.Load += new EventHandler(this.FormLogExample_Load);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
