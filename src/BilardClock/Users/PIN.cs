/*
 * Touch-screen PIN entry dialog. Digits from the on-screen buttons and from the keyboard both go
 * through dodajCyfre, which appends to selectedPin and redraws the masked label. OK closes the
 * dialog only when at least one digit was entered, returning okResult, which depends on the
 * constructor used. Cancel and Esc return Cancel, and the caller reads selectedPin after the
 * dialog closes.
 */
namespace BilardClock.Users
{
	using ADMIN;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// PIN keypad for the touch screen: digits 0-9, Usuń, OK, Anuluj; the digits typed show
	/// masked and are kept in selectedPin. The keyboard's digits, Backspace, Enter and Esc work too.
	/// </summary>
	public class PIN : Form
	{
		public enum PINMode
		{
			/// <summary>
			/// Asked before access to a table, the menu or closing; OK returns DialogResult.Yes.
			/// </summary>
			accessControll
		}

		/// <summary>
		/// The digits typed.
		/// </summary>
		public string selectedPin = "";

		/// <summary>
		/// What OK returns: Yes for access control, OK when a PIN is chosen for an account.
		/// </summary>
		private DialogResult okResult;

		private IContainer components;
		private Panel panel1;
		private Label label1;
		private Label labelPin;
		private XButton xButton1;
		private XButton xButton2;
		private XButton xButton3;
		private XButton xButton4;
		private XButton xButton5;
		private XButton xButton6;
		private XButton xButton7;
		private XButton xButton8;
		private XButton xButton9;
		private XButton xButton0;
		private XButton xButtonDel;
		private XButton xButtonOK;
		private XButton xButtonCancel;

		/// <summary>
		/// Picks a PIN for an account (userForm); OK returns DialogResult.OK.
		/// </summary>
		public PIN()
		{
			this.InitializeComponent();
			this.okResult = DialogResult.OK;
			this.Text = "Wybierz PIN";
			this.label1.Text = this.Text;
		}

		/// <summary>
		/// The mode value is not read; this constructor only makes OK return Yes and keeps the
		/// designer title "Podaj PIN".
		/// </summary>
		public PIN(PINMode mode)
		{
			this.InitializeComponent();
			this.okResult = DialogResult.Yes;
		}

		private void PIN_Load(object sender, EventArgs e)
		{
			PROCKI.loadFormSizeAndLog(this);
		}

		private void PIN_FormClosing(object sender, FormClosingEventArgs e)
		{
			PROCKI.saveFormSizeAndLog(this);
		}

		private void dodajCyfre(string c)
		{
			this.selectedPin += c;
			// The label shows one bullet per digit, e.g. "4071" shows as "••••"; no length limit
			// is applied.
			this.labelPin.Text = new string('•', this.selectedPin.Length);
		}

		private void cyfra_Click(object sender, EventArgs e)
		{
			// Each digit button carries its digit in Tag.
			this.dodajCyfre(((Control)sender).Tag.ToString());
		}

		private void xButtonDel_Click(object sender, EventArgs e)
		{
			if (this.selectedPin.Length > 0)
			{
				// Removes the last digit; pressing it on an empty PIN does nothing.
				this.selectedPin = this.selectedPin.Substring(0, this.selectedPin.Length - 1);
				this.labelPin.Text = new string('•', this.selectedPin.Length);
			}
		}

		private void xButtonOK_Click(object sender, EventArgs e)
		{
			// With no digits entered OK is ignored and the dialog stays open; setting DialogResult
			// on a modal form closes it.
			if (this.selectedPin.Length > 0)
			{
				this.DialogResult = this.okResult;
			}
		}

