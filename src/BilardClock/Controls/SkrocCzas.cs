using ADMIN;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BilardClock.Controls
{
    /// <summary>
    /// Shorten a running game and refund: shows the whole minutes left, the minutes that will be
    /// cancelled (rounded down to an active price step) and the refund for them. OK returns
    /// DialogResult.OK; the caller then ends the game.
    /// </summary>
    public class SkrocCzas : Form
    {
        /// <summary>
        /// Minutes cancelled: zegar.zaokraglijMinuty of the minutes left.
        /// </summary>
        public int kasowaneMinuty;

        /// <summary>
        /// The refund: zegar.minutyToKasa of kasowaneMinuty.
        /// </summary>
        public double kasa;

        private IContainer components;
        private Panel panel1;
        private Label label1;
        private Label labelPozostalo;
        private Label labelKasowane;
        private Label labelZwrot;
        private XButton xButtonOK;
        private XButton xButtonCancel;

        /// <summary>
        /// Minutes left = booked end (startDate + _minTo) less Form1.isNow, floored to whole
        /// minutes and never below 0; e.g. 60 booked, 20 played gives 40 left and, with the
        /// 30-minute step active, 30 cancelled.
        /// </summary>
        public SkrocCzas(SevenClock clock)
        {
            InitializeComponent();
            DateTime koniec = clock.startDate.AddMinutes(clock._minTo);
            int pozostalo = (int)Math.Floor((koniec - Form1.isNow).TotalMinutes);
            if (pozostalo < 0)
            {
                pozostalo = 0;
            }
            kasowaneMinuty = zegar.zaokraglijMinuty(clock.ID, pozostalo);
            kasa = zegar.minutyToKasa(clock.ID, kasowaneMinuty);

            Text = "Skróć czas - " + cfg.getTableName(clock.ID);
            label1.Text = Text;
            labelPozostalo.Text = "Pozostało: " + pozostalo.ToString() + " min";
            labelKasowane.Text = "Kasowane: " + kasowaneMinuty.ToString() + " min";
            labelZwrot.Text = "Zwrot: " + kasa.ToString("0.00") + " zł";
            Log.Add(Text + ", pozostało " + pozostalo.ToString() + " min, kasowane " + kasowaneMinuty.ToString() + " min, zwrot " + kasa.ToString("0.00"));
        }

        private void SkrocCzas_Load(object sender, EventArgs e)
        {
            PROCKI.loadFormSizeAndLog(this);
        }

        private void SkrocCzas_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void xButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void xButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.labelPozostalo = new Label();
            this.labelKasowane = new Label();
            this.labelZwrot = new Label();
            this.xButtonOK = new XButton();
            this.xButtonCancel = new XButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelPozostalo);
            this.panel1.Controls.Add(this.labelKasowane);
            this.panel1.Controls.Add(this.labelZwrot);
            this.panel1.Controls.Add(this.xButtonOK);
            this.panel1.Controls.Add(this.xButtonCancel);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(896, 516);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(40, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(190, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "Skróć czas";
            // 
            // labelPozostalo
            // 
            this.labelPozostalo.AutoSize = true;
            this.labelPozostalo.Location = new Point(42, 110);
            this.labelPozostalo.Name = "labelPozostalo";
            this.labelPozostalo.Size = new Size(220, 38);
            this.labelPozostalo.TabIndex = 1;
            this.labelPozostalo.Text = "Pozostało: 0 min";
            // 
            // labelKasowane
            // 
            this.labelKasowane.AutoSize = true;
            this.labelKasowane.Location = new Point(42, 175);
            this.labelKasowane.Name = "labelKasowane";
            this.labelKasowane.Size = new Size(220, 38);
            this.labelKasowane.TabIndex = 2;
            this.labelKasowane.Text = "Kasowane: 0 min";
            // 
            // labelZwrot
            // 
            this.labelZwrot.AutoSize = true;
            this.labelZwrot.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelZwrot.ForeColor = Color.FromArgb(255, 224, 192);
            this.labelZwrot.Location = new Point(40, 245);
            this.labelZwrot.Name = "labelZwrot";
            this.labelZwrot.Size = new Size(300, 58);
            this.labelZwrot.TabIndex = 3;
            this.labelZwrot.Text = "Zwrot: 0,00 zł";
            // 
            // xButtonOK
            // 
            this.xButtonOK.AlwaysDrawOutline = false;
            this.xButtonOK.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonOK.Font = new Font("Microsoft Sans Serif", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonOK.ForeColor = Color.FromArgb(255, 224, 192);
            this.xButtonOK.GradientBottom = Color.FromArgb(0, 64, 0);
            this.xButtonOK.GradientHighLight = Color.FromArgb(192, 255, 192);
            this.xButtonOK.GradientTop = Color.FromArgb(0, 192, 0);
            this.xButtonOK.Led_Checked = false;
            this.xButtonOK.Led_ShowLed = false;
            this.xButtonOK.Location = new Point(330, 380);
            this.xButtonOK.Name = "xButtonOK";
            this.xButtonOK.NoDrawSelection = false;
            this.xButtonOK.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonOK.Size = new Size(300, 100);
            this.xButtonOK.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonOK.TabIndex = 4;
            this.xButtonOK.Text = "OK";
            this.xButtonOK.TextLarge = "OK";
            this.xButtonOK.TextSmall = "";
            this.xButtonOK.UseVisualStyleBackColor = true;
            this.xButtonOK.Click += new EventHandler(this.xButtonOK_Click);
            // 
            // xButtonCancel
            // 
            this.xButtonCancel.AlwaysDrawOutline = false;
            this.xButtonCancel.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonCancel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonCancel.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonCancel.GradientBottom = Color.FromArgb(64, 0, 0);
            this.xButtonCancel.GradientHighLight = Color.FromArgb(255, 192, 192);
            this.xButtonCancel.GradientTop = Color.Red;
            this.xButtonCancel.Led_Checked = false;
            this.xButtonCancel.Led_ShowLed = false;
            this.xButtonCancel.Location = new Point(660, 380);
            this.xButtonCancel.Name = "xButtonCancel";
            this.xButtonCancel.NoDrawSelection = false;
            this.xButtonCancel.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonCancel.Size = new Size(200, 100);
            this.xButtonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonCancel.TabIndex = 5;
            this.xButtonCancel.Text = "Anuluj";
            this.xButtonCancel.TextLarge = "Anuluj";
            this.xButtonCancel.TextSmall = "";
            this.xButtonCancel.UseVisualStyleBackColor = true;
            this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
            // 
            // SkrocCzas
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.CancelButton = this.xButtonCancel;
            this.ClientSize = new Size(900, 520);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Microsoft Sans Serif", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = Color.FromArgb(224, 224, 224);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(6);
            this.Name = "SkrocCzas";
            this.Padding = new Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Skróć czas";
            this.FormClosing += new FormClosingEventHandler(this.SkrocCzas_FormClosing);
            this.Load += new EventHandler(this.SkrocCzas_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
