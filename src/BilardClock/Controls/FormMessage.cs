/*
 * Modal message dialog with a title, an icon, a read-only multiline message and up to two buttons.
 * The static helpers build it, show it with ShowDialog and dispose it. The constructor hides any
 * button whose text is blank. OK returns the caller's chosen result, and Cancel returns
 * DialogResult.Cancel. Load and FormClosing restore and save the window size through PROCKI and
 * log both events.
 */
using ADMIN;
using ADMIN.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BilardClock.Controls
{
    public class FormMessage : Form
    {
        /// <summary>
        /// The result that the OK button returns, for example Yes in ShowQuestion.
        /// </summary>
        private DialogResult okResult;

        private IContainer components;

        private Panel panel1;

        private Label label1;

        private Panel panel2;

        private XButton xButtonCancel;

        private XButton xButtonOK;

        private TextBox textBox1;

        private Panel panel3;

        /// <summary>
        /// The cancel text is empty, so only OK shows. Clicking it returns OK.
        /// </summary>
        public static DialogResult ShowInfo(string message, string title)
        {
            using (FormMessage f = new FormMessage(message, title, Resources.Symbol_Information, "OK", "", DialogResult.OK))
            {
                return f.ShowDialog();
            }
        }

        /// <summary>
        /// "Tak" returns Yes, while "Nie" returns Cancel, not No.
        /// </summary>
        internal static DialogResult ShowQuestion(string message)
        {
            using (FormMessage f = new FormMessage(message, "UWAGA!!!", Resources.Symbol_Help, "Tak", "Nie", DialogResult.Yes))
            {
                return f.ShowDialog();
            }
        }

        public FormMessage(string message, string title, Image img, string okText, string cancelText, DialogResult okResult)
        {
            this.InitializeComponent();
            this.label1.Text = title;
            this.Text = title;
            this.textBox1.Text = message;
            this.panel2.BackgroundImage = img;
            this.okResult = okResult;
            // A null or whitespace-only text hides the button instead of labelling it.
            if (!string.IsNullOrWhiteSpace(okText))
            {
                this.xButtonOK.Text = okText;
            }
            else
            {
                this.xButtonOK.Visible = false;
            }
            if (!string.IsNullOrWhiteSpace(cancelText))
            {
                this.xButtonCancel.Text = cancelText;
                // Returning early keeps Cancel visible. Falling through means cancelText was
                // blank, so the button is hidden.
                return;
            }
            this.xButtonCancel.Visible = false;
        }

        private void FormMessage_Load(object sender, EventArgs e)
        {
            PROCKI.loadFormSizeAndLog(this, Log.Event.ShowFormc, "", null);
            // The caret moves to the end and the box scrolls there, so the last lines of a long
            // message are visible.
            this.textBox1.SelectionStart = this.textBox1.Text.Length;
            this.textBox1.SelectionLength = 0;
            this.textBox1.ScrollToCaret();
        }

        private void FormMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this, Log.Event.BeforeCloseForm);
        }

        private void xButtonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            DialogResult = okResult;
        }

        private void xButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
            this.xButtonOK = new XButton();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.xButtonCancel);
            this.panel1.Controls.Add(this.xButtonOK);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1391, 849);
            this.panel1.TabIndex = 0;
            this.panel3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.panel3.BackColor = Color.FromArgb(64, 64, 64);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Location = new Point(267, 119);
            this.panel3.Margin = new Padding(8);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(30);
            this.panel3.Size = new Size(1057, 553);
            this.panel3.TabIndex = 6;
            this.textBox1.BackColor = Color.FromArgb(64, 64, 64);
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.textBox1.ForeColor = Color.FromArgb(224, 224, 224);
            this.textBox1.Location = new Point(30, 30);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ShortcutsEnabled = false;
            this.textBox1.Size = new Size(997, 493);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "Simple text1\r\nSimple text2";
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
            this.xButtonCancel.Location = new Point(1098, 709);
            this.xButtonCancel.Name = "xButtonCancel";
            this.xButtonCancel.NoDrawSelection = false;
            this.xButtonCancel.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonCancel.Size = new Size(226, 97);
            this.xButtonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonCancel.TabIndex = 4;
            this.xButtonCancel.Text = "Anuluj";
            this.xButtonCancel.TextLarge = "Anuluj";
            this.xButtonCancel.TextSmall = "";
            this.xButtonCancel.UseVisualStyleBackColor = true;
            this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
            this.xButtonOK.AlwaysDrawOutline = false;
            this.xButtonOK.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonOK.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonOK.ForeColor = Color.FromArgb(255, 224, 192);
            this.xButtonOK.GradientBottom = Color.FromArgb(0, 64, 0);
            this.xButtonOK.GradientHighLight = Color.FromArgb(192, 255, 192);
            this.xButtonOK.GradientTop = Color.FromArgb(0, 192, 0);
            this.xButtonOK.Led_Checked = false;
            this.xButtonOK.Led_ShowLed = false;
            this.xButtonOK.Location = new Point(679, 709);
            this.xButtonOK.Name = "xButtonOK";
            this.xButtonOK.NoDrawSelection = false;
            this.xButtonOK.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonOK.Size = new Size(343, 97);
            this.xButtonOK.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonOK.TabIndex = 3;
            this.xButtonOK.Text = "OK";
            this.xButtonOK.TextLarge = "OK";
            this.xButtonOK.TextSmall = "";
            this.xButtonOK.UseVisualStyleBackColor = true;
            this.xButtonOK.Click += new EventHandler(this.xButtonOK_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.label1.Location = new Point(46, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(165, 58);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.panel2.BackgroundImageLayout = ImageLayout.Center;
            this.panel2.Location = new Point(56, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(163, 156);
            this.panel2.TabIndex = 0;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(1395, 853);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Margin = new Padding(6);
            base.Name = "FormMessage";
            base.Padding = new Padding(2);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = nameof(FormMessage);
            base.FormClosing += new FormClosingEventHandler(this.FormMessage_FormClosing);
            base.Load += new EventHandler(this.FormMessage_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
