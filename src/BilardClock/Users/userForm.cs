/*
 * Shows a dialog that adds a user to users.userList or edits an existing entry there. The
 * parameterless constructor starts in add mode. The int constructor treats its argument as an
 * index into that list and copies the record's fields into the controls. The OK handler checks the
 * name and password, then either appends a new user or overwrites the indexed entry field by
 * field. It then calls users.enumIDs and sets DialogResult. The Load and FormClosing handlers
 * restore and save the form size and log both events.
 */
namespace BilardClock.Users
{
	using ADMIN;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;

	public class userForm : Form
	{
		/// <summary>
		/// Chooses the save path in xButtonOK_Click: true appends a new user, false overwrites
		/// users.userList[uID].
		/// </summary>
		private bool isAdd;
		private IContainer components;
		private Panel panel1;
		private Label label1;
		private Panel panel2;
		private Controls.XCheckBox s6;
		private Controls.XCheckBox s5;
		private Controls.XCheckBox s4;
		private Controls.XCheckBox s3;
		private Controls.XCheckBox s2;
		private Controls.XCheckBox s1;
		private Label label3;
		private RadioButton radioButtonUser;
		private RadioButton radioButtonAdmin;
		private Label label2;
		private XText xTextUserName;
		private Controls.XCheckBox checkBoxIsActive;
		private Controls.XCheckBox s12;
		private Controls.XCheckBox s11;
		private Controls.XCheckBox s10;
		private Controls.XCheckBox s9;
		private Controls.XCheckBox s8;
		private Controls.XCheckBox s7;
		private Controls.XCheckBox checkBoxBezLimitu;
		private Label label4;
		private Controls.XCheckBox checkBoxCzasOtwarty;
		private Controls.XCheckBox checkBoxSkracajCzas;

		private Label label5;
		private Button buttonCfg;
		private Button button1;
		private ErrorProvider errorProvider1;

		/// <summary>
		/// In edit mode this holds the list index of the record being edited. In add mode it keeps
		/// its initial value, and that value is what the two uniqueness checks receive.
		/// </summary>
		private int uID = -997;

		private Button button2;
		private XText xTextPass;
		private Controls.XCheckBox checkBoxVIP;
        private XButton xButton1;
        private XButton xButton2;
        private Controls.XCheckBox checkBoxAllowClose;

		public userForm()
		{
			this.InitializeComponent();
			this.Text = "Dodawanie użytkownika";
			this.isAdd = true;
		}

		/// <summary>
		/// Both radio buttons are set explicitly, because the designer checks radioButtonUser by
		/// default and an admin record would otherwise show both states wrongly.
		/// </summary>
		public userForm(int UID)
		{
			this.InitializeComponent();
			this.isAdd = false;
			this.uID = UID;
			this.Text = "Edycja użytkownika";
			user u = users.userList[UID];
			this.xTextUserName.Text = u.userName;
			this.xTextPass.Text = u.password;
			this.checkBoxIsActive.Checked = u.enabled;
			this.radioButtonAdmin.Checked = u.isAdmin;
			this.radioButtonUser.Checked = !u.isAdmin;
			this.s1.Checked = u.stol1;
			this.s2.Checked = u.stol2;
			this.s3.Checked = u.stol3;
			this.s4.Checked = u.stol4;
			this.s5.Checked = u.stol5;
			this.s6.Checked = u.stol6;
			this.s7.Checked = u.stol7;
			this.s8.Checked = u.stol8;
			this.s9.Checked = u.stol9;
			this.s10.Checked = u.stol10;
			this.s11.Checked = u.stol11;
			this.s12.Checked = u.stol12;
			this.checkBoxBezLimitu.Checked = u.bezLimitow;
			this.checkBoxCzasOtwarty.Checked = u.czasOtwarty;
			this.checkBoxSkracajCzas.Checked = u.skracajCzas;
			this.checkBoxVIP.Checked = u.allowVIP;
            this.checkBoxAllowClose.Checked = u.allowClose;
		}

		private void user_Load(object sender, EventArgs e)
		{
			PROCKI.loadFormSizeAndLog(this, Log.Event.FormOpen, "", null);
		}

		private void user_FormClosing(object sender, FormClosingEventArgs e)
		{
			PROCKI.saveFormSizeAndLog(this, Log.Event.FormClose);
		}

