namespace BilardClock.Controls
{
    partial class SevenClock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.panelClock = new System.Windows.Forms.Panel();
            this.h1 = new SevenSegment();
            this.h2 = new SevenSegment();
            this.m1 = new SevenSegment();
            this.m2 = new SevenSegment();
            this.sDot = new SevenSegment();
            this.labelHours = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ustawCzasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dodajCzasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skróćCzasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakończToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelVIP = new System.Windows.Forms.Label();
            this.xButtonErr = new XButton();
            this.panelClock.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(274, 37);
            this.label1.TabIndex = 54;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelClock
            // 
            this.panelClock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.panelClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelClock.Controls.Add(this.h1);
            this.panelClock.Controls.Add(this.h2);
            this.panelClock.Controls.Add(this.m1);
            this.panelClock.Controls.Add(this.m2);
            this.panelClock.Controls.Add(this.sDot);
            this.panelClock.Controls.Add(this.labelHours);
            this.panelClock.Location = new System.Drawing.Point(0, 48);
            this.panelClock.Name = "panelClock";
            this.panelClock.Size = new System.Drawing.Size(274, 90);
            this.panelClock.TabIndex = 53;
            this.panelClock.Click += new System.EventHandler(this.showMenu);
            this.panelClock.Resize += new System.EventHandler(this.panelClock_Resize);
            // 
            // h1
            // 
            this.h1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.h1.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.h1.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.h1.ColorLight = System.Drawing.Color.Olive;
            this.h1.CustomPattern = 0;
            this.h1.DecimalOn = false;
            this.h1.DecimalShow = false;
            this.h1.DoubleDot = false;
            this.h1.ElementWidth = 10;
            this.h1.ItalicFactor = 0F;
            this.h1.Location = new System.Drawing.Point(21, 9);
            this.h1.Name = "h1";
            this.h1.Padding = new System.Windows.Forms.Padding(4);
            this.h1.Size = new System.Drawing.Size(44, 68);
            this.h1.TabIndex = 11;
            this.h1.TabStop = false;
            this.h1.Tag = "100000000000";
            this.h1.Value = "";
            // 
            // h2
            // 
            this.h2.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.h2.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.h2.ColorLight = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.h2.CustomPattern = 0;
            this.h2.DecimalOn = false;
            this.h2.DecimalShow = false;
            this.h2.DoubleDot = false;
            this.h2.ElementWidth = 10;
            this.h2.ItalicFactor = 0F;
            this.h2.Location = new System.Drawing.Point(71, 9);
            this.h2.Name = "h2";
            this.h2.Padding = new System.Windows.Forms.Padding(4);
            this.h2.Size = new System.Drawing.Size(44, 68);
            this.h2.TabIndex = 12;
            this.h2.TabStop = false;
            this.h2.Tag = "10000000000";
            this.h2.Value = null;
            // 
            // m1
            // 
            this.m1.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.m1.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.m1.ColorLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.m1.CustomPattern = 0;
            this.m1.DecimalOn = false;
            this.m1.DecimalShow = false;
            this.m1.DoubleDot = false;
            this.m1.ElementWidth = 10;
            this.m1.ItalicFactor = 0F;
            this.m1.Location = new System.Drawing.Point(153, 9);
            this.m1.Name = "m1";
            this.m1.Padding = new System.Windows.Forms.Padding(4);
            this.m1.Size = new System.Drawing.Size(44, 68);
            this.m1.TabIndex = 1;
            this.m1.TabStop = false;
            this.m1.Tag = "100000000";
            this.m1.Value = null;
            // 
            // m2
            // 
            this.m2.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.m2.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.m2.ColorLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.m2.CustomPattern = 0;
            this.m2.DecimalOn = false;
            this.m2.DecimalShow = false;
            this.m2.DoubleDot = false;
            this.m2.ElementWidth = 10;
            this.m2.ItalicFactor = 0F;
            this.m2.Location = new System.Drawing.Point(203, 9);
            this.m2.Name = "m2";
            this.m2.Padding = new System.Windows.Forms.Padding(4);
            this.m2.Size = new System.Drawing.Size(44, 68);
            this.m2.TabIndex = 2;
            this.m2.TabStop = false;
            this.m2.Tag = "10000000";
            this.m2.Value = null;
            // 
            // sDot
            // 
            this.sDot.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.sDot.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.sDot.ColorLight = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.sDot.CustomPattern = 0;
            this.sDot.DecimalOn = false;
            this.sDot.DecimalShow = false;
            this.sDot.DoubleDot = true;
            this.sDot.ElementWidth = 10;
            this.sDot.ItalicFactor = 0F;
            this.sDot.Location = new System.Drawing.Point(121, 9);
            this.sDot.Name = "sDot";
            this.sDot.Padding = new System.Windows.Forms.Padding(4);
            this.sDot.Size = new System.Drawing.Size(44, 68);
            this.sDot.TabIndex = 10;
            this.sDot.TabStop = false;
            this.sDot.Value = null;
            // 
            // labelHours
            // 
            this.labelHours.AutoSize = true;
            this.labelHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelHours.Location = new System.Drawing.Point(0, 0);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(23, 20);
            this.labelHours.TabIndex = 13;
            this.labelHours.Text = "H";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawCzasToolStripMenuItem,
            this.dodajCzasToolStripMenuItem,
            this.skróćCzasToolStripMenuItem,
            this.zakończToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(455, 284);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ustawCzasToolStripMenuItem
            // 
            this.ustawCzasToolStripMenuItem.AutoSize = false;
            this.ustawCzasToolStripMenuItem.Name = "ustawCzasToolStripMenuItem";
            this.ustawCzasToolStripMenuItem.Size = new System.Drawing.Size(450, 70);
            this.ustawCzasToolStripMenuItem.Text = "Ustaw czas";
            this.ustawCzasToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ustawCzasToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ustawCzasToolStripMenuItem.Click += new System.EventHandler(this.ustawCzasToolStripMenuItem_Click);
            // 
            // dodajCzasToolStripMenuItem
            // 
            this.dodajCzasToolStripMenuItem.AutoSize = false;
            this.dodajCzasToolStripMenuItem.Name = "dodajCzasToolStripMenuItem";
            this.dodajCzasToolStripMenuItem.Size = new System.Drawing.Size(450, 70);
            this.dodajCzasToolStripMenuItem.Text = "Dodaj czas";
            this.dodajCzasToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dodajCzasToolStripMenuItem.Visible = false;
            this.dodajCzasToolStripMenuItem.Click += new System.EventHandler(this.dodajCzasToolStripMenuItem_Click);
            // 
            // skróćCzasToolStripMenuItem
            // 
            this.skróćCzasToolStripMenuItem.AutoSize = false;
            this.skróćCzasToolStripMenuItem.Name = "skróćCzasToolStripMenuItem";
            this.skróćCzasToolStripMenuItem.Size = new System.Drawing.Size(450, 70);
            this.skróćCzasToolStripMenuItem.Text = "Skróć czas i zwróć pieniądze";
            this.skróćCzasToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skróćCzasToolStripMenuItem.Click += new System.EventHandler(this.skróćCzasToolStripMenuItem_Click);
            // 
            // zakończToolStripMenuItem
            // 
            this.zakończToolStripMenuItem.AutoSize = false;
            this.zakończToolStripMenuItem.Name = "zakończToolStripMenuItem";
            this.zakończToolStripMenuItem.Size = new System.Drawing.Size(450, 70);
            this.zakończToolStripMenuItem.Text = "Zakończ";
            this.zakończToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zakończToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
            // 
            // labelVIP
            // 
            this.labelVIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelVIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelVIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelVIP.Location = new System.Drawing.Point(2, 2);
            this.labelVIP.Margin = new System.Windows.Forms.Padding(0);
            this.labelVIP.Name = "labelVIP";
            this.labelVIP.Size = new System.Drawing.Size(65, 34);
            this.labelVIP.TabIndex = 14;
            this.labelVIP.Text = "VIP";
            this.labelVIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelVIP.Visible = false;
            // 
            // xButtonErr
            // 
            this.xButtonErr.AlwaysDrawOutline = false;
            this.xButtonErr.AlwaysOutlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.xButtonErr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xButtonErr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.xButtonErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xButtonErr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.xButtonErr.GradientBottom = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xButtonErr.GradientHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.xButtonErr.GradientTop = System.Drawing.Color.Red;
            this.xButtonErr.Led_Checked = false;
            this.xButtonErr.Led_ShowLed = false;
            this.xButtonErr.Location = new System.Drawing.Point(150, 29);
            this.xButtonErr.Name = "xButtonErr";
            this.xButtonErr.NoDrawSelection = false;
            this.xButtonErr.OutlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xButtonErr.Size = new System.Drawing.Size(121, 31);
            this.xButtonErr.SmallFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xButtonErr.TabIndex = 201;
            this.xButtonErr.Tag = "Ignore";
            this.xButtonErr.Text = "Przepełnienie";
            this.xButtonErr.TextLarge = "Przepełnienie";
            this.xButtonErr.TextSmall = "";
            this.xButtonErr.UseVisualStyleBackColor = false;
            this.xButtonErr.Visible = false;
            this.xButtonErr.Click += new System.EventHandler(this.xButtonErr_Click);
            // 
            // SevenClock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelVIP);
            this.Controls.Add(this.xButtonErr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelClock);
            this.Name = "SevenClock";
            this.Size = new System.Drawing.Size(274, 142);
            this.Load += new System.EventHandler(this.SevenClock_Load);
            this.panelClock.ResumeLayout(false);
            this.panelClock.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelClock;
        private SevenSegment h1;
        private SevenSegment h2;
        private SevenSegment m1;
        private SevenSegment m2;
        private SevenSegment sDot;
        private XButton xButtonErr;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zakończToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawCzasToolStripMenuItem;
        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.ToolStripMenuItem dodajCzasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skróćCzasToolStripMenuItem;
        private System.Windows.Forms.Label labelVIP;
    }
}