		private void xButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Keys are taken here, before the form's dialog keys, so Enter means OK even while a
		/// digit button has the focus (otherwise Enter would press that digit again).
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// D0..D9 are consecutive key codes, so subtracting D0 gives the digit, e.g. D7 gives
			// 7; a digit pressed with Shift or another modifier falls outside the range and is not
			// taken.
			if (keyData >= Keys.D0 && keyData <= Keys.D9)
			{
				this.dodajCyfre(((int)(keyData - Keys.D0)).ToString());
				return true;
			}
			if (keyData >= Keys.NumPad0 && keyData <= Keys.NumPad9)
			{
				this.dodajCyfre(((int)(keyData - Keys.NumPad0)).ToString());
				return true;
			}
			if (keyData == Keys.Back)
			{
				// Null arguments are fine because the handlers ignore them.
				this.xButtonDel_Click(null, null);
				return true;
			}
			if (keyData == Keys.Enter)
			{
				this.xButtonOK_Click(null, null);
				return true;
			}
			// Every other key, Esc included, goes to the base handling, where the form's
			// CancelButton (xButtonCancel) takes Esc.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each digit button stores its digit in Tag and sends its Click to cyfra_Click;
		/// CancelButton is set to xButtonCancel here.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.labelPin = new Label();
			this.xButton1 = new XButton();
			this.xButton2 = new XButton();
			this.xButton3 = new XButton();
			this.xButton4 = new XButton();
			this.xButton5 = new XButton();
			this.xButton6 = new XButton();
			this.xButton7 = new XButton();
			this.xButton8 = new XButton();
			this.xButton9 = new XButton();
			this.xButton0 = new XButton();
			this.xButtonDel = new XButton();
			this.xButtonOK = new XButton();
			this.xButtonCancel = new XButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(32, 32, 32);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.labelPin);
			this.panel1.Controls.Add(this.xButton1);
			this.panel1.Controls.Add(this.xButton2);
			this.panel1.Controls.Add(this.xButton3);
			this.panel1.Controls.Add(this.xButton4);
			this.panel1.Controls.Add(this.xButton5);
			this.panel1.Controls.Add(this.xButton6);
			this.panel1.Controls.Add(this.xButton7);
			this.panel1.Controls.Add(this.xButton8);
			this.panel1.Controls.Add(this.xButton9);
			this.panel1.Controls.Add(this.xButton0);
			this.panel1.Controls.Add(this.xButtonDel);
			this.panel1.Controls.Add(this.xButtonOK);
			this.panel1.Controls.Add(this.xButtonCancel);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(2, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(626, 856);
			this.panel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new Point(26, 20);
			this.label1.Name = "label1";
			this.label1.Size = new Size(190, 46);
			this.label1.TabIndex = 0;
			this.label1.Text = "Podaj PIN";
			// 
			// labelPin
			// 
			this.labelPin.BackColor = Color.FromArgb(64, 64, 64);
			this.labelPin.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.labelPin.Location = new Point(30, 85);
			this.labelPin.Name = "labelPin";
			this.labelPin.Size = new Size(570, 80);
			this.labelPin.TabIndex = 0;
			this.labelPin.Text = "";
			this.labelPin.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// xButton1
			// 
			this.xButton1.AlwaysDrawOutline = false;
			this.xButton1.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton1.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton1.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton1.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton1.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton1.Led_Checked = false;
			this.xButton1.Led_ShowLed = false;
			this.xButton1.Location = new Point(30, 190);
			this.xButton1.Name = "xButton1";
			this.xButton1.NoDrawSelection = false;
			this.xButton1.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton1.Size = new Size(170, 110);
			this.xButton1.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton1.TabIndex = 1;
			this.xButton1.Tag = "1";
			this.xButton1.Text = "1";
			this.xButton1.TextLarge = "1";
			this.xButton1.TextSmall = "";
			this.xButton1.UseVisualStyleBackColor = true;
			this.xButton1.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton2
			// 
			this.xButton2.AlwaysDrawOutline = false;
			this.xButton2.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton2.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton2.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton2.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton2.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton2.Led_Checked = false;
			this.xButton2.Led_ShowLed = false;
			this.xButton2.Location = new Point(230, 190);
			this.xButton2.Name = "xButton2";
			this.xButton2.NoDrawSelection = false;
			this.xButton2.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton2.Size = new Size(170, 110);
			this.xButton2.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton2.TabIndex = 2;
			this.xButton2.Tag = "2";
			this.xButton2.Text = "2";
			this.xButton2.TextLarge = "2";
			this.xButton2.TextSmall = "";
			this.xButton2.UseVisualStyleBackColor = true;
			this.xButton2.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton3
			// 
			this.xButton3.AlwaysDrawOutline = false;
			this.xButton3.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton3.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton3.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton3.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton3.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton3.Led_Checked = false;
			this.xButton3.Led_ShowLed = false;
			this.xButton3.Location = new Point(430, 190);
			this.xButton3.Name = "xButton3";
			this.xButton3.NoDrawSelection = false;
			this.xButton3.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton3.Size = new Size(170, 110);
			this.xButton3.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton3.TabIndex = 3;
			this.xButton3.Tag = "3";
			this.xButton3.Text = "3";
			this.xButton3.TextLarge = "3";
			this.xButton3.TextSmall = "";
			this.xButton3.UseVisualStyleBackColor = true;
			this.xButton3.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton4
			// 
			this.xButton4.AlwaysDrawOutline = false;
			this.xButton4.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton4.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton4.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton4.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton4.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton4.Led_Checked = false;
			this.xButton4.Led_ShowLed = false;
			this.xButton4.Location = new Point(30, 320);
			this.xButton4.Name = "xButton4";
			this.xButton4.NoDrawSelection = false;
			this.xButton4.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton4.Size = new Size(170, 110);
			this.xButton4.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton4.TabIndex = 4;
			this.xButton4.Tag = "4";
			this.xButton4.Text = "4";
			this.xButton4.TextLarge = "4";
			this.xButton4.TextSmall = "";
			this.xButton4.UseVisualStyleBackColor = true;
			this.xButton4.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton5
			// 
			this.xButton5.AlwaysDrawOutline = false;
			this.xButton5.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton5.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton5.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton5.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton5.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton5.Led_Checked = false;
			this.xButton5.Led_ShowLed = false;
			this.xButton5.Location = new Point(230, 320);
			this.xButton5.Name = "xButton5";
			this.xButton5.NoDrawSelection = false;
			this.xButton5.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton5.Size = new Size(170, 110);
			this.xButton5.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton5.TabIndex = 5;
			this.xButton5.Tag = "5";
			this.xButton5.Text = "5";
			this.xButton5.TextLarge = "5";
			this.xButton5.TextSmall = "";
			this.xButton5.UseVisualStyleBackColor = true;
			this.xButton5.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton6
			// 
			this.xButton6.AlwaysDrawOutline = false;
			this.xButton6.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton6.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton6.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton6.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton6.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton6.Led_Checked = false;
			this.xButton6.Led_ShowLed = false;
			this.xButton6.Location = new Point(430, 320);
			this.xButton6.Name = "xButton6";
			this.xButton6.NoDrawSelection = false;
			this.xButton6.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton6.Size = new Size(170, 110);
			this.xButton6.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton6.TabIndex = 6;
			this.xButton6.Tag = "6";
			this.xButton6.Text = "6";
			this.xButton6.TextLarge = "6";
			this.xButton6.TextSmall = "";
			this.xButton6.UseVisualStyleBackColor = true;
			this.xButton6.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton7
			// 
			this.xButton7.AlwaysDrawOutline = false;
			this.xButton7.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton7.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton7.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton7.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton7.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton7.Led_Checked = false;
			this.xButton7.Led_ShowLed = false;
			this.xButton7.Location = new Point(30, 450);
			this.xButton7.Name = "xButton7";
			this.xButton7.NoDrawSelection = false;
			this.xButton7.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton7.Size = new Size(170, 110);
			this.xButton7.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton7.TabIndex = 7;
			this.xButton7.Tag = "7";
			this.xButton7.Text = "7";
			this.xButton7.TextLarge = "7";
			this.xButton7.TextSmall = "";
			this.xButton7.UseVisualStyleBackColor = true;
			this.xButton7.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton8
			// 
			this.xButton8.AlwaysDrawOutline = false;
			this.xButton8.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton8.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton8.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton8.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton8.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton8.Led_Checked = false;
			this.xButton8.Led_ShowLed = false;
			this.xButton8.Location = new Point(230, 450);
			this.xButton8.Name = "xButton8";
			this.xButton8.NoDrawSelection = false;
			this.xButton8.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton8.Size = new Size(170, 110);
			this.xButton8.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton8.TabIndex = 8;
			this.xButton8.Tag = "8";
			this.xButton8.Text = "8";
			this.xButton8.TextLarge = "8";
			this.xButton8.TextSmall = "";
			this.xButton8.UseVisualStyleBackColor = true;
			this.xButton8.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton9
			// 
			this.xButton9.AlwaysDrawOutline = false;
			this.xButton9.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton9.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton9.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton9.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton9.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton9.Led_Checked = false;
			this.xButton9.Led_ShowLed = false;
			this.xButton9.Location = new Point(430, 450);
			this.xButton9.Name = "xButton9";
			this.xButton9.NoDrawSelection = false;
			this.xButton9.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton9.Size = new Size(170, 110);
			this.xButton9.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton9.TabIndex = 9;
			this.xButton9.Tag = "9";
			this.xButton9.Text = "9";
			this.xButton9.TextLarge = "9";
			this.xButton9.TextSmall = "";
			this.xButton9.UseVisualStyleBackColor = true;
			this.xButton9.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButton0
			// 
			this.xButton0.AlwaysDrawOutline = false;
			this.xButton0.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButton0.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButton0.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButton0.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButton0.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButton0.Led_Checked = false;
			this.xButton0.Led_ShowLed = false;
			this.xButton0.Location = new Point(230, 580);
			this.xButton0.Name = "xButton0";
			this.xButton0.NoDrawSelection = false;
			this.xButton0.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButton0.Size = new Size(170, 110);
			this.xButton0.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButton0.TabIndex = 10;
			this.xButton0.Tag = "0";
			this.xButton0.Text = "0";
			this.xButton0.TextLarge = "0";
			this.xButton0.TextSmall = "";
			this.xButton0.UseVisualStyleBackColor = true;
			this.xButton0.Click += new EventHandler(this.cyfra_Click);
			// 
			// xButtonDel
			// 
			this.xButtonDel.AlwaysDrawOutline = false;
			this.xButtonDel.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButtonDel.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButtonDel.GradientBottom = Color.FromArgb(8, 8, 8);
			this.xButtonDel.GradientHighLight = Color.FromArgb(92, 92, 92);
			this.xButtonDel.GradientTop = Color.FromArgb(32, 32, 32);
			this.xButtonDel.Led_Checked = false;
			this.xButtonDel.Led_ShowLed = false;
			this.xButtonDel.Location = new Point(430, 580);
			this.xButtonDel.Name = "xButtonDel";
			this.xButtonDel.NoDrawSelection = false;
			this.xButtonDel.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButtonDel.Size = new Size(170, 110);
			this.xButtonDel.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButtonDel.TabIndex = 11;
			this.xButtonDel.Text = "Usuń";
			this.xButtonDel.TextLarge = "Usuń";
			this.xButtonDel.TextSmall = "";
			this.xButtonDel.UseVisualStyleBackColor = true;
			this.xButtonDel.Click += new EventHandler(this.xButtonDel_Click);
			// 
			// xButtonOK
			// 
			this.xButtonOK.AlwaysDrawOutline = false;
			this.xButtonOK.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
			this.xButtonOK.Font = new Font("Microsoft Sans Serif", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButtonOK.ForeColor = Color.FromArgb(255, 224, 192);
			this.xButtonOK.GradientBottom = Color.FromArgb(0, 64, 0);
			this.xButtonOK.GradientHighLight = Color.FromArgb(192, 255, 192);
			this.xButtonOK.GradientTop = Color.FromArgb(0, 192, 0);
			this.xButtonOK.Led_Checked = false;
			this.xButtonOK.Led_ShowLed = false;
			this.xButtonOK.Location = new Point(30, 720);
			this.xButtonOK.Name = "xButtonOK";
			this.xButtonOK.NoDrawSelection = false;
			this.xButtonOK.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButtonOK.Size = new Size(370, 110);
			this.xButtonOK.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButtonOK.TabIndex = 12;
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
			this.xButtonCancel.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xButtonCancel.ForeColor = Color.FromArgb(255, 255, 192);
			this.xButtonCancel.GradientBottom = Color.FromArgb(64, 0, 0);
			this.xButtonCancel.GradientHighLight = Color.FromArgb(255, 192, 192);
			this.xButtonCancel.GradientTop = Color.Red;
			this.xButtonCancel.Led_Checked = false;
			this.xButtonCancel.Led_ShowLed = false;
			this.xButtonCancel.Location = new Point(430, 720);
			this.xButtonCancel.Name = "xButtonCancel";
			this.xButtonCancel.NoDrawSelection = false;
			this.xButtonCancel.OutlineColor = Color.FromArgb(224, 224, 224);
			this.xButtonCancel.Size = new Size(170, 110);
			this.xButtonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xButtonCancel.TabIndex = 13;
			this.xButtonCancel.Text = "Anuluj";
			this.xButtonCancel.TextLarge = "Anuluj";
			this.xButtonCancel.TextSmall = "";
			this.xButtonCancel.UseVisualStyleBackColor = true;
			this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
			// 
			// PIN
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(224, 224, 224);
			this.CancelButton = this.xButtonCancel;
			this.ClientSize = new Size(630, 860);
			this.Controls.Add(this.panel1);
			this.Font = new Font("Microsoft Sans Serif", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.ForeColor = Color.FromArgb(224, 224, 224);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "PIN";
			this.Padding = new Padding(2);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Podaj PIN";
			this.FormClosing += new FormClosingEventHandler(this.PIN_FormClosing);
			this.Load += new EventHandler(this.PIN_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
