/*
 * Shows a borderless start window filled from the INIT.splash* strings and the assembly version.
 * On Load it reads the start delay only when waiting is wanted. It then starts a stopwatch and a
 * 100 ms timer. Each tick refreshes the countdown and closes the window once the longer of the
 * minimum time and the delay has passed. Closing stops the timer and logs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ADMIN
{
    /// <summary>
    /// Okno startowe z tekstami INIT.splash* i wersją programu. Przy starcie (bezCzekania = false)
    /// czyta zapisaną konfigurację startu i odlicza INIT.WaitAfterRun sekund; zamyka się samo,
    /// najwcześniej po minimalnym czasie wyświetlania.
    /// </summary>
    public class Splash : Form
    {
        /// <summary>
        /// Najkrótszy czas wyświetlania okna w milisekundach.
        /// </summary>
        private const int minCzasMs = 1500;

        /// <summary>
        /// true: tylko pokaz tekstów przez minimalny czas, bez odczytu konfiguracji i bez czekania.
        /// </summary>
        private bool bezCzekania;

        /// <summary>
        /// Sekundy opóźnienia startu (INIT.WaitAfterRun odczytane przy starcie).
        /// </summary>
        private int czekajSek = 0;

        /// <summary>
        /// Started in Load; both the countdown text and the close test read it.
        /// </summary>
        private Stopwatch stoper = new Stopwatch();

        private IContainer components;
        private Panel panel1;
        private Label labelHeader;
        private Label labelProgramName;
        private Label labelAdditionalInfo;
        private Label labelVersion;
        private Label labelCopyright;
        private Label labelWait;
        private Timer timer1;

        public Splash(bool bezCzekania)
        {
            this.InitializeComponent();
            this.bezCzekania = bezCzekania;
            this.labelHeader.Text = INIT.splashHeader;
            this.labelProgramName.Text = INIT.splashProgramName;
            this.labelAdditionalInfo.Text = INIT.splashAdditionalInfo;
            this.labelCopyright.Text = INIT.splashCopyright;
            this.labelVersion.Text = "Wersja " + typeof(Splash).Assembly.GetName().Version.ToString();
            this.Text = INIT.splashProgramName;
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            // FormBorderStyle is None, so this only logs FormOpen; restoring a size needs a
            // sizable border.
            PROCKI.loadFormSizeAndLog(this);
            if (!this.bezCzekania)
            {
                INIT.LOAD_INIT_CONFIG();
                // A negative WaitAfterRun set elsewhere counts as no wait.
                this.czekajSek = Math.Max(0, INIT.WaitAfterRun);
            }
            this.stoper.Start();
            this.pokazOdliczanie();
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.pokazOdliczanie();
            // For example, a 3 s delay closes at 3000 ms or later, and no delay closes at 1500 ms.
            // Multiplying in long keeps large second counts from overflowing.
            if (this.stoper.ElapsedMilliseconds >= Math.Max(minCzasMs, this.czekajSek * 1000L))
            {
                this.timer1.Stop();
                base.Close();
            }
        }

        private void pokazOdliczanie()
        {
            if (this.czekajSek <= 0)
            {
                this.labelWait.Visible = false;
                return;
            }
            // Rounds up, so with 3 s and 1200 ms elapsed, (3000 - 1200 + 999) / 1000 = 2 is shown.
            long zostalo = Math.Max(0, (this.czekajSek * 1000L - this.stoper.ElapsedMilliseconds + 999) / 1000);
            this.labelWait.Text = "Start programu za " + zostalo.ToString() + " s";
            this.labelWait.Visible = true;
        }

        private void Splash_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Stop();
            PROCKI.saveFormSizeAndLog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 2-pixel padding lets the form's back color show as a frame around the docked dark
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.labelHeader = new Label();
            this.labelProgramName = new Label();
            this.labelAdditionalInfo = new Label();
            this.labelVersion = new Label();
            this.labelCopyright = new Label();
            this.labelWait = new Label();
            this.timer1 = new Timer(this.components);
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.labelWait);
            this.panel1.Controls.Add(this.labelCopyright);
            this.panel1.Controls.Add(this.labelVersion);
            this.panel1.Controls.Add(this.labelAdditionalInfo);
            this.panel1.Controls.Add(this.labelProgramName);
            this.panel1.Controls.Add(this.labelHeader);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(696, 396);
            this.panel1.TabIndex = 0;
            this.labelHeader.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelHeader.ForeColor = Color.FromArgb(255, 192, 128);
            this.labelHeader.Location = new Point(30, 24);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new Size(636, 34);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "labelHeader";
            this.labelProgramName.Font = new Font("Microsoft Sans Serif", 32f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelProgramName.ForeColor = Color.FromArgb(224, 224, 224);
            this.labelProgramName.Location = new Point(24, 70);
            this.labelProgramName.Name = "labelProgramName";
            this.labelProgramName.Size = new Size(642, 64);
            this.labelProgramName.TabIndex = 1;
            this.labelProgramName.Text = "labelProgramName";
            this.labelAdditionalInfo.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.labelAdditionalInfo.ForeColor = Color.FromArgb(192, 192, 192);
            this.labelAdditionalInfo.Location = new Point(30, 146);
            this.labelAdditionalInfo.Name = "labelAdditionalInfo";
            this.labelAdditionalInfo.Size = new Size(636, 80);
            this.labelAdditionalInfo.TabIndex = 2;
            this.labelAdditionalInfo.Text = "labelAdditionalInfo";
            this.labelVersion.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.labelVersion.ForeColor = Color.FromArgb(160, 160, 160);
            this.labelVersion.Location = new Point(30, 236);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(636, 28);
            this.labelVersion.TabIndex = 3;
            this.labelVersion.Text = "labelVersion";
            this.labelWait.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelWait.ForeColor = Color.FromArgb(255, 255, 128);
            this.labelWait.Location = new Point(30, 280);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new Size(636, 34);
            this.labelWait.TabIndex = 4;
            this.labelWait.Text = "labelWait";
            this.labelWait.Visible = false;
            this.labelCopyright.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.labelCopyright.ForeColor = Color.FromArgb(160, 160, 160);
            this.labelCopyright.Location = new Point(30, 350);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(636, 24);
            this.labelCopyright.TabIndex = 5;
            this.labelCopyright.Text = "labelCopyright";
            this.timer1.Interval = 100;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(255, 192, 128);
            base.ClientSize = new Size(700, 400);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Splash";
            base.Padding = new Padding(2);
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash";
            base.FormClosing += new FormClosingEventHandler(this.Splash_FormClosing);
            base.Load += new EventHandler(this.Splash_Load);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
