using ADMIN;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BilardClock.Controls
{
    /// <summary>
    /// Payment dialog: shows the amount due for a table, which can be confirmed or changed. OK
    /// sets kwota and returns DialogResult.OK.
    /// </summary>
    public class Kwota : Form
    {
        /// <summary>
        /// The amount taken, set by OK.
        /// </summary>
        public double kwota;

        private IContainer components;
        private Panel panel1;
        private Label label1;
        private Label labelCzas;
        private Label labelKwota;
        private XText xTextKwota;
        private Label labelErr;
        private XButton xButtonOK;
        private XButton xButtonCancel;

        public Kwota(int ID, double k)
        {
            InitializeComponent();
            Text = "Płatność - " + cfg.getTableName(ID);
            label1.Text = Text;
            labelCzas.Visible = false;
            xTextKwota.Text = k.ToString("0.00");
            Log.Add(Text + ", do zapłaty " + xTextKwota.Text);
        }

        /// <summary>
        /// Open time: the amount due is the hours played times the table's hourly price, e.g. 1:40
        /// at 10 zł/h gives 16,67.
        /// </summary>
        public Kwota(int ID, TimeSpan played) : this(ID, Math.Round(played.TotalHours * cfg.stolList[ID - 1].czasOtwCenaZaH, 2))
        {
            labelCzas.Text = string.Format("Czas gry: {0}:{1:00}", (int)played.TotalHours, played.Minutes);
            labelCzas.Visible = true;
        }

        /// <summary>
        /// Accepts a number with ',' or '.' as the decimal separator and stores it in kwota; an
        /// empty or non-numeric text is refused with a message on the form.
        /// </summary>
        internal bool ustawKwote(string tekst)
        {
            tekst = (tekst ?? "").Trim();
            double k;
            if (tekst.Length == 0)
            {
                labelErr.Text = "Nie podano kwoty";
            }
            else if (!double.TryParse(tekst.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out k))
            {
                labelErr.Text = "Błędna kwota: " + tekst;
            }
            else
            {
                kwota = k;
                labelErr.Visible = false;
                xTextKwota.isError = false;
                return true;
            }
            labelErr.Visible = true;
            xTextKwota.isError = true;
            return false;
        }

        private void Kwota_Load(object sender, EventArgs e)
        {
            PROCKI.loadFormSizeAndLog(this);
            // Typing replaces the preset amount.
            xTextKwota.Focus();
            xTextKwota.SelectAll();
        }

        private void Kwota_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void xButtonOK_Click(object sender, EventArgs e)
        {
            if (ustawKwote(xTextKwota.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // Back to the field, ready to be typed over.
            xTextKwota.Focus();
            xTextKwota.SelectAll();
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
            this.labelCzas = new Label();
            this.labelKwota = new Label();
            this.xTextKwota = new XText();
            this.labelErr = new Label();
            this.xButtonOK = new XButton();
            this.xButtonCancel = new XButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelCzas);
            this.panel1.Controls.Add(this.labelKwota);
            this.panel1.Controls.Add(this.xTextKwota);
            this.panel1.Controls.Add(this.labelErr);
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
            this.label1.Size = new Size(135, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "Płatność";
            // 
            // labelCzas
            // 
            this.labelCzas.AutoSize = true;
            this.labelCzas.ForeColor = Color.FromArgb(255, 224, 192);
            this.labelCzas.Location = new Point(42, 100);
            this.labelCzas.Name = "labelCzas";
            this.labelCzas.Size = new Size(170, 38);
            this.labelCzas.TabIndex = 1;
            this.labelCzas.Text = "Czas gry: 0:00";
            // 
            // labelKwota
            // 
            this.labelKwota.AutoSize = true;
            this.labelKwota.Location = new Point(42, 165);
            this.labelKwota.Name = "labelKwota";
            this.labelKwota.Size = new Size(300, 38);
            this.labelKwota.TabIndex = 2;
            this.labelKwota.Text = "Kwota do zapłaty [zł]:";
            // 
            // xTextKwota
            // 
            this.xTextKwota.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xTextKwota.ForeColor = Color.Black;
            this.xTextKwota.Location = new Point(46, 215);
            this.xTextKwota.MaxLength = 12;
            this.xTextKwota.Name = "xTextKwota";
            this.xTextKwota.Size = new Size(420, 64);
            this.xTextKwota.TabIndex = 3;
            this.xTextKwota.TextAlign = HorizontalAlignment.Right;
            // 
            // labelErr
            // 
            this.labelErr.AutoSize = true;
            this.labelErr.ForeColor = Color.FromArgb(255, 192, 192);
            this.labelErr.Location = new Point(42, 300);
            this.labelErr.Name = "labelErr";
            this.labelErr.Size = new Size(230, 38);
            this.labelErr.TabIndex = 4;
            this.labelErr.Text = "Nie podano kwoty";
            this.labelErr.Visible = false;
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
            this.xButtonOK.TabIndex = 5;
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
            this.xButtonCancel.TabIndex = 6;
            this.xButtonCancel.Text = "Anuluj";
            this.xButtonCancel.TextLarge = "Anuluj";
            this.xButtonCancel.TextSmall = "";
            this.xButtonCancel.UseVisualStyleBackColor = true;
            this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
            // 
            // Kwota
            // 
            this.AcceptButton = this.xButtonOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.CancelButton = this.xButtonCancel;
            this.ClientSize = new Size(900, 520);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Microsoft Sans Serif", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = Color.FromArgb(224, 224, 224);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new Padding(6);
            this.Name = "Kwota";
            this.Padding = new Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Płatność";
            this.FormClosing += new FormClosingEventHandler(this.Kwota_FormClosing);
            this.Load += new EventHandler(this.Kwota_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
