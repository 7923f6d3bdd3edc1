namespace BilardClock
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.xCheckBox1 = new BilardClock.Controls.XCheckBox();
			this.buttonDemo = new System.Windows.Forms.Button();
			this.labelErr = new System.Windows.Forms.Label();
			this.s12 = new BilardClock.Controls.SevenClock();
			this.s11 = new BilardClock.Controls.SevenClock();
			this.s10 = new BilardClock.Controls.SevenClock();
			this.s9 = new BilardClock.Controls.SevenClock();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelUser = new System.Windows.Forms.Label();
			this.out12 = new System.Windows.Forms.Panel();
			this.out11 = new System.Windows.Forms.Panel();
			this.out10 = new System.Windows.Forms.Panel();
			this.out9 = new System.Windows.Forms.Panel();
			this.out8 = new System.Windows.Forms.Panel();
			this.out7 = new System.Windows.Forms.Panel();
			this.out6 = new System.Windows.Forms.Panel();
			this.out5 = new System.Windows.Forms.Panel();
			this.out4 = new System.Windows.Forms.Panel();
			this.out3 = new System.Windows.Forms.Panel();
			this.out2 = new System.Windows.Forms.Panel();
			this.out1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.labelInterface = new System.Windows.Forms.Label();
			this.labelCom = new System.Windows.Forms.Label();
			this.buttonCfg = new System.Windows.Forms.Button();
			this.s8 = new BilardClock.Controls.SevenClock();
			this.s7 = new BilardClock.Controls.SevenClock();
			this.s6 = new BilardClock.Controls.SevenClock();
			this.s5 = new BilardClock.Controls.SevenClock();
			this.s4 = new BilardClock.Controls.SevenClock();
			this.s3 = new BilardClock.Controls.SevenClock();
			this.s2 = new BilardClock.Controls.SevenClock();
			this.s1 = new BilardClock.Controls.SevenClock();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.statystykiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wyjścieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timerHideErr = new System.Windows.Forms.Timer(this.components);
			this.timerLogOut = new System.Windows.Forms.Timer(this.components);
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.timerCOM = new System.Windows.Forms.Timer(this.components);
			this.timerDemo = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.panel1.Controls.Add(this.xCheckBox1);
			this.panel1.Controls.Add(this.buttonDemo);
			this.panel1.Controls.Add(this.labelErr);
			this.panel1.Controls.Add(this.s12);
			this.panel1.Controls.Add(this.s11);
			this.panel1.Controls.Add(this.s10);
			this.panel1.Controls.Add(this.s9);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.buttonCfg);
			this.panel1.Controls.Add(this.s8);
			this.panel1.Controls.Add(this.s7);
			this.panel1.Controls.Add(this.s6);
			this.panel1.Controls.Add(this.s5);
			this.panel1.Controls.Add(this.s4);
			this.panel1.Controls.Add(this.s3);
			this.panel1.Controls.Add(this.s2);
			this.panel1.Controls.Add(this.s1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(2, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1623, 789);
			this.panel1.TabIndex = 0;
			// 
			// xCheckBox1
			// 
			this.xCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.xCheckBox1.Checked = false;
			this.xCheckBox1.Location = new System.Drawing.Point(32728, 2911);
			this.xCheckBox1.Margin = new System.Windows.Forms.Padding(802, 1035, 802, 1035);
			this.xCheckBox1.Name = "xCheckBox1";
			this.xCheckBox1.Padding = new System.Windows.Forms.Padding(612, 865, 612, 865);
			this.xCheckBox1.Size = new System.Drawing.Size(59, 11);
			this.xCheckBox1.TabIndex = 326;
			this.xCheckBox1.Text = null;
			this.xCheckBox1.UseVisualStyleBackColor = false;
			// 
			// buttonDemo
			// 
			this.buttonDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDemo.BackColor = System.Drawing.Color.Gray;
			this.buttonDemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.buttonDemo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonDemo.Font = new System.Drawing.Font("Arial Black", 14F, System.Drawing.FontStyle.Bold);
			this.buttonDemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.buttonDemo.Location = new System.Drawing.Point(1453, 14);
			this.buttonDemo.Margin = new System.Windows.Forms.Padding(2);
			this.buttonDemo.Name = "buttonDemo";
			this.buttonDemo.Size = new System.Drawing.Size(154, 41);
			this.buttonDemo.TabIndex = 325;
			this.buttonDemo.Tag = "Ignore";
			this.buttonDemo.Text = "DEMO";
			this.buttonDemo.UseVisualStyleBackColor = false;
			this.buttonDemo.Visible = false;
			this.buttonDemo.Click += new System.EventHandler(this.buttonDemo_Click);
			// 
			// labelErr
			// 
			this.labelErr.AutoSize = true;
			this.labelErr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.labelErr.Location = new System.Drawing.Point(72, 14);
			this.labelErr.Name = "labelErr";
			this.labelErr.Size = new System.Drawing.Size(195, 31);
			this.labelErr.TabIndex = 323;
			this.labelErr.Text = "Wprowadź PIN";
			this.labelErr.Visible = false;
			// 
			// s12
			// 
			this.s12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s12.HeaderText = "Stół 12";
			this.s12.ID = 12;
			this.s12.isCounting = false;
			this.s12.Location = new System.Drawing.Point(1216, 563);
			this.s12.Name = "s12";
			this.s12.Size = new System.Drawing.Size(323, 160);
			this.s12.TabIndex = 313;
			// 
			// s11
			// 
			this.s11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s11.HeaderText = "Stół 11";
			this.s11.ID = 11;
			this.s11.isCounting = false;
			this.s11.Location = new System.Drawing.Point(836, 563);
			this.s11.Name = "s11";
			this.s11.Size = new System.Drawing.Size(323, 160);
			this.s11.TabIndex = 312;
			// 
			// s10
			// 
			this.s10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s10.HeaderText = "Stół 10";
			this.s10.ID = 10;
			this.s10.isCounting = false;
			this.s10.Location = new System.Drawing.Point(442, 563);
			this.s10.Name = "s10";
			this.s10.Size = new System.Drawing.Size(323, 160);
			this.s10.TabIndex = 311;
			// 
			// s9
			// 
			this.s9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s9.HeaderText = "Stół 9";
			this.s9.ID = 9;
			this.s9.isCounting = false;
			this.s9.Location = new System.Drawing.Point(49, 563);
			this.s9.Name = "s9";
			this.s9.Size = new System.Drawing.Size(323, 160);
			this.s9.TabIndex = 310;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.panel2.Controls.Add(this.labelUser);
			this.panel2.Controls.Add(this.out12);
			this.panel2.Controls.Add(this.out11);
			this.panel2.Controls.Add(this.out10);
			this.panel2.Controls.Add(this.out9);
			this.panel2.Controls.Add(this.out8);
			this.panel2.Controls.Add(this.out7);
			this.panel2.Controls.Add(this.out6);
			this.panel2.Controls.Add(this.out5);
			this.panel2.Controls.Add(this.out4);
			this.panel2.Controls.Add(this.out3);
			this.panel2.Controls.Add(this.out2);
			this.panel2.Controls.Add(this.out1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.labelInterface);
			this.panel2.Controls.Add(this.labelCom);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.panel2.Location = new System.Drawing.Point(0, 750);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1623, 39);
			this.panel2.TabIndex = 309;
			// 
			// labelUser
			// 
			this.labelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelUser.Location = new System.Drawing.Point(1389, 2);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(231, 31);
			this.labelUser.TabIndex = 7;
			this.labelUser.Text = " nie zalogowano";
			this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelUser.Visible = false;
			this.labelUser.Click += new System.EventHandler(this.labelUser_Click);
			// 
			// out12
			// 
			this.out12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out12.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out12.Location = new System.Drawing.Point(1330, 4);
			this.out12.Name = "out12";
			this.out12.Size = new System.Drawing.Size(31, 32);
			this.out12.TabIndex = 5;
			// 
			// out11
			// 
			this.out11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out11.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out11.Location = new System.Drawing.Point(1293, 4);
			this.out11.Name = "out11";
			this.out11.Size = new System.Drawing.Size(31, 32);
			this.out11.TabIndex = 5;
			// 
			// out10
			// 
			this.out10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out10.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out10.Location = new System.Drawing.Point(1256, 4);
			this.out10.Name = "out10";
			this.out10.Size = new System.Drawing.Size(31, 32);
			this.out10.TabIndex = 5;
			// 
			// out9
			// 
			this.out9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out9.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out9.Location = new System.Drawing.Point(1219, 4);
			this.out9.Name = "out9";
			this.out9.Size = new System.Drawing.Size(31, 32);
			this.out9.TabIndex = 6;
			// 
			// out8
			// 
			this.out8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out8.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out8.Location = new System.Drawing.Point(1182, 4);
			this.out8.Name = "out8";
			this.out8.Size = new System.Drawing.Size(31, 32);
			this.out8.TabIndex = 4;
			// 
			// out7
			// 
			this.out7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out7.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out7.Location = new System.Drawing.Point(1145, 4);
			this.out7.Name = "out7";
			this.out7.Size = new System.Drawing.Size(31, 32);
			this.out7.TabIndex = 4;
			// 
			// out6
			// 
			this.out6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out6.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out6.Location = new System.Drawing.Point(1108, 3);
			this.out6.Name = "out6";
			this.out6.Size = new System.Drawing.Size(31, 32);
			this.out6.TabIndex = 4;
			// 
			// out5
			// 
			this.out5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out5.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out5.Location = new System.Drawing.Point(1071, 3);
			this.out5.Name = "out5";
			this.out5.Size = new System.Drawing.Size(31, 32);
			this.out5.TabIndex = 4;
			// 
			// out4
			// 
			this.out4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out4.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out4.Location = new System.Drawing.Point(1034, 4);
			this.out4.Name = "out4";
			this.out4.Size = new System.Drawing.Size(31, 32);
			this.out4.TabIndex = 4;
			// 
			// out3
			// 
			this.out3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out3.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out3.Location = new System.Drawing.Point(997, 4);
			this.out3.Name = "out3";
			this.out3.Size = new System.Drawing.Size(31, 32);
			this.out3.TabIndex = 5;
			// 
			// out2
			// 
			this.out2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out2.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out2.Location = new System.Drawing.Point(960, 4);
			this.out2.Name = "out2";
			this.out2.Size = new System.Drawing.Size(31, 32);
			this.out2.TabIndex = 4;
			// 
			// out1
			// 
			this.out1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.out1.BackgroundImage = global::BilardClock.Properties.Resources.Y_LED_OFF;
			this.out1.Location = new System.Drawing.Point(923, 4);
			this.out1.Name = "out1";
			this.out1.Size = new System.Drawing.Size(31, 32);
			this.out1.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(805, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 25);
			this.label3.TabIndex = 2;
			this.label3.Text = "Stan wyjść:";
			// 
			// labelInterface
			// 
			this.labelInterface.AutoSize = true;
			this.labelInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelInterface.Location = new System.Drawing.Point(440, 6);
			this.labelInterface.Name = "labelInterface";
			this.labelInterface.Size = new System.Drawing.Size(220, 25);
			this.labelInterface.TabIndex = 1;
			this.labelInterface.Text = "Interfejs: Niepodłączony";
			// 
			// labelCom
			// 
			this.labelCom.AutoSize = true;
			this.labelCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelCom.Location = new System.Drawing.Point(17, 6);
			this.labelCom.Name = "labelCom";
			this.labelCom.Size = new System.Drawing.Size(210, 25);
			this.labelCom.TabIndex = 0;
			this.labelCom.Text = "Com port nieustawiony";
			// 
			// buttonCfg
			// 
			this.buttonCfg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.buttonCfg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCfg.Image = global::BilardClock.Properties.Resources.settings_icon_14970;
			this.buttonCfg.Location = new System.Drawing.Point(2, 2);
			this.buttonCfg.Margin = new System.Windows.Forms.Padding(2);
			this.buttonCfg.Name = "buttonCfg";
			this.buttonCfg.Size = new System.Drawing.Size(50, 53);
			this.buttonCfg.TabIndex = 307;
			this.buttonCfg.Tag = "Ignore";
			this.buttonCfg.UseVisualStyleBackColor = true;
			this.buttonCfg.Click += new System.EventHandler(this.buttonCfg_Click);
			// 
			// s8
			// 
			this.s8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s8.HeaderText = "Stół 8";
			this.s8.ID = 8;
			this.s8.isCounting = false;
			this.s8.Location = new System.Drawing.Point(1216, 356);
			this.s8.Name = "s8";
			this.s8.Size = new System.Drawing.Size(323, 160);
			this.s8.TabIndex = 7;
			// 
			// s7
			// 
			this.s7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s7.HeaderText = "Stół 7";
			this.s7.ID = 7;
			this.s7.isCounting = false;
			this.s7.Location = new System.Drawing.Point(836, 356);
			this.s7.Name = "s7";
			this.s7.Size = new System.Drawing.Size(323, 160);
			this.s7.TabIndex = 6;
			// 
			// s6
			// 
			this.s6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s6.HeaderText = "Stół 6";
			this.s6.ID = 6;
			this.s6.isCounting = false;
			this.s6.Location = new System.Drawing.Point(442, 356);
			this.s6.Name = "s6";
			this.s6.Size = new System.Drawing.Size(323, 160);
			this.s6.TabIndex = 5;
			// 
			// s5
			// 
			this.s5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s5.HeaderText = "Stół 5";
			this.s5.ID = 5;
			this.s5.isCounting = false;
			this.s5.Location = new System.Drawing.Point(49, 356);
			this.s5.Name = "s5";
			this.s5.Size = new System.Drawing.Size(323, 160);
			this.s5.TabIndex = 4;
			// 
			// s4
			// 
			this.s4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s4.HeaderText = "Stół 4";
			this.s4.ID = 4;
			this.s4.isCounting = false;
			this.s4.Location = new System.Drawing.Point(1216, 86);
			this.s4.Name = "s4";
			this.s4.Size = new System.Drawing.Size(323, 160);
			this.s4.TabIndex = 3;
			// 
			// s3
			// 
			this.s3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s3.HeaderText = "Stół 3";
			this.s3.ID = 3;
			this.s3.isCounting = false;
			this.s3.Location = new System.Drawing.Point(836, 86);
			this.s3.Name = "s3";
			this.s3.Size = new System.Drawing.Size(323, 160);
			this.s3.TabIndex = 2;
			// 
			// s2
			// 
			this.s2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s2.HeaderText = "Stół 2";
			this.s2.ID = 2;
			this.s2.isCounting = false;
			this.s2.Location = new System.Drawing.Point(442, 86);
			this.s2.Name = "s2";
			this.s2.Size = new System.Drawing.Size(323, 160);
			this.s2.TabIndex = 1;
			// 
			// s1
			// 
			this.s1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.s1.HeaderText = "Stół 1";
			this.s1.ID = 1;
			this.s1.isCounting = false;
			this.s1.Location = new System.Drawing.Point(49, 86);
			this.s1.Name = "s1";
			this.s1.Size = new System.Drawing.Size(323, 160);
			this.s1.TabIndex = 0;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statystykiToolStripMenuItem,
			this.toolStripSeparator1,
			this.ustawieniaToolStripMenuItem,
			this.toolStripMenuItem1,
			this.oProgramieToolStripMenuItem,
			this.wyjścieToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(258, 394);
			// 
			// statystykiToolStripMenuItem
			// 
			this.statystykiToolStripMenuItem.AutoSize = false;
			this.statystykiToolStripMenuItem.Name = "statystykiToolStripMenuItem";
			this.statystykiToolStripMenuItem.Size = new System.Drawing.Size(350, 65);
			this.statystykiToolStripMenuItem.Text = "Statystyki";
			this.statystykiToolStripMenuItem.Click += new System.EventHandler(this.statystykiToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(254, 65);
			// 
			// ustawieniaToolStripMenuItem
			// 
			this.ustawieniaToolStripMenuItem.AutoSize = false;
			this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
			this.ustawieniaToolStripMenuItem.Size = new System.Drawing.Size(350, 65);
			this.ustawieniaToolStripMenuItem.Text = "Ustawienia";
			this.ustawieniaToolStripMenuItem.Click += new System.EventHandler(this.ustawieniaToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.AutoSize = false;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(254, 65);
			// 
			// oProgramieToolStripMenuItem
			// 
			this.oProgramieToolStripMenuItem.AutoSize = false;
			this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
			this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(350, 65);
			this.oProgramieToolStripMenuItem.Text = "O programie";
			this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
			// 
			// wyjścieToolStripMenuItem
			// 
			this.wyjścieToolStripMenuItem.AutoSize = false;
			this.wyjścieToolStripMenuItem.Name = "wyjścieToolStripMenuItem";
			this.wyjścieToolStripMenuItem.Size = new System.Drawing.Size(350, 65);
			this.wyjścieToolStripMenuItem.Text = "Wyjście";
			this.wyjścieToolStripMenuItem.Click += new System.EventHandler(this.wyjścieToolStripMenuItem_Click);
			// 
			// timerHideErr
			// 
			this.timerHideErr.Interval = 3000;
			this.timerHideErr.Tick += new System.EventHandler(this.timerHideErr_Tick);
			// 
			// timerLogOut
			// 
			this.timerLogOut.Interval = 30000;
			this.timerLogOut.Tick += new System.EventHandler(this.timerLogOut_Tick);
			// 
			// serialPort1
			// 
			this.serialPort1.BaudRate = 115200;
			this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
			// 
			// timerCOM
			// 
			this.timerCOM.Interval = 2000;
			this.timerCOM.Tick += new System.EventHandler(this.timerCOM_Tick);
			// 
			// timerDemo
			// 
			this.timerDemo.Enabled = true;
			this.timerDemo.Interval = 60000;
			this.timerDemo.Tick += new System.EventHandler(this.timerDemo_Tick);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1627, 793);
			this.Controls.Add(this.panel1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Name = "Form1";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.ShowIcon = false;
			this.Text = "Zegar Bilardowy";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResizeBegin += new System.EventHandler(this.Form1_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private BilardClock.Controls.SevenClock s1;
		private BilardClock.Controls.SevenClock s2;
		private BilardClock.Controls.SevenClock s4;
		private BilardClock.Controls.SevenClock s3;
		private BilardClock.Controls.SevenClock s8;
		private BilardClock.Controls.SevenClock s7;
		private BilardClock.Controls.SevenClock s6;
		private BilardClock.Controls.SevenClock s5;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button buttonCfg;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelInterface;
		private System.Windows.Forms.Label labelCom;
		private System.Windows.Forms.Panel out1;
		private System.Windows.Forms.Panel out8;
		private System.Windows.Forms.Panel out7;
		private System.Windows.Forms.Panel out6;
		private System.Windows.Forms.Panel out5;
		private System.Windows.Forms.Panel out4;
		private System.Windows.Forms.Panel out3;
		private System.Windows.Forms.Panel out2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem statystykiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem wyjścieToolStripMenuItem;
		private BilardClock.Controls.SevenClock s12;
		private BilardClock.Controls.SevenClock s11;
		private BilardClock.Controls.SevenClock s10;
		private BilardClock.Controls.SevenClock s9;
		private System.Windows.Forms.Panel out9;
		private System.Windows.Forms.Panel out10;
		private System.Windows.Forms.Panel out12;
		private System.Windows.Forms.Panel out11;
		public System.Windows.Forms.Label labelErr;
		public System.Windows.Forms.Timer timerHideErr;
		private System.Windows.Forms.Label labelUser;
		private System.Windows.Forms.Timer timerLogOut;
		private System.IO.Ports.SerialPort serialPort1;
		private System.Windows.Forms.Timer timerCOM;
		private System.Windows.Forms.Timer timerDemo;
		private System.Windows.Forms.Button buttonDemo;
		private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
		private BilardClock.Controls.XCheckBox xCheckBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
	}
}
