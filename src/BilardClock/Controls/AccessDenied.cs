/*
 * Shows a borderless, full-size "access denied" button centred over a parent form. Clicking the
 * button, or letting the 5000 ms timer run out, logs out the user through users.logOutUser on that
 * parent form and closes this form.
 */
using ADMIN;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BilardClock.Controls
{
    public class AccessDenied : Form
    {
        private Form1 baseForm;

        private IContainer components;

        private Panel panel1;

        private XButton xButtonErr;

        private Timer timer1;

        /// <summary>
        /// The parent form is stored after InitializeComponent, and Load reads it later to centre
        /// this window.
        /// </summary>
        public AccessDenied(Form1 form)
        {
            this.InitializeComponent();
            this.baseForm = form;
        }

        private void xButtonErr_Click(object sender, EventArgs e)
        {
            users.logOutUser(this.baseForm);
            Close();
        }

        private void AccessDenied_Load(object sender, EventArgs e)
        {
            PROCKI.SetWindowTop(this);
            PROCKI.CenterFormToParentForm(this, this.baseForm, true);
        }

        /// <summary>
        /// The timer is stopped first so it cannot tick again while logout and close run. Then the
        /// timeout takes the same path as a click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.xButtonErr_Click(null, null);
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
            this.components = new Container();
            this.panel1 = new Panel();
            this.timer1 = new Timer(this.components);
            this.xButtonErr = new XButton();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.xButtonErr);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(425, 197);
            this.panel1.TabIndex = 0;
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.xButtonErr.AlwaysDrawOutline = false;
            this.xButtonErr.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonErr.BackColor = Color.FromArgb(32, 32, 32);
            this.xButtonErr.Dock = DockStyle.Fill;
            this.xButtonErr.Font = new Font("Microsoft Sans Serif", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonErr.ForeColor = Color.FromArgb(255, 255, 128);
            this.xButtonErr.GradientBottom = Color.FromArgb(64, 0, 0);
            this.xButtonErr.GradientHighLight = Color.FromArgb(255, 192, 192);
            this.xButtonErr.GradientTop = Color.Red;
            this.xButtonErr.Led_Checked = false;
            this.xButtonErr.Led_ShowLed = false;
            this.xButtonErr.Location = new Point(4, 4);
            this.xButtonErr.Name = "xButtonErr";
            this.xButtonErr.NoDrawSelection = false;
            this.xButtonErr.OutlineColor = Color.FromArgb(64, 0, 0);
            this.xButtonErr.Size = new Size(417, 189);
            this.xButtonErr.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonErr.TabIndex = 202;
            this.xButtonErr.Tag = "Ignore";
            this.xButtonErr.Text = "Odmowa dostępu";
            this.xButtonErr.TextLarge = "Odmowa dostępu";
            this.xButtonErr.TextSmall = "";
            this.xButtonErr.UseVisualStyleBackColor = false;
            this.xButtonErr.Click += new EventHandler(this.xButtonErr_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(433, 205);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "AccessDenied";
            base.Padding = new Padding(4);
            this.Text = "Odmowa dostępu";
            base.Load += new EventHandler(this.AccessDenied_Load);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
