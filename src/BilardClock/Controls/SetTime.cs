/*
 * A modal dialog where the operator picks a time mode for one table's clock and previews it on the
 * embedded clock s1. The mode can be a preset duration, unlimited, open time or VIP. The
 * constructor builds the title from the table's configured name. Load hides the buttons that the
 * table's settings do not allow and, under cfg.useKD, those the current user may not use. Each
 * mode button calls s1.startCount and refreshes the preview. OK returns DialogResult.OK only once
 * a real mode has been chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADMIN;

namespace BilardClock.Controls
{
    public class SetTime : Form
    {
        /// <summary>
        /// Only HeaderText and ID are read from the caller's clock; ID is 1-based, so ID - 1
        /// indexes cfg.stolList.
        /// </summary>
        private SevenClock clock;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private XButton xButtonCancel;
        private XButton xButtonOK;
        private XButton xT2;
        private XButton xT11;
        private XButton xT10;
        private XButton xT9;
        private XButton xT8;
        private XButton xT7;
        private XButton xT6;
        private XButton xT5;
        private XButton xT4;
        private XButton xT12;
        private XButton xButtonOpenTime;
        private XButton xT0;
        public Label labelErr;
        public Label labelInfo;
        public SevenClock s1;
        private Label label1;
        private XButton xButtonVIP;

        /// <summary>
        /// update only switches the title between "Dodaj" and "Ustaw"; a clock ID of 0 or beyond
        /// the list throws here.
        /// </summary>
        public SetTime(SevenClock _sevenClock, bool update = false)
        {
            InitializeComponent();
            clock = _sevenClock;
            s1.HeaderText = clock.HeaderText;
            if (update)
            {
                Text = "Dodaj czas dla " + cfg.stolList[clock.ID - 1].nazwa;
            }
            else
            {
                Text = "Ustaw czas dla " + cfg.stolList[clock.ID - 1].nazwa;
            }
            label1.Text = Text;
            Log.Add(Text);
        }

        private void SetTime_Load(object sender, EventArgs e)
        {
            // Resetting to undefined makes OK refuse to close until a mode button is pressed.
            s1.typCzasu = typyCzasu.undefined;
            PROCKI.loadFormSizeAndLog(this);
            xButtonOpenTime.Visible = cfg.stolList[clock.ID - 1].czasOtwarty;
            xButtonVIP.Visible = cfg.stolList[clock.ID - 1].allowVIP;  
            //ładowanie predefiniowanych czasów - czy są widoczne
            for (int i = 0; i < 13; i++)
            {
                // i runs 0 to 12, but there are no controls named xT1 or xT3, so Find returns an
                // empty array and those indexes are skipped. czasList must still hold at least 13
                // entries for the indexes that do exist.
                Control[] b = panel1.Controls.Find("xT" + i.ToString(), false);
                if ((b != null) && (b.Length > 0))
                {
                    ((XButton)b[0]).Visible = cfg.stolList[clock.ID - 1].czasList[i].aktywny;
                }
            }

            if (cfg.useKD && cfg.stolList[clock.ID - 1].stolKD)
            {
                if (users.currentUser != null)
                {
                    // &= lets user rights only narrow what the table allows. For example, if the
                    // table allows VIP but the user does not, the button stays hidden.
                    xT0.Visible &= users.currentUser.bezLimitow;
                    xButtonOpenTime.Visible &= users.currentUser.czasOtwarty;
                    xButtonVIP.Visible &= users.currentUser.allowVIP;
                }
                else
                {
                    // With no logged-in user on a table that uses KD, setting Cancel during Load
                    // closes the modal dialog before any choice can be made.
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
        }

        private void SetTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void xButtonOK_Click(object sender, EventArgs e)
        {
            labelErr.Visible = false;
            // The zatrzymany state is rejected together with undefined.
            if ((s1.typCzasu == typyCzasu.undefined) || (s1.typCzasu == typyCzasu.zatrzymany))
            {
                labelErr.Visible = true;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void xButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void xButtonSetTime(object sender, EventArgs e)
        {
            // Tag holds the enum value as text; for example, xT6's Tag "6" starts (typyCzasu)6. A
            // non-numeric Tag does nothing.
            if (int.TryParse(((XButton)sender).Tag.ToString(), out int tag))
            {
                s1.startCount((typyCzasu)tag, 0, true);
                s1.updateTime();
                // Presets hide labelInfo, while the three special modes show their button text in
                // it.
                labelInfo.Visible = false;
            }
        }

        private void xButtonNoLimit_Click(object sender, EventArgs e)
        {
            // xT0 is wired here rather than to xButtonSetTime, so its Tag "0" is never parsed.
            s1.startCount(typyCzasu.bezLimitu, 0, true);
            labelInfo.Visible = true;
            labelInfo.Text = xT0.Text;
            s1.updateTime();
        }

        private void xButtonOpenTime_Click(object sender, EventArgs e)
        {
            s1.startCount(typyCzasu.czasOtwarty, 0, true);
            labelInfo.Visible = true;
            labelInfo.Text = xButtonOpenTime.Text;
            s1.updateTime();
        }

        private void xButtonVIP_Click(object sender, EventArgs e)
        {
            s1.startCount(typyCzasu.VIP, 0, true);
            labelInfo.Visible = true;
            labelInfo.Text = xButtonVIP.Text;
            s1.updateTime();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CancelButton maps Esc to xButtonCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.xButtonVIP = new XButton();
            this.label1 = new Label();
            this.labelInfo = new Label();
            this.labelErr = new Label();
            this.xButtonOpenTime = new XButton();
            this.xT0 = new XButton();
            this.xT12 = new XButton();
            this.xT11 = new XButton();
            this.xT10 = new XButton();
            this.xT9 = new XButton();
            this.xT8 = new XButton();
            this.xT7 = new XButton();
            this.xT6 = new XButton();
            this.xT5 = new XButton();
            this.xT4 = new XButton();
            this.xT2 = new XButton();
            this.s1 = new SevenClock();
            this.xButtonCancel = new XButton();
            this.xButtonOK = new XButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.xButtonVIP);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelInfo);
            this.panel1.Controls.Add(this.labelErr);
            this.panel1.Controls.Add(this.xButtonOpenTime);
            this.panel1.Controls.Add(this.xT0);
            this.panel1.Controls.Add(this.xT12);
            this.panel1.Controls.Add(this.xT11);
            this.panel1.Controls.Add(this.xT10);
            this.panel1.Controls.Add(this.xT9);
            this.panel1.Controls.Add(this.xT8);
            this.panel1.Controls.Add(this.xT7);
            this.panel1.Controls.Add(this.xT6);
            this.panel1.Controls.Add(this.xT5);
            this.panel1.Controls.Add(this.xT4);
            this.panel1.Controls.Add(this.xT2);
            this.panel1.Controls.Add(this.s1);
            this.panel1.Controls.Add(this.xButtonCancel);
            this.panel1.Controls.Add(this.xButtonOK);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1794, 766);
            this.panel1.TabIndex = 1;
            // 
            // xButtonVIP
            // 
            this.xButtonVIP.AlwaysDrawOutline = false;
            this.xButtonVIP.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonVIP.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonVIP.GradientBottom = Color.FromArgb(64, 32, 0);
            this.xButtonVIP.GradientHighLight = Color.FromArgb(255, 192, 128);
            this.xButtonVIP.GradientTop = Color.FromArgb(255, 128, 0);
            this.xButtonVIP.Led_Checked = false;
            this.xButtonVIP.Led_ShowLed = false;
            this.xButtonVIP.Location = new Point(606, 572);
            this.xButtonVIP.Name = "xButtonVIP";
            this.xButtonVIP.NoDrawSelection = false;
            this.xButtonVIP.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonVIP.Size = new Size(213, 143);
            this.xButtonVIP.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonVIP.TabIndex = 327;
            this.xButtonVIP.Tag = "180";
            this.xButtonVIP.Text = "VIP";
            this.xButtonVIP.TextLarge = "VIP";
            this.xButtonVIP.TextSmall = "";
            this.xButtonVIP.UseVisualStyleBackColor = true;
            this.xButtonVIP.Click += new EventHandler(this.xButtonVIP_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(47, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(92, 32);
            this.label1.TabIndex = 326;
            this.label1.Text = "label1";
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.ForeColor = Color.FromArgb(255, 224, 192);
            this.labelInfo.Location = new Point(48, 250);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(138, 32);
            this.labelInfo.TabIndex = 325;
            this.labelInfo.Text = "Bez limitu";
            this.labelInfo.Visible = false;
            // 
            // labelErr
            // 
            this.labelErr.AutoSize = true;
            this.labelErr.ForeColor = Color.FromArgb(255, 192, 192);
            this.labelErr.Location = new Point(976, 523);
            this.labelErr.Name = "labelErr";
            this.labelErr.Size = new Size(215, 32);
            this.labelErr.TabIndex = 324;
            this.labelErr.Text = "Nic nie wybrano";
            this.labelErr.Visible = false;
            // 
            // xButtonOpenTime
            // 
            this.xButtonOpenTime.AlwaysDrawOutline = false;
            this.xButtonOpenTime.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonOpenTime.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xButtonOpenTime.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xButtonOpenTime.GradientTop = Color.FromArgb(32, 32, 32);
            this.xButtonOpenTime.Led_Checked = false;
            this.xButtonOpenTime.Led_ShowLed = false;
            this.xButtonOpenTime.Location = new Point(330, 572);
            this.xButtonOpenTime.Name = "xButtonOpenTime";
            this.xButtonOpenTime.NoDrawSelection = false;
            this.xButtonOpenTime.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonOpenTime.Size = new Size(213, 143);
            this.xButtonOpenTime.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonOpenTime.TabIndex = 44;
            this.xButtonOpenTime.Tag = "180";
            this.xButtonOpenTime.Text = "Czas otwarty";
            this.xButtonOpenTime.TextLarge = "Czas otwarty";
            this.xButtonOpenTime.TextSmall = "";
            this.xButtonOpenTime.UseVisualStyleBackColor = true;
            this.xButtonOpenTime.Click += new EventHandler(this.xButtonOpenTime_Click);
            // 
            // xT0
            // 
            this.xT0.AlwaysDrawOutline = false;
            this.xT0.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT0.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT0.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT0.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT0.Led_Checked = false;
            this.xT0.Led_ShowLed = false;
            this.xT0.Location = new Point(54, 572);
            this.xT0.Name = "xT0";
            this.xT0.NoDrawSelection = false;
            this.xT0.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT0.Size = new Size(213, 143);
            this.xT0.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT0.TabIndex = 43;
            this.xT0.Tag = "0";
            this.xT0.Text = "Bez limitu";
            this.xT0.TextLarge = "Bez limitu";
            this.xT0.TextSmall = "";
            this.xT0.UseVisualStyleBackColor = true;
            this.xT0.Click += new EventHandler(this.xButtonNoLimit_Click);
            // 
            // xT12
            // 
            this.xT12.AlwaysDrawOutline = false;
            this.xT12.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT12.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT12.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT12.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT12.Led_Checked = false;
            this.xT12.Led_ShowLed = false;
            this.xT12.Location = new Point(1516, 315);
            this.xT12.Name = "xT12";
            this.xT12.NoDrawSelection = false;
            this.xT12.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT12.Size = new Size(213, 143);
            this.xT12.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT12.TabIndex = 42;
            this.xT12.Tag = "12";
            this.xT12.Text = "5 godzin";
            this.xT12.TextLarge = "5 godzin";
            this.xT12.TextSmall = "";
            this.xT12.UseVisualStyleBackColor = true;
            this.xT12.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT11
            // 
            this.xT11.AlwaysDrawOutline = false;
            this.xT11.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT11.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT11.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT11.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT11.Led_Checked = false;
            this.xT11.Led_ShowLed = false;
            this.xT11.Location = new Point(1237, 315);
            this.xT11.Name = "xT11";
            this.xT11.NoDrawSelection = false;
            this.xT11.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT11.Size = new Size(213, 143);
            this.xT11.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT11.TabIndex = 41;
            this.xT11.Tag = "11";
            this.xT11.Text = "4,5 godziny";
            this.xT11.TextLarge = "4,5 godziny";
            this.xT11.TextSmall = "";
            this.xT11.UseVisualStyleBackColor = true;
            this.xT11.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT10
            // 
            this.xT10.AlwaysDrawOutline = false;
            this.xT10.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT10.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT10.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT10.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT10.Led_Checked = false;
            this.xT10.Led_ShowLed = false;
            this.xT10.Location = new Point(982, 315);
            this.xT10.Name = "xT10";
            this.xT10.NoDrawSelection = false;
            this.xT10.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT10.Size = new Size(213, 143);
            this.xT10.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT10.TabIndex = 40;
            this.xT10.Tag = "10";
            this.xT10.Text = "4 godziny";
            this.xT10.TextLarge = "4 godziny";
            this.xT10.TextSmall = "";
            this.xT10.UseVisualStyleBackColor = true;
            this.xT10.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT9
            // 
            this.xT9.AlwaysDrawOutline = false;
            this.xT9.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT9.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT9.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT9.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT9.Led_Checked = false;
            this.xT9.Led_ShowLed = false;
            this.xT9.Location = new Point(702, 315);
            this.xT9.Name = "xT9";
            this.xT9.NoDrawSelection = false;
            this.xT9.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT9.Size = new Size(213, 143);
            this.xT9.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT9.TabIndex = 39;
            this.xT9.Tag = "9";
            this.xT9.Text = "3,5 godziny";
            this.xT9.TextLarge = "3,5 godziny";
            this.xT9.TextSmall = "";
            this.xT9.UseVisualStyleBackColor = true;
            this.xT9.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT8
            // 
            this.xT8.AlwaysDrawOutline = false;
            this.xT8.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT8.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT8.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT8.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT8.Led_Checked = false;
            this.xT8.Led_ShowLed = false;
            this.xT8.Location = new Point(447, 315);
            this.xT8.Name = "xT8";
            this.xT8.NoDrawSelection = false;
            this.xT8.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT8.Size = new Size(213, 143);
            this.xT8.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT8.TabIndex = 38;
            this.xT8.Tag = "8";
            this.xT8.Text = "3 godziny";
            this.xT8.TextLarge = "3 godziny";
            this.xT8.TextSmall = "";
            this.xT8.UseVisualStyleBackColor = true;
            this.xT8.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT7
            // 
            this.xT7.AlwaysDrawOutline = false;
            this.xT7.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT7.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT7.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT7.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT7.Led_Checked = false;
            this.xT7.Led_ShowLed = false;
            this.xT7.Location = new Point(1237, 87);
            this.xT7.Name = "xT7";
            this.xT7.NoDrawSelection = false;
            this.xT7.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT7.Size = new Size(213, 143);
            this.xT7.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT7.TabIndex = 37;
            this.xT7.Tag = "7";
            this.xT7.Text = "2,5 godziny";
            this.xT7.TextLarge = "2,5 godziny";
            this.xT7.TextSmall = "";
            this.xT7.UseVisualStyleBackColor = true;
            this.xT7.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT6
            // 
            this.xT6.AlwaysDrawOutline = false;
            this.xT6.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT6.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT6.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT6.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT6.Led_Checked = false;
            this.xT6.Led_ShowLed = false;
            this.xT6.Location = new Point(982, 87);
            this.xT6.Name = "xT6";
            this.xT6.NoDrawSelection = false;
            this.xT6.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT6.Size = new Size(213, 143);
            this.xT6.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT6.TabIndex = 36;
            this.xT6.Tag = "6";
            this.xT6.Text = "2 godziny";
            this.xT6.TextLarge = "2 godziny";
            this.xT6.TextSmall = "";
            this.xT6.UseVisualStyleBackColor = true;
            this.xT6.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT5
            // 
            this.xT5.AlwaysDrawOutline = false;
            this.xT5.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT5.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT5.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT5.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT5.Led_Checked = false;
            this.xT5.Led_ShowLed = false;
            this.xT5.Location = new Point(702, 87);
            this.xT5.Name = "xT5";
            this.xT5.NoDrawSelection = false;
            this.xT5.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT5.Size = new Size(213, 143);
            this.xT5.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT5.TabIndex = 35;
            this.xT5.Tag = "5";
            this.xT5.Text = "1,5 godziny";
            this.xT5.TextLarge = "1,5 godziny";
            this.xT5.TextSmall = "";
            this.xT5.UseVisualStyleBackColor = true;
            this.xT5.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT4
            // 
            this.xT4.AlwaysDrawOutline = false;
            this.xT4.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT4.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT4.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT4.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT4.Led_Checked = false;
            this.xT4.Led_ShowLed = false;
            this.xT4.Location = new Point(447, 87);
            this.xT4.Name = "xT4";
            this.xT4.NoDrawSelection = false;
            this.xT4.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT4.Size = new Size(213, 143);
            this.xT4.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT4.TabIndex = 34;
            this.xT4.Tag = "4";
            this.xT4.Text = "1 godzina";
            this.xT4.TextLarge = "1 godzina";
            this.xT4.TextSmall = "";
            this.xT4.UseVisualStyleBackColor = true;
            this.xT4.Click += new EventHandler(this.xButtonSetTime);
            // 
            // xT2
            // 
            this.xT2.AlwaysDrawOutline = false;
            this.xT2.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xT2.GradientBottom = Color.FromArgb(8, 8, 8);
            this.xT2.GradientHighLight = Color.FromArgb(92, 92, 92);
            this.xT2.GradientTop = Color.FromArgb(32, 32, 32);
            this.xT2.Led_Checked = false;
            this.xT2.Led_ShowLed = false;
            this.xT2.Location = new Point(53, 315);
            this.xT2.Name = "xT2";
            this.xT2.NoDrawSelection = false;
            this.xT2.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xT2.Size = new Size(213, 143);
            this.xT2.SmallFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xT2.TabIndex = 32;
            this.xT2.Tag = "2";
            this.xT2.Text = "30 minut";
            this.xT2.TextLarge = "30 minut";
            this.xT2.TextSmall = "";
            this.xT2.UseVisualStyleBackColor = true;
            this.xT2.Click += new EventHandler(this.xButtonSetTime);
            // 
            // s1
            // 
            this.s1.BackColor = Color.Transparent;
            this.s1.HeaderText = "Stół 1";
            this.s1.ID = 1;
            this.s1.isCounting = false;
            this.s1.Location = new Point(52, 87);
            this.s1.Name = "s1";
            this.s1.Size = new Size(323, 160);
            this.s1.TabIndex = 30;
            // 
            // xButtonCancel
            // 
            this.xButtonCancel.AlwaysDrawOutline = false;
            this.xButtonCancel.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonCancel.DialogResult = DialogResult.Cancel;
            this.xButtonCancel.Font = new Font("Microsoft Sans Serif", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonCancel.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonCancel.GradientBottom = Color.FromArgb(64, 0, 0);
            this.xButtonCancel.GradientHighLight = Color.FromArgb(255, 192, 192);
            this.xButtonCancel.GradientTop = Color.Red;
            this.xButtonCancel.Led_Checked = false;
            this.xButtonCancel.Led_ShowLed = false;
            this.xButtonCancel.Location = new Point(1516, 574);
            this.xButtonCancel.Name = "xButtonCancel";
            this.xButtonCancel.NoDrawSelection = false;
            this.xButtonCancel.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonCancel.Size = new Size(213, 141);
            this.xButtonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonCancel.TabIndex = 22;
            this.xButtonCancel.Text = "Anuluj";
            this.xButtonCancel.TextLarge = "Anuluj";
            this.xButtonCancel.TextSmall = "";
            this.xButtonCancel.UseVisualStyleBackColor = true;
            this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
            // 
            // xButtonOK
            // 
            this.xButtonOK.AlwaysDrawOutline = false;
            this.xButtonOK.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonOK.Font = new Font("Microsoft Sans Serif", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonOK.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonOK.GradientBottom = Color.FromArgb(0, 64, 0);
            this.xButtonOK.GradientHighLight = Color.FromArgb(192, 255, 192);
            this.xButtonOK.GradientTop = Color.FromArgb(0, 192, 0);
            this.xButtonOK.Led_Checked = false;
            this.xButtonOK.Led_ShowLed = false;
            this.xButtonOK.Location = new Point(982, 574);
            this.xButtonOK.Name = "xButtonOK";
            this.xButtonOK.NoDrawSelection = false;
            this.xButtonOK.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonOK.Size = new Size(468, 141);
            this.xButtonOK.SmallFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xButtonOK.TabIndex = 21;
            this.xButtonOK.Text = "USTAW";
            this.xButtonOK.TextLarge = "USTAW";
            this.xButtonOK.TextSmall = "";
            this.xButtonOK.UseVisualStyleBackColor = true;
            this.xButtonOK.Click += new EventHandler(this.xButtonOK_Click);
            // 
            // SetTime
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.xButtonCancel;
            this.ClientSize = new Size(1798, 770);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Microsoft Sans Serif", 16.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = Color.FromArgb(224, 224, 224);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "SetTime";
            this.Padding = new Padding(2);
            this.ShowIcon = false;
            this.Text = "Ustaw czas";
            this.FormClosing += new FormClosingEventHandler(this.SetTime_FormClosing);
            this.Load += new EventHandler(this.SetTime_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