        private void xButton1_Click(object sender, EventArgs e)
        {
            this.xTextPass.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// The command goes through %windir%\Sysnative so a 32-bit process reaches the 64-bit
        /// cmd.exe, which then starts the on-screen keyboard. Any exception is swallowed, so a
        /// failed launch leaves the form unchanged. Focus() pulls focus back to this form after the
        /// launch.
        /// </summary>
        private void buttonCfg_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(Environment.ExpandEnvironmentVariables("%windir%\\Sysnative\\cmd.exe"), "/c start osk.exe");
				Focus();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Flips the masking and keeps the icon in step: eye1 while masked, matching the designer's
		/// initial state, and eye2 while the password is visible.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
            this.xTextPass.UseSystemPasswordChar = !xTextPass.UseSystemPasswordChar;
            if (this.xTextPass.UseSystemPasswordChar)
			{
				this.button1.Image = Properties.Resources.eye1;
				return;
			}
			this.button1.Image = Properties.Resources.eye2;
		}

        private void xButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every check runs so that each failing field gets its own error marker, and nothing is
        /// saved unless all of them pass.
        /// </summary>
        private void xButtonOK_Click(object sender, EventArgs e)
		{
			this.errorProvider1.Clear();
			bool ok = true;
			if (this.xTextUserName.isTextEmpty)
			{
				ok = false;
				this.xTextUserName.setError(this.errorProvider1, "Wprowadź nazwę użytkownika");
			}
			if (this.xTextPass.isTextEmpty)
			{
				ok = false;
				this.xTextPass.setError(this.errorProvider1, "Wprowadź hasło");
			}
			// Runs only if both fields are filled. For example, an empty name with password "12"
			// shows only the name error.
			if (ok && this.xTextPass.Text.Length < 4)
			{
				ok = false;
				this.xTextPass.setError(this.errorProvider1, "Hasło musi mieć co najmniej 4 znaki");
			}
			// These two checks run even after an earlier failure, so a duplicate name and a
			// duplicate password can be flagged together with the other errors.
			if (users.isUserNameExists(this.xTextUserName.Text, this.uID))
			{
				ok = false;
				this.xTextUserName.setError(this.errorProvider1, "Istnieje inny użytkownik z taką samą nazwą");
			}
			if (users.isPINExists(this.xTextPass.Text, this.uID))
			{
				ok = false;
				this.xTextPass.setError(this.errorProvider1, "Istnieje inny użytkownik z takim samym hasłem");
			}
			if (ok)
			{
				if (this.isAdd)
				{
					users.userList.Add(new user(this.xTextUserName.Text, this.xTextPass.Text, this.checkBoxIsActive.Checked, this.radioButtonAdmin.Checked, this.s1.Checked, this.s2.Checked, this.s3.Checked, this.s4.Checked, this.s5.Checked, this.s6.Checked, this.s7.Checked, this.s8.Checked, this.s9.Checked, this.s10.Checked, this.s11.Checked, this.s12.Checked, this.checkBoxBezLimitu.Checked, this.checkBoxCzasOtwarty.Checked, this.checkBoxSkracajCzas.Checked, this.checkBoxVIP.Checked, this.checkBoxAllowClose.Checked));
				}
				else
				{
					// Edit mode writes straight into the existing list entry, so the changes are
					// in place as soon as these lines run, before enumIDs.
					users.userList[this.uID].userName = this.xTextUserName.Text;
					users.userList[this.uID].password = this.xTextPass.Text;
					users.userList[this.uID].enabled = this.checkBoxIsActive.Checked;
					users.userList[this.uID].isAdmin = this.radioButtonAdmin.Checked;
					users.userList[this.uID].stol1 = this.s1.Checked;
					users.userList[this.uID].stol2 = this.s2.Checked;
					users.userList[this.uID].stol3 = this.s3.Checked;
					users.userList[this.uID].stol4 = this.s4.Checked;
					users.userList[this.uID].stol5 = this.s5.Checked;
					users.userList[this.uID].stol6 = this.s6.Checked;
					users.userList[this.uID].stol7 = this.s7.Checked;
					users.userList[this.uID].stol8 = this.s8.Checked;
					users.userList[this.uID].stol9 = this.s9.Checked;
					users.userList[this.uID].stol10 = this.s10.Checked;
					users.userList[this.uID].stol11 = this.s11.Checked;
					users.userList[this.uID].stol12 = this.s12.Checked;
					users.userList[this.uID].bezLimitow = this.checkBoxBezLimitu.Checked;
					users.userList[this.uID].czasOtwarty = this.checkBoxCzasOtwarty.Checked;
					users.userList[this.uID].skracajCzas = this.checkBoxSkracajCzas.Checked;
					users.userList[this.uID].allowVIP = this.checkBoxVIP.Checked;
                    users.userList[this.uID].allowClose = this.checkBoxAllowClose.Checked;
                }
				if (ok)
				{
					// Runs after either save path. Setting DialogResult then closes the form when
					// it was opened with ShowDialog.
					users.enumIDs();
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// The password box changes only when the PIN dialog returns OK. The using block disposes
		/// the dialog either way.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			using (PIN pin = new PIN())
			{
				if (pin.ShowDialog() == DialogResult.OK)
				{
					this.xTextPass.Text = pin.selectedPin;
				}
			}
		}

        /// <summary>
        /// xButton1 also has DialogResult set to Cancel in the designer, so a caller using
        /// ShowDialog receives Cancel.
        /// </summary>
        private void xButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout wires xButton2 ("USTAW") to xButtonOK_Click and xButton1 ("Anuluj") to
		/// xButtonCancel_Click. Its defaults, with checkBoxIsActive checked and radioButtonUser
		/// selected, are the starting values in add mode.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.panel1 = new Panel();
			this.xButton1 = new XButton();
			this.xButton2 = new XButton();
			this.xTextPass = new XText();
			this.button2 = new Button();
			this.button1 = new Button();
			this.buttonCfg = new Button();
			this.label5 = new Label();
			this.panel2 = new Panel();
            this.checkBoxAllowClose = new Controls.XCheckBox();
            this.checkBoxVIP = new Controls.XCheckBox();
			this.checkBoxSkracajCzas = new Controls.XCheckBox();
			this.checkBoxCzasOtwarty = new Controls.XCheckBox();
			this.checkBoxBezLimitu = new Controls.XCheckBox();
			this.label4 = new Label();
			this.s12 = new Controls.XCheckBox();
			this.s11 = new Controls.XCheckBox();
			this.s10 = new Controls.XCheckBox();
			this.s9 = new Controls.XCheckBox();
			this.s8 = new Controls.XCheckBox();
			this.s7 = new Controls.XCheckBox();
			this.s6 = new Controls.XCheckBox();
			this.s5 = new Controls.XCheckBox();
			this.s4 = new Controls.XCheckBox();
			this.s3 = new Controls.XCheckBox();
			this.s2 = new Controls.XCheckBox();
			this.s1 = new Controls.XCheckBox();
			this.label3 = new Label();
			this.radioButtonUser = new RadioButton();
			this.radioButtonAdmin = new RadioButton();
			this.label2 = new Label();
			this.xTextUserName = new XText();
			this.checkBoxIsActive = new Controls.XCheckBox();
			this.label1 = new Label();
			this.errorProvider1 = new ErrorProvider(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.errorProvider1).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = Color.FromArgb(32, 32, 32);
			this.panel1.Controls.Add(this.xButton1);
			this.panel1.Controls.Add(this.xButton2);
			this.panel1.Controls.Add(this.xTextPass);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.buttonCfg);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.radioButtonUser);
			this.panel1.Controls.Add(this.radioButtonAdmin);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.xTextUserName);
			this.panel1.Controls.Add(this.checkBoxIsActive);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(2, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1178, 769);
			this.panel1.TabIndex = 0;
            // 
            // xButton1
            // 
            this.xButton1.AlwaysDrawOutline = false;
            this.xButton1.AlwaysOutlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.xButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.xButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xButton1.GradientBottom = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xButton1.GradientHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.xButton1.GradientTop = System.Drawing.Color.Red;
            this.xButton1.Led_Checked = false;
            this.xButton1.Led_ShowLed = false;
            this.xButton1.Location = new System.Drawing.Point(973, 676);
            this.xButton1.Name = "xButton1";
            this.xButton1.NoDrawSelection = false;
            this.xButton1.OutlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xButton1.Size = new System.Drawing.Size(130, 74);
            this.xButton1.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButton1.TabIndex = 316;
            this.xButton1.Text = "Anuluj";
            this.xButton1.TextLarge = "Anuluj";
            this.xButton1.TextSmall = "";
            this.xButton1.UseVisualStyleBackColor = true;
            this.xButton1.Click += new System.EventHandler(this.xButtonCancel_Click);
            // 
            // xButton2
            // 
            this.xButton2.AlwaysDrawOutline = false;
            this.xButton2.AlwaysOutlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.xButton2.Font = new Font("Microsoft Sans Serif", 14.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xButton2.GradientBottom = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.xButton2.GradientHighLight = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xButton2.GradientTop = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.xButton2.Led_Checked = false;
            this.xButton2.Led_ShowLed = false;
            this.xButton2.Location = new System.Drawing.Point(585, 676);
            this.xButton2.Name = "xButton2";
            this.xButton2.NoDrawSelection = false;
            this.xButton2.OutlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xButton2.Size = new System.Drawing.Size(325, 74);
            this.xButton2.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButton2.TabIndex = 315;
            this.xButton2.Text = "USTAW";
            this.xButton2.TextLarge = "USTAW";
            this.xButton2.TextSmall = "";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Click += new System.EventHandler(this.xButtonOK_Click);
			this.xTextPass.BackColor = Color.FromArgb(200, 222, 255);
			this.xTextPass.BackColorActivate = Color.FromArgb(192, 255, 192);
			this.xTextPass.BackColorError = Color.FromArgb(255, 128, 128);
			this.xTextPass.BackColorErrorActivate = Color.FromArgb(255, 255, 128);
			this.xTextPass.BackColorNormal = Color.FromArgb(234, 234, 234);
			this.xTextPass.BackColorRequired = Color.FromArgb(200, 222, 255);
			this.xTextPass.isError = false;
			this.xTextPass.isRequired = true;
			this.xTextPass.Location = new Point(298, 157);
			this.xTextPass.Name = "xTextPass";
			this.xTextPass.Size = new Size(281, 34);
			this.xTextPass.TabIndex = 314;
			this.xTextPass.UseSystemPasswordChar = true;
			this.button2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button2.BackgroundImageLayout = ImageLayout.Zoom;
			this.button2.FlatStyle = FlatStyle.Popup;
			this.button2.Image = Properties.Resources.numpad;
			this.button2.Location = new Point(675, 156);
			this.button2.Margin = new Padding(2);
			this.button2.Name = "button2";
			this.button2.Size = new Size(40, 40);
			this.button2.TabIndex = 313;
			this.button2.Tag = "Ignore";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button1.BackgroundImageLayout = ImageLayout.Zoom;
			this.button1.FlatStyle = FlatStyle.Popup;
			this.button1.Image = Properties.Resources.eye1;
			this.button1.Location = new Point(608, 157);
			this.button1.Margin = new Padding(2);
			this.button1.Name = "button1";
			this.button1.Size = new Size(63, 40);
			this.button1.TabIndex = 312;
			this.button1.Tag = "Ignore";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.buttonCfg.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.buttonCfg.BackgroundImageLayout = ImageLayout.Zoom;
			this.buttonCfg.FlatStyle = FlatStyle.Popup;
			this.buttonCfg.Image = Properties.Resources.klawiatura;
			this.buttonCfg.Location = new Point(1070, 20);
			this.buttonCfg.Margin = new Padding(2);
			this.buttonCfg.Name = "buttonCfg";
			this.buttonCfg.Size = new Size(73, 40);
			this.buttonCfg.TabIndex = 309;
			this.buttonCfg.Tag = "Ignore";
			this.buttonCfg.UseVisualStyleBackColor = true;
			this.buttonCfg.Click += new EventHandler(this.buttonCfg_Click);
			this.label5.Location = new Point(45, 160);
			this.label5.Name = "label5";
			this.label5.Size = new Size(216, 25);
			this.label5.TabIndex = 13;
			this.label5.Text = "Hasło:";
			this.label5.TextAlign = ContentAlignment.TopRight;
            this.panel2.Controls.Add(this.checkBoxAllowClose);
            this.panel2.Controls.Add(this.checkBoxVIP);
			this.panel2.Controls.Add(this.checkBoxSkracajCzas);
			this.panel2.Controls.Add(this.checkBoxCzasOtwarty);
			this.panel2.Controls.Add(this.checkBoxBezLimitu);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.s12);
			this.panel2.Controls.Add(this.s11);
			this.panel2.Controls.Add(this.s10);
			this.panel2.Controls.Add(this.s9);
			this.panel2.Controls.Add(this.s8);
			this.panel2.Controls.Add(this.s7);
			this.panel2.Controls.Add(this.s6);
			this.panel2.Controls.Add(this.s5);
			this.panel2.Controls.Add(this.s4);
			this.panel2.Controls.Add(this.s3);
			this.panel2.Controls.Add(this.s2);
			this.panel2.Controls.Add(this.s1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Location = new Point(45, 289);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(1105, 367);
			this.panel2.TabIndex = 12;
			this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);
            // 
            // checkBoxAllowClose
            // 
            this.checkBoxAllowClose.BackColor = Color.Transparent;
            this.checkBoxAllowClose.Checked = false;
            this.checkBoxAllowClose.Location = new Point(562, 306);
            this.checkBoxAllowClose.Name = "checkBoxAllowClose";
            this.checkBoxAllowClose.Padding = new System.Windows.Forms.Padding(2);
            this.checkBoxAllowClose.Size = new Size(523, 33);
            this.checkBoxAllowClose.TabIndex = 29;
            this.checkBoxAllowClose.Text = "Zezwalaj na zamykanie programu";
            this.checkBoxAllowClose.UseVisualStyleBackColor = false;
            // 
            // checkBoxVIP
            // 
            this.checkBoxVIP.BackColor = Color.Transparent;
			this.checkBoxVIP.Checked = false;
			this.checkBoxVIP.Location = new Point(592, 204);
			this.checkBoxVIP.Name = "checkBoxVIP";
			this.checkBoxVIP.Padding = new Padding(2);
			this.checkBoxVIP.Size = new Size(493, 33);
			this.checkBoxVIP.TabIndex = 28;
			this.checkBoxVIP.Text = "Zezwalaj na VIPów bez płatności";
			this.checkBoxVIP.UseVisualStyleBackColor = false;
			this.checkBoxSkracajCzas.BackColor = Color.Transparent;
			this.checkBoxSkracajCzas.Checked = false;
			this.checkBoxSkracajCzas.Location = new Point(592, 153);
			this.checkBoxSkracajCzas.Name = "checkBoxSkracajCzas";
			this.checkBoxSkracajCzas.Padding = new Padding(2);
			this.checkBoxSkracajCzas.Size = new Size(493, 33);
			this.checkBoxSkracajCzas.TabIndex = 27;
			this.checkBoxSkracajCzas.Text = "Skracanie czasu ze zwrotem kwoty";
			this.checkBoxSkracajCzas.UseVisualStyleBackColor = false;
			this.checkBoxCzasOtwarty.BackColor = Color.Transparent;
			this.checkBoxCzasOtwarty.Checked = false;
			this.checkBoxCzasOtwarty.Location = new Point(592, 102);
			this.checkBoxCzasOtwarty.Name = "checkBoxCzasOtwarty";
			this.checkBoxCzasOtwarty.Padding = new Padding(2);
			this.checkBoxCzasOtwarty.Size = new Size(493, 33);
			this.checkBoxCzasOtwarty.TabIndex = 26;
			this.checkBoxCzasOtwarty.Text = "Czas otwarty";
			this.checkBoxCzasOtwarty.UseVisualStyleBackColor = false;
			this.checkBoxBezLimitu.BackColor = Color.Transparent;
			this.checkBoxBezLimitu.Checked = false;
			this.checkBoxBezLimitu.Location = new Point(592, 51);
			this.checkBoxBezLimitu.Name = "checkBoxBezLimitu";
			this.checkBoxBezLimitu.Padding = new Padding(2);
			this.checkBoxBezLimitu.Size = new Size(493, 33);
			this.checkBoxBezLimitu.TabIndex = 25;
			this.checkBoxBezLimitu.Text = "Bez limitu";
			this.checkBoxBezLimitu.UseVisualStyleBackColor = false;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(558, 10);
			this.label4.Name = "label4";
			this.label4.Size = new Size(161, 29);
			this.label4.TabIndex = 24;
			this.label4.Text = "Czasy i opcje:";
			this.s12.BackColor = Color.Transparent;
			this.s12.Checked = false;
			this.s12.Location = new Point(298, 306);
			this.s12.Name = "s12";
			this.s12.Padding = new Padding(2);
			this.s12.Size = new Size(109, 33);
			this.s12.TabIndex = 23;
			this.s12.Text = "12.";
			this.s12.UseVisualStyleBackColor = false;
			this.s11.BackColor = Color.Transparent;
			this.s11.Checked = false;
			this.s11.Location = new Point(298, 255);
			this.s11.Name = "s11";
			this.s11.Padding = new Padding(2);
			this.s11.Size = new Size(109, 33);
			this.s11.TabIndex = 22;
			this.s11.Text = "11.";
			this.s11.UseVisualStyleBackColor = false;
			this.s10.BackColor = Color.Transparent;
			this.s10.Checked = false;
			this.s10.Location = new Point(298, 204);
			this.s10.Name = "s10";
			this.s10.Padding = new Padding(2);
			this.s10.Size = new Size(109, 33);
			this.s10.TabIndex = 21;
			this.s10.Text = "10.";
			this.s10.UseVisualStyleBackColor = false;
			this.s9.BackColor = Color.Transparent;
			this.s9.Checked = false;
			this.s9.Location = new Point(298, 153);
			this.s9.Name = "s9";
			this.s9.Padding = new Padding(2);
			this.s9.Size = new Size(96, 33);
			this.s9.TabIndex = 20;
			this.s9.Text = "9.";
			this.s9.UseVisualStyleBackColor = false;
			this.s8.BackColor = Color.Transparent;
			this.s8.Checked = false;
			this.s8.Location = new Point(298, 102);
			this.s8.Name = "s8";
			this.s8.Padding = new Padding(2);
			this.s8.Size = new Size(96, 33);
			this.s8.TabIndex = 19;
			this.s8.Text = "8.";
			this.s8.UseVisualStyleBackColor = false;
			this.s7.BackColor = Color.Transparent;
			this.s7.Checked = false;
			this.s7.Location = new Point(298, 51);
			this.s7.Name = "s7";
			this.s7.Padding = new Padding(2);
			this.s7.Size = new Size(96, 33);
			this.s7.TabIndex = 18;
			this.s7.Text = "7.";
			this.s7.UseVisualStyleBackColor = false;
			this.s6.BackColor = Color.Transparent;
			this.s6.Checked = false;
			this.s6.Location = new Point(55, 306);
			this.s6.Name = "s6";
			this.s6.Padding = new Padding(2);
			this.s6.Size = new Size(96, 33);
			this.s6.TabIndex = 17;
			this.s6.Text = "6.";
			this.s6.UseVisualStyleBackColor = false;
			this.s5.BackColor = Color.Transparent;
			this.s5.Checked = false;
			this.s5.Location = new Point(55, 255);
			this.s5.Name = "s5";
			this.s5.Padding = new Padding(2);
			this.s5.Size = new Size(96, 33);
			this.s5.TabIndex = 16;
			this.s5.Text = "5.";
			this.s5.UseVisualStyleBackColor = false;
			this.s4.BackColor = Color.Transparent;
			this.s4.Checked = false;
			this.s4.Location = new Point(55, 204);
			this.s4.Name = "s4";
			this.s4.Padding = new Padding(2);
			this.s4.Size = new Size(96, 33);
			this.s4.TabIndex = 15;
			this.s4.Text = "4.";
			this.s4.UseVisualStyleBackColor = false;
			this.s3.BackColor = Color.Transparent;
			this.s3.Checked = false;
			this.s3.Location = new Point(55, 153);
			this.s3.Name = "s3";
			this.s3.Padding = new Padding(2);
			this.s3.Size = new Size(96, 33);
			this.s3.TabIndex = 14;
			this.s3.Text = "3.";
			this.s3.UseVisualStyleBackColor = false;
			this.s2.BackColor = Color.Transparent;
			this.s2.Checked = false;
			this.s2.Location = new Point(55, 102);
			this.s2.Name = "s2";
			this.s2.Padding = new Padding(2);
			this.s2.Size = new Size(96, 33);
			this.s2.TabIndex = 13;
			this.s2.Text = "2.";
			this.s2.UseVisualStyleBackColor = false;
			this.s1.BackColor = Color.Transparent;
			this.s1.Checked = false;
			this.s1.Location = new Point(55, 51);
			this.s1.Name = "s1";
			this.s1.Padding = new Padding(2);
			this.s1.Size = new Size(96, 33);
			this.s1.TabIndex = 12;
			this.s1.Text = "1.";
			this.s1.UseVisualStyleBackColor = false;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(15, 10);
			this.label3.Name = "label3";
			this.label3.Size = new Size(75, 29);
			this.label3.TabIndex = 11;
			this.label3.Text = "Stoły:";
			this.radioButtonUser.AutoSize = true;
			this.radioButtonUser.Checked = true;
			this.radioButtonUser.Location = new Point(517, 224);
			this.radioButtonUser.Name = "radioButtonUser";
			this.radioButtonUser.Size = new Size(154, 33);
			this.radioButtonUser.TabIndex = 10;
			this.radioButtonUser.TabStop = true;
			this.radioButtonUser.Text = "Użytkownik";
			this.radioButtonUser.UseVisualStyleBackColor = true;
			this.radioButtonAdmin.AutoSize = true;
			this.radioButtonAdmin.Location = new Point(298, 224);
			this.radioButtonAdmin.Name = "radioButtonAdmin";
			this.radioButtonAdmin.Size = new Size(175, 33);
			this.radioButtonAdmin.TabIndex = 9;
			this.radioButtonAdmin.TabStop = true;
			this.radioButtonAdmin.Text = "Administrator";
			this.radioButtonAdmin.UseVisualStyleBackColor = true;
			this.label2.Location = new Point(45, 226);
			this.label2.Name = "label2";
			this.label2.Size = new Size(216, 41);
			this.label2.TabIndex = 8;
			this.label2.Text = "Uprawnienia:";
			this.label2.TextAlign = ContentAlignment.TopRight;
			this.xTextUserName.BackColor = Color.FromArgb(200, 222, 255);
			this.xTextUserName.BackColorActivate = Color.FromArgb(192, 255, 192);
			this.xTextUserName.BackColorError = Color.FromArgb(255, 128, 128);
			this.xTextUserName.BackColorErrorActivate = Color.FromArgb(255, 255, 128);
			this.xTextUserName.BackColorNormal = Color.FromArgb(234, 234, 234);
			this.xTextUserName.BackColorRequired = Color.FromArgb(200, 222, 255);
			this.xTextUserName.isError = false;
			this.xTextUserName.isRequired = true;
			this.xTextUserName.Location = new Point(298, 95);
			this.xTextUserName.Name = "xTextUserName";
			this.xTextUserName.Size = new Size(524, 34);
			this.xTextUserName.TabIndex = 7;
			this.checkBoxIsActive.BackColor = Color.Transparent;
			this.checkBoxIsActive.Checked = true;
			this.checkBoxIsActive.Location = new Point(72, 27);
			this.checkBoxIsActive.Name = "checkBoxIsActive";
			this.checkBoxIsActive.Padding = new Padding(2);
			this.checkBoxIsActive.Size = new Size(643, 33);
			this.checkBoxIsActive.TabIndex = 6;
			this.checkBoxIsActive.Text = "Użytkownik aktywny";
			this.checkBoxIsActive.UseVisualStyleBackColor = false;
			this.label1.Location = new Point(45, 95);
			this.label1.Name = "label1";
			this.label1.Size = new Size(216, 25);
			this.label1.TabIndex = 5;
			this.label1.Text = "Imię i Nazwisko:";
			this.label1.TextAlign = ContentAlignment.TopRight;
			this.errorProvider1.ContainerControl = this;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(224, 224, 224);
			base.ClientSize = new Size(1182, 773);
			base.Controls.Add(this.panel1);
			this.Font = new Font("Microsoft Sans Serif", 14.0f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ForeColor = Color.FromArgb(224, 224, 224);
			base.Name = "userForm";
			base.Padding = new Padding(2);
			this.ShowIcon = false;
			this.Text = "Edycja użytkownika";
			base.FormClosing += new FormClosingEventHandler(this.user_FormClosing);
			base.Load += new EventHandler(this.user_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((ISupportInitialize)this.errorProvider1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
