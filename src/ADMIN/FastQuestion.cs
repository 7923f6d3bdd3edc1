/*
 * Asks a question in a modal dialog and returns which of two or three buttons was pressed.
 * ShowQuestion fills empty button and caption texts from langTranslteArray through zamiennik,
 * builds FastQuestionForm and reads its wynik once ShowDialog returns. The form hides the third
 * button when it gets null for it and moves the other two right. Each button stores its result and
 * sets DialogResult, which closes the dialog. Load and FormClosing log through PROCKI and Log, and
 * closing also logs the result.
 */
using ADMIN.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ADMIN
{
    /// <summary>
    /// Odpowiedź FastQuestion.ShowQuestion: przycisk 1 = Yes, 2 = No, 3 lub zamknięcie okna = Cancel.
    /// </summary>
    public enum FastQuestionResult
    {
        Yes,
        No,
        Cancel
    }

    /// <summary>
    /// Szybkie pytanie z dwoma albo trzema przyciskami.
    /// </summary>
    public static class FastQuestion
    {
        /// <summary>
        /// Przetłumaczone napisy { Tak, Nie, Anuluj, tytuł } (ustawia Lang.LOAD); użyte, gdy
        /// wywołujący poda pusty napis przycisku lub tytułu.
        /// </summary>
        public static string[] langTranslteArray = new string[] { "Tak", "Nie", "Anuluj", "Uwaga !!!" };

        public enum ImageType
        {
            Warning,
            Information,
            Question,
            Error
        }

        /// <summary>
        /// With Dwa, ShowQuestion passes null for the third button whatever b3 holds, so only two
        /// buttons show.
        /// </summary>
        public enum IloscPrzyciskow
        {
            Dwa,
            Trzy
        }

        public static FastQuestionResult ShowQuestion(string text, string caption, ImageType img, IloscPrzyciskow n, string b1, string b2, string b3)
        {
            // Only Information gets its own symbol. Warning, Question and Error all show the help
            // symbol.
            Image obraz = (img == ImageType.Information) ? Resources.Symbol_Information : Resources.Symbol_Help;
            // Index 3 is the caption fallback and 0 to 2 are the button fallbacks, matching the
            // order of langTranslteArray.
            using (FastQuestionForm f = new FastQuestionForm(text, zamiennik(caption, 3), obraz,
                zamiennik(b1, 0), zamiennik(b2, 1), n == IloscPrzyciskow.Trzy ? zamiennik(b3, 2) : null))
            {
                f.ShowDialog();
                // wynik is read before the using block disposes the form.
                return f.wynik;
            }
        }

        /// <summary>
        /// Returns s unless it is null or empty, otherwise entry i of langTranslteArray, or "" when
        /// the array is null or too short. E.g. zamiennik("", 2) with the default array gives
        /// "Anuluj".
        /// </summary>
        private static string zamiennik(string s, int i)
        {
            if (!string.IsNullOrEmpty(s)) return s;
            if (langTranslteArray != null && i < langTranslteArray.Length) return langTranslteArray[i];
            return "";
        }
    }

    internal class FastQuestionForm : Form
    {
        /// <summary>
        /// Zamknięcie okna bez przycisku zostawia Cancel.
        /// </summary>
        internal FastQuestionResult wynik = FastQuestionResult.Cancel;

        private IContainer components;
        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private Panel panel3;
        private TextBox textBox1;
        private XButton xButtonYes;
        private XButton xButtonNo;
        private XButton xButtonCancel;

        /// <summary>
        /// b3 == null: dwa przyciski (Tak, Nie).
        /// </summary>
        public FastQuestionForm(string text, string caption, Image img, string b1, string b2, string b3)
        {
            this.InitializeComponent();
            this.label1.Text = caption;
            this.Text = caption;
            this.textBox1.Text = text;
            this.panel2.BackgroundImage = img;
            this.xButtonYes.Text = b1;
            this.xButtonNo.Text = b2;
            // With two buttons, No takes Cancel's place at the right and Yes sits 24 px to its
            // left. With the designer values No moves to x 744 and Yes to 744 − 24 − 200 = 520.
            if (b3 == null)
            {
                this.xButtonCancel.Visible = false;
                this.xButtonNo.Location = this.xButtonCancel.Location;
                this.xButtonYes.Location = new Point(this.xButtonNo.Left - 24 - this.xButtonYes.Width, this.xButtonYes.Top);
            }
            else
            {
                this.xButtonCancel.Text = b3;
            }
        }

        private void FastQuestionForm_Load(object sender, EventArgs e)
        {
            // The question text is logged on one line, with each CRLF turned into a space.
            PROCKI.loadFormSizeAndLog(this, Log.Event.ShowFormc, this.textBox1.Text.Replace("\r\n", " "), null);
            // Puts the caret at the start with nothing selected.
            this.textBox1.SelectionStart = 0;
            this.textBox1.SelectionLength = 0;
        }

        private void FastQuestionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this, Log.Event.BeforeCloseForm);
            // Runs however the form is closed, so the logged result is the pressed button's or
            // Cancel.
            Log.Add("FastQuestion: " + this.wynik.ToString());
        }

        private void xButtonYes_Click(object sender, EventArgs e)
        {
            this.wynik = FastQuestionResult.Yes;
            // Setting DialogResult closes the modal form, which raises FormClosing.
            base.DialogResult = DialogResult.Yes;
        }

        private void xButtonNo_Click(object sender, EventArgs e)
        {
            this.wynik = FastQuestionResult.No;
            base.DialogResult = DialogResult.No;
        }

        private void xButtonCancel_Click(object sender, EventArgs e)
        {
            this.wynik = FastQuestionResult.Cancel;
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.textBox1 = new TextBox();
            this.xButtonCancel = new XButton();
            this.xButtonNo = new XButton();
            this.xButtonYes = new XButton();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.xButtonCancel);
            this.panel1.Controls.Add(this.xButtonNo);
            this.panel1.Controls.Add(this.xButtonYes);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(996, 496);
            this.panel1.TabIndex = 0;
            this.panel3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.panel3.BackColor = Color.FromArgb(64, 64, 64);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Location = new Point(200, 90);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(20);
            this.panel3.Size = new Size(766, 250);
            this.panel3.TabIndex = 0;
            this.textBox1.BackColor = Color.FromArgb(64, 64, 64);
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.textBox1.ForeColor = Color.FromArgb(224, 224, 224);
            this.textBox1.Location = new Point(20, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ShortcutsEnabled = false;
            this.textBox1.Size = new Size(726, 210);
            this.textBox1.TabIndex = 4;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Simple text";
            this.xButtonYes.AlwaysDrawOutline = false;
            this.xButtonYes.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonYes.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonYes.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonYes.ForeColor = Color.FromArgb(255, 224, 192);
            this.xButtonYes.GradientBottom = Color.FromArgb(0, 64, 0);
            this.xButtonYes.GradientHighLight = Color.FromArgb(192, 255, 192);
            this.xButtonYes.GradientTop = Color.FromArgb(0, 192, 0);
            this.xButtonYes.Led_Checked = false;
            this.xButtonYes.Led_ShowLed = false;
            this.xButtonYes.Location = new Point(296, 370);
            this.xButtonYes.Name = "xButtonYes";
            this.xButtonYes.NoDrawSelection = false;
            this.xButtonYes.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonYes.Size = new Size(200, 90);
            this.xButtonYes.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonYes.TabIndex = 1;
            this.xButtonYes.Text = "Tak";
            this.xButtonYes.TextLarge = "Tak";
            this.xButtonYes.TextSmall = "";
            this.xButtonYes.UseVisualStyleBackColor = true;
            this.xButtonYes.Click += new EventHandler(this.xButtonYes_Click);
            this.xButtonNo.AlwaysDrawOutline = false;
            this.xButtonNo.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonNo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonNo.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonNo.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonNo.GradientBottom = Color.FromArgb(0, 0, 64);
            this.xButtonNo.GradientHighLight = Color.FromArgb(192, 192, 255);
            this.xButtonNo.GradientTop = Color.FromArgb(0, 96, 192);
            this.xButtonNo.Led_Checked = false;
            this.xButtonNo.Led_ShowLed = false;
            this.xButtonNo.Location = new Point(520, 370);
            this.xButtonNo.Name = "xButtonNo";
            this.xButtonNo.NoDrawSelection = false;
            this.xButtonNo.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonNo.Size = new Size(200, 90);
            this.xButtonNo.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonNo.TabIndex = 2;
            this.xButtonNo.Text = "Nie";
            this.xButtonNo.TextLarge = "Nie";
            this.xButtonNo.TextSmall = "";
            this.xButtonNo.UseVisualStyleBackColor = true;
            this.xButtonNo.Click += new EventHandler(this.xButtonNo_Click);
            this.xButtonCancel.AlwaysDrawOutline = false;
            this.xButtonCancel.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonCancel.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonCancel.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonCancel.GradientBottom = Color.FromArgb(64, 0, 0);
            this.xButtonCancel.GradientHighLight = Color.FromArgb(255, 192, 192);
            this.xButtonCancel.GradientTop = Color.Red;
            this.xButtonCancel.Led_Checked = false;
            this.xButtonCancel.Led_ShowLed = false;
            this.xButtonCancel.Location = new Point(744, 370);
            this.xButtonCancel.Name = "xButtonCancel";
            this.xButtonCancel.NoDrawSelection = false;
            this.xButtonCancel.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonCancel.Size = new Size(222, 90);
            this.xButtonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonCancel.TabIndex = 3;
            this.xButtonCancel.Text = "Anuluj";
            this.xButtonCancel.TextLarge = "Anuluj";
            this.xButtonCancel.TextSmall = "";
            this.xButtonCancel.UseVisualStyleBackColor = true;
            this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.label1.Location = new Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 46);
            this.label1.TabIndex = 5;
            this.label1.Text = "label1";
            this.panel2.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel2.Location = new Point(30, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(140, 140);
            this.panel2.TabIndex = 6;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(1000, 500);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = "FastQuestionForm";
            base.Padding = new Padding(2);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FastQuestion";
            base.FormClosing += new FormClosingEventHandler(this.FastQuestionForm_FormClosing);
            base.Load += new EventHandler(this.FastQuestionForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
