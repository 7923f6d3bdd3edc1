using ADMIN;
using ADMIN.SERIAL_PORT;
using BilardClock.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace BilardClock
{
    /// <summary>
    /// Ustawienia: stoły i ceny, opcje, kolory zegarów, wyjścia lamp, port i konta użytkowników.
    /// Kontrolki trzymają kopie wartości; dopiero OK zapisuje je do cfg i SerialPortCFG. Konta
    /// zmienia od razu userForm w users.userList; po Anuluj Form1 wczytuje wszystko z pliku (cfg.LOAD).
    /// </summary>
    public class FormCfg : Form
    {
        /// <summary>
        /// Nazwy kroków czasu: indeks jak typyCzasu (0 bez limitu, 1..12 od 15 min do 5 h).
        /// </summary>
        private static readonly string[] nazwyCzasow = { "Bez limitu", "15 min", "30 min", "45 min", "1 h", "1,5 h", "2 h", "2,5 h", "3 h", "3,5 h", "4 h", "4,5 h", "5 h" };

        private static readonly string[] nazwyKolorow = { "Czas normalny, poniżej 1 h", "Czas normalny, od 1 h", "Bez limitu, poniżej 1 h", "Bez limitu, od 1 h", "VIP, poniżej 1 h", "VIP, od 1 h", "Czas otwarty, poniżej 1 h", "Czas otwarty, od 1 h" };

        /// <summary>
        /// Kopie kroków cen każdego stołu; siatka kroków pokazuje kopię stołu stolIndex.
        /// </summary>
        private List<czas>[] czasy;
        private int stolIndex = -1;
        private Button[] kolory = new Button[8];
        private NumericUpDown[] wyjscia = new NumericUpDown[12];

        private IContainer components;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPageStoly;
        private TabPage tabPageOpcje;
        private TabPage tabPageKolory;
        private TabPage tabPageWyjscia;
        private TabPage tabPageUzytkownicy;
        private DataGridView dataGridViewStoly;
        private DataGridViewTextBoxColumn colNr;
        private DataGridViewTextBoxColumn colNazwa;
        private DataGridViewCheckBoxColumn colAktywny;
        private DataGridViewCheckBoxColumn colKD;
        private DataGridViewCheckBoxColumn colVIP;
        private DataGridViewCheckBoxColumn colOtwarty;
        private DataGridViewTextBoxColumn colCenaZaH;
        private Label labelCzasy;
        private DataGridView dataGridViewCzasy;
        private DataGridViewTextBoxColumn colCzas;
        private DataGridViewCheckBoxColumn colCzasAktywny;
        private DataGridViewTextBoxColumn colKwota;
        private XCheckBox checkBoxUseKD;
        private XCheckBox checkBoxUsePayments;
        private XCheckBox checkBoxZwroty;
        private XCheckBox checkBoxCloseWithPass;
        private XCheckBox checkBoxRunWithWindows;
        private XCheckBox checkBoxDelay30sec;
        private XCheckBox checkBoxBothMonths;
        private XCheckBox checkBoxUseLogo;
        private XText xTextLogo;
        private XButton xButtonLogo;
        private Label labelWyjscia;
        private Label labelPort;
        private ComboBox comboBoxPort;
        private Label labelBaud;
        private NumericUpDown numericUpDownBaud;
        private ListBox listBoxUsers;
        private XButton xButtonDodaj;
        private XButton xButtonEdytuj;
        private XButton xButtonUsun;
        private XButton xButtonOK;
        private XButton xButtonCancel;
        private ColorDialog colorDialog1;
        private OpenFileDialog openFileDialog1;

        public FormCfg()
        {
            InitializeComponent();

            czasy = new List<czas>[cfg.stolList.Count];
            for (int i = 0; i < cfg.stolList.Count; i++)
            {
                stol s = cfg.stolList[i];
                czasy[i] = new List<czas>();
                foreach (czas c in s.czasList)
                {
                    czasy[i].Add(new czas(c.aktywny, c.kwota));
                }
                dataGridViewStoly.Rows.Add(i + 1, s.nazwa, s.aktywny, s.stolKD, s.allowVIP, s.czasOtwarty, s.czasOtwCenaZaH);
            }
            if (stolIndex < 0)
            {
                stolIndex = 0;
                pokazCzasy();
            }

            checkBoxUseKD.Checked = cfg.useKD;
            checkBoxUsePayments.Checked = cfg.usePayments;
            checkBoxZwroty.Checked = cfg.zezwalajNaZwroty;
            checkBoxCloseWithPass.Checked = cfg.closeWithPass;
            checkBoxRunWithWindows.Checked = cfg.runWithWindows;
            checkBoxDelay30sec.Checked = cfg.delay30sec;
            checkBoxBothMonths.Checked = cfg.saveLogInBothMonths;
            checkBoxUseLogo.Checked = cfg.useLogo;
            xTextLogo.Text = cfg.logoFile;

            Color[] k = { cfg.colorNormalMinuty, cfg.colorNormalGodziny, cfg.colorBezLimituMinuty, cfg.colorBezLimituGodziny, cfg.colorVIPMinuty, cfg.colorVIPGodziny, cfg.colorOpenTimeMinuty, cfg.colorOpenTimeGodziny };
            for (int i = 0; i < 8; i++)
            {
                tabPageKolory.Controls.Add(new Label { Text = nazwyKolorow[i], Location = new Point(30, 34 + i * 60), Size = new Size(400, 40) });
                kolory[i] = new Button { BackColor = k[i], FlatStyle = FlatStyle.Flat, Location = new Point(450, 25 + i * 60), Size = new Size(160, 50) };
                kolory[i].Click += new EventHandler(kolor_Click);
                tabPageKolory.Controls.Add(kolory[i]);
            }

            // Dwie kolumny po sześć stołów.
            for (int i = 0; i < 12; i++)
            {
                Point p = new Point(30 + (i / 6) * 300, 84 + (i % 6) * 50);
                tabPageWyjscia.Controls.Add(new Label { Text = "Stół " + (i + 1).ToString() + ":", Location = p, Size = new Size(130, 34) });
                wyjscia[i] = new NumericUpDown { Minimum = 1, Maximum = 12, Value = cfg.kolejnoscOUT[i], ForeColor = Color.Black, Location = new Point(p.X + 140, p.Y - 4), Size = new Size(90, 34) };
                tabPageWyjscia.Controls.Add(wyjscia[i]);
            }
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = SerialPortCFG.PortName;
            numericUpDownBaud.Value = SerialPortCFG.BaudRate;

            pokazUzytkownikow();
        }

        private void FormCfg_Load(object sender, EventArgs e)
        {
            PROCKI.loadFormSizeAndLog(this);
        }

        private void FormCfg_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void pokazCzasy()
        {
            labelCzasy.Text = "Ceny stołu nr " + (stolIndex + 1).ToString() + ":";
            dataGridViewCzasy.Rows.Clear();
            for (int i = 0; i < 13; i++)
            {
                dataGridViewCzasy.Rows.Add(nazwyCzasow[i], czasy[stolIndex][i].aktywny, czasy[stolIndex][i].kwota);
            }
        }

        private void zapiszCzasy()
        {
            dataGridViewCzasy.EndEdit();
            for (int i = 0; i < 13; i++)
            {
                czasy[stolIndex][i].aktywny = (bool)dataGridViewCzasy.Rows[i].Cells[colCzasAktywny.Index].Value;
                czasy[stolIndex][i].kwota = Convert.ToDouble(dataGridViewCzasy.Rows[i].Cells[colKwota.Index].Value);
            }
        }

        private void dataGridViewStoly_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewStoly.CurrentRow == null || dataGridViewStoly.CurrentRow.Index == stolIndex)
                return;
            if (stolIndex >= 0)
                zapiszCzasy();
            stolIndex = dataGridViewStoly.CurrentRow.Index;
            pokazCzasy();
        }

        /// <summary>
        /// Tekst, który nie jest liczbą, zostaje w komórce do poprawienia.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void kolor_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            colorDialog1.Color = b.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                b.BackColor = colorDialog1.Color;
            }
        }

        private void xButtonLogo_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = xTextLogo.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                xTextLogo.Text = openFileDialog1.FileName;
            }
        }

        private void pokazUzytkownikow()
        {
            listBoxUsers.Items.Clear();
            foreach (user u in users.userList)
            {
                listBoxUsers.Items.Add(u.userName);
            }
        }

        private void xButtonDodaj_Click(object sender, EventArgs e)
        {
            // userForm sam dopisuje konto do users.userList, i tylko gdy kończy się OK.
            if (new Users.userForm().ShowDialog() == DialogResult.OK)
            {
                pokazUzytkownikow();
            }
        }

        private void xButtonEdytuj_Click(object sender, EventArgs e)
        {
            if (listBoxUsers.SelectedIndex < 0)
                return;
            if (new Users.userForm(listBoxUsers.SelectedIndex).ShowDialog() == DialogResult.OK)
            {
                pokazUzytkownikow();
            }
        }

        private void xButtonUsun_Click(object sender, EventArgs e)
        {
            int i = listBoxUsers.SelectedIndex;
            if (i < 0)
                return;
            if (FormMessage.ShowQuestion("Czy usunąć użytkownika " + users.userList[i].userName + "?") == DialogResult.Yes)
            {
                users.deleteUser(i);
                pokazUzytkownikow();
            }
        }

        private void xButtonOK_Click(object sender, EventArgs e)
        {
            dataGridViewStoly.EndEdit();
            zapiszCzasy();
            for (int i = 0; i < cfg.stolList.Count; i++)
            {
                DataGridViewRow r = dataGridViewStoly.Rows[i];
                stol s = cfg.stolList[i];
                s.nazwa = Convert.ToString(r.Cells[colNazwa.Index].Value);
                s.aktywny = (bool)r.Cells[colAktywny.Index].Value;
                s.stolKD = (bool)r.Cells[colKD.Index].Value;
                s.allowVIP = (bool)r.Cells[colVIP.Index].Value;
                s.czasOtwarty = (bool)r.Cells[colOtwarty.Index].Value;
                s.czasOtwCenaZaH = Convert.ToDouble(r.Cells[colCenaZaH.Index].Value);
                s.czasList = czasy[i];
            }

            cfg.useKD = checkBoxUseKD.Checked;
            cfg.usePayments = checkBoxUsePayments.Checked;
            cfg.zezwalajNaZwroty = checkBoxZwroty.Checked;
            cfg.closeWithPass = checkBoxCloseWithPass.Checked;
            cfg.runWithWindows = checkBoxRunWithWindows.Checked;
            cfg.delay30sec = checkBoxDelay30sec.Checked;
            cfg.saveLogInBothMonths = checkBoxBothMonths.Checked;
            cfg.useLogo = checkBoxUseLogo.Checked;
            cfg.logoFile = xTextLogo.Text;

            cfg.colorNormalMinuty = kolory[0].BackColor;
            cfg.colorNormalGodziny = kolory[1].BackColor;
            cfg.colorBezLimituMinuty = kolory[2].BackColor;
            cfg.colorBezLimituGodziny = kolory[3].BackColor;
            cfg.colorVIPMinuty = kolory[4].BackColor;
            cfg.colorVIPGodziny = kolory[5].BackColor;
            cfg.colorOpenTimeMinuty = kolory[6].BackColor;
            cfg.colorOpenTimeGodziny = kolory[7].BackColor;

            for (int i = 0; i < 12; i++)
            {
                cfg.kolejnoscOUT[i] = (int)wyjscia[i].Value;
            }
            SerialPortCFG.PortName = comboBoxPort.Text;
            SerialPortCFG.BaudRate = (int)numericUpDownBaud.Value;

            cfg.SAVE();
            SerialPortCFG.SaveCFG();
            DialogResult = DialogResult.OK;
        }

        private void xButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabPageStoly = new TabPage();
            this.tabPageOpcje = new TabPage();
            this.tabPageKolory = new TabPage();
            this.tabPageWyjscia = new TabPage();
            this.tabPageUzytkownicy = new TabPage();
            this.dataGridViewStoly = new DataGridView();
            this.colNr = new DataGridViewTextBoxColumn();
            this.colNazwa = new DataGridViewTextBoxColumn();
            this.colAktywny = new DataGridViewCheckBoxColumn();
            this.colKD = new DataGridViewCheckBoxColumn();
            this.colVIP = new DataGridViewCheckBoxColumn();
            this.colOtwarty = new DataGridViewCheckBoxColumn();
            this.colCenaZaH = new DataGridViewTextBoxColumn();
            this.labelCzasy = new Label();
            this.dataGridViewCzasy = new DataGridView();
            this.colCzas = new DataGridViewTextBoxColumn();
            this.colCzasAktywny = new DataGridViewCheckBoxColumn();
            this.colKwota = new DataGridViewTextBoxColumn();
            this.checkBoxUseKD = new XCheckBox();
            this.checkBoxUsePayments = new XCheckBox();
            this.checkBoxZwroty = new XCheckBox();
            this.checkBoxCloseWithPass = new XCheckBox();
            this.checkBoxRunWithWindows = new XCheckBox();
            this.checkBoxDelay30sec = new XCheckBox();
            this.checkBoxBothMonths = new XCheckBox();
            this.checkBoxUseLogo = new XCheckBox();
            this.xTextLogo = new XText();
            this.xButtonLogo = new XButton();
            this.labelWyjscia = new Label();
            this.labelPort = new Label();
            this.comboBoxPort = new ComboBox();
            this.labelBaud = new Label();
            this.numericUpDownBaud = new NumericUpDown();
            this.listBoxUsers = new ListBox();
            this.xButtonDodaj = new XButton();
            this.xButtonEdytuj = new XButton();
            this.xButtonUsun = new XButton();
            this.xButtonOK = new XButton();
            this.xButtonCancel = new XButton();
            this.colorDialog1 = new ColorDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStoly.SuspendLayout();
            this.tabPageOpcje.SuspendLayout();
            this.tabPageKolory.SuspendLayout();
            this.tabPageWyjscia.SuspendLayout();
            this.tabPageUzytkownicy.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewStoly).BeginInit();
            ((ISupportInitialize)this.dataGridViewCzasy).BeginInit();
            ((ISupportInitialize)this.numericUpDownBaud).BeginInit();
            base.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.xButtonOK);
            this.panel1.Controls.Add(this.xButtonCancel);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1196, 796);
            this.panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.tabControl1.Controls.Add(this.tabPageStoly);
            this.tabControl1.Controls.Add(this.tabPageOpcje);
            this.tabControl1.Controls.Add(this.tabPageKolory);
            this.tabControl1.Controls.Add(this.tabPageWyjscia);
            this.tabControl1.Controls.Add(this.tabPageUzytkownicy);
            this.tabControl1.Location = new Point(20, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1156, 650);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStoly
            // 
            this.tabPageStoly.BackColor = Color.FromArgb(32, 32, 32);
            this.tabPageStoly.Controls.Add(this.dataGridViewStoly);
            this.tabPageStoly.Controls.Add(this.labelCzasy);
            this.tabPageStoly.Controls.Add(this.dataGridViewCzasy);
            this.tabPageStoly.Name = "tabPageStoly";
            this.tabPageStoly.Text = "Stoły";
            // 
            // dataGridViewStoly
            // 
            this.dataGridViewStoly.AllowUserToAddRows = false;
            this.dataGridViewStoly.AllowUserToDeleteRows = false;
            this.dataGridViewStoly.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dataGridViewStoly.ColumnHeadersHeight = 40;
            this.dataGridViewStoly.Columns.AddRange(new DataGridViewColumn[] { this.colNr, this.colNazwa, this.colAktywny, this.colKD, this.colVIP, this.colOtwarty, this.colCenaZaH });
            this.dataGridViewStoly.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.dataGridViewStoly.ForeColor = Color.Black;
            this.dataGridViewStoly.Location = new Point(15, 15);
            this.dataGridViewStoly.MultiSelect = false;
            this.dataGridViewStoly.Name = "dataGridViewStoly";
            this.dataGridViewStoly.RowHeadersVisible = false;
            this.dataGridViewStoly.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewStoly.Size = new Size(735, 580);
            this.dataGridViewStoly.TabIndex = 0;
            this.dataGridViewStoly.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.dataGridViewStoly.SelectionChanged += new EventHandler(this.dataGridViewStoly_SelectionChanged);
            this.colNr.HeaderText = "Nr";
            this.colNr.Name = "colNr";
            this.colNr.ReadOnly = true;
            this.colNr.Width = 45;
            this.colNazwa.HeaderText = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Width = 200;
            this.colAktywny.HeaderText = "Aktywny";
            this.colAktywny.Name = "colAktywny";
            this.colAktywny.Width = 85;
            this.colKD.HeaderText = "PIN";
            this.colKD.Name = "colKD";
            this.colKD.Width = 60;
            this.colVIP.HeaderText = "VIP";
            this.colVIP.Name = "colVIP";
            this.colVIP.Width = 60;
            this.colOtwarty.HeaderText = "Czas otwarty";
            this.colOtwarty.Name = "colOtwarty";
            this.colOtwarty.Width = 120;
            this.colCenaZaH.HeaderText = "Cena za 1 h";
            this.colCenaZaH.Name = "colCenaZaH";
            this.colCenaZaH.ValueType = typeof(double);
            this.colCenaZaH.Width = 120;
            // 
            // labelCzasy
            // 
            this.labelCzasy.ForeColor = Color.FromArgb(224, 224, 224);
            this.labelCzasy.Location = new Point(770, 15);
            this.labelCzasy.Name = "labelCzasy";
            this.labelCzasy.Size = new Size(360, 30);
            this.labelCzasy.Text = "Ceny stołu:";
            // 
            // dataGridViewCzasy
            // 
            this.dataGridViewCzasy.AllowUserToAddRows = false;
            this.dataGridViewCzasy.AllowUserToDeleteRows = false;
            this.dataGridViewCzasy.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dataGridViewCzasy.ColumnHeadersHeight = 40;
            this.dataGridViewCzasy.Columns.AddRange(new DataGridViewColumn[] { this.colCzas, this.colCzasAktywny, this.colKwota });
            this.dataGridViewCzasy.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.dataGridViewCzasy.ForeColor = Color.Black;
            this.dataGridViewCzasy.Location = new Point(770, 50);
            this.dataGridViewCzasy.Name = "dataGridViewCzasy";
            this.dataGridViewCzasy.RowHeadersVisible = false;
            this.dataGridViewCzasy.Size = new Size(360, 545);
            this.dataGridViewCzasy.TabIndex = 1;
            this.dataGridViewCzasy.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.colCzas.HeaderText = "Czas";
            this.colCzas.Name = "colCzas";
            this.colCzas.ReadOnly = true;
            this.colCzas.Width = 120;
            this.colCzasAktywny.HeaderText = "Aktywny";
            this.colCzasAktywny.Name = "colCzasAktywny";
            this.colCzasAktywny.Width = 100;
            this.colKwota.HeaderText = "Kwota";
            this.colKwota.Name = "colKwota";
            this.colKwota.ValueType = typeof(double);
            this.colKwota.Width = 120;
            // 
            // tabPageOpcje
            // 
            this.tabPageOpcje.BackColor = Color.FromArgb(32, 32, 32);
            this.tabPageOpcje.Controls.Add(this.checkBoxUseKD);
            this.tabPageOpcje.Controls.Add(this.checkBoxUsePayments);
            this.tabPageOpcje.Controls.Add(this.checkBoxZwroty);
            this.tabPageOpcje.Controls.Add(this.checkBoxCloseWithPass);
            this.tabPageOpcje.Controls.Add(this.checkBoxRunWithWindows);
            this.tabPageOpcje.Controls.Add(this.checkBoxDelay30sec);
            this.tabPageOpcje.Controls.Add(this.checkBoxBothMonths);
            this.tabPageOpcje.Controls.Add(this.checkBoxUseLogo);
            this.tabPageOpcje.Controls.Add(this.xTextLogo);
            this.tabPageOpcje.Controls.Add(this.xButtonLogo);
            this.tabPageOpcje.Name = "tabPageOpcje";
            this.tabPageOpcje.Text = "Opcje";
            this.checkBoxUseKD.BackColor = Color.Transparent;
            this.checkBoxUseKD.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxUseKD.Location = new Point(30, 25);
            this.checkBoxUseKD.Name = "checkBoxUseKD";
            this.checkBoxUseKD.Padding = new Padding(2);
            this.checkBoxUseKD.Size = new Size(900, 40);
            this.checkBoxUseKD.TabIndex = 0;
            this.checkBoxUseKD.Text = "Kontrola dostępu (PIN użytkownika)";
            this.checkBoxUseKD.UseVisualStyleBackColor = false;
            this.checkBoxUsePayments.BackColor = Color.Transparent;
            this.checkBoxUsePayments.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxUsePayments.Location = new Point(30, 80);
            this.checkBoxUsePayments.Name = "checkBoxUsePayments";
            this.checkBoxUsePayments.Padding = new Padding(2);
            this.checkBoxUsePayments.Size = new Size(900, 40);
            this.checkBoxUsePayments.TabIndex = 1;
            this.checkBoxUsePayments.Text = "Płatności";
            this.checkBoxUsePayments.UseVisualStyleBackColor = false;
            this.checkBoxZwroty.BackColor = Color.Transparent;
            this.checkBoxZwroty.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxZwroty.Location = new Point(30, 135);
            this.checkBoxZwroty.Name = "checkBoxZwroty";
            this.checkBoxZwroty.Padding = new Padding(2);
            this.checkBoxZwroty.Size = new Size(900, 40);
            this.checkBoxZwroty.TabIndex = 2;
            this.checkBoxZwroty.Text = "Zezwalaj na zwroty (skracanie czasu)";
            this.checkBoxZwroty.UseVisualStyleBackColor = false;
            this.checkBoxCloseWithPass.BackColor = Color.Transparent;
            this.checkBoxCloseWithPass.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxCloseWithPass.Location = new Point(30, 190);
            this.checkBoxCloseWithPass.Name = "checkBoxCloseWithPass";
            this.checkBoxCloseWithPass.Padding = new Padding(2);
            this.checkBoxCloseWithPass.Size = new Size(900, 40);
            this.checkBoxCloseWithPass.TabIndex = 3;
            this.checkBoxCloseWithPass.Text = "Zamykanie programu tylko z hasłem";
            this.checkBoxCloseWithPass.UseVisualStyleBackColor = false;
            this.checkBoxRunWithWindows.BackColor = Color.Transparent;
            this.checkBoxRunWithWindows.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxRunWithWindows.Location = new Point(30, 245);
            this.checkBoxRunWithWindows.Name = "checkBoxRunWithWindows";
            this.checkBoxRunWithWindows.Padding = new Padding(2);
            this.checkBoxRunWithWindows.Size = new Size(900, 40);
            this.checkBoxRunWithWindows.TabIndex = 4;
            this.checkBoxRunWithWindows.Text = "Uruchamiaj razem z systemem";
            this.checkBoxRunWithWindows.UseVisualStyleBackColor = false;
            this.checkBoxDelay30sec.BackColor = Color.Transparent;
            this.checkBoxDelay30sec.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxDelay30sec.Location = new Point(30, 300);
            this.checkBoxDelay30sec.Name = "checkBoxDelay30sec";
            this.checkBoxDelay30sec.Padding = new Padding(2);
            this.checkBoxDelay30sec.Size = new Size(900, 40);
            this.checkBoxDelay30sec.TabIndex = 5;
            this.checkBoxDelay30sec.Text = "Czekaj 30 s po uruchomieniu";
            this.checkBoxDelay30sec.UseVisualStyleBackColor = false;
            this.checkBoxBothMonths.BackColor = Color.Transparent;
            this.checkBoxBothMonths.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxBothMonths.Location = new Point(30, 355);
            this.checkBoxBothMonths.Name = "checkBoxBothMonths";
            this.checkBoxBothMonths.Padding = new Padding(2);
            this.checkBoxBothMonths.Size = new Size(900, 40);
            this.checkBoxBothMonths.TabIndex = 6;
            this.checkBoxBothMonths.Text = "Gra na przełomie miesięcy zapisywana w obu miesiącach";
            this.checkBoxBothMonths.UseVisualStyleBackColor = false;
            this.checkBoxUseLogo.BackColor = Color.Transparent;
            this.checkBoxUseLogo.ForeColor = Color.FromArgb(224, 224, 224);
            this.checkBoxUseLogo.Location = new Point(30, 410);
            this.checkBoxUseLogo.Name = "checkBoxUseLogo";
            this.checkBoxUseLogo.Padding = new Padding(2);
            this.checkBoxUseLogo.Size = new Size(900, 40);
            this.checkBoxUseLogo.TabIndex = 7;
            this.checkBoxUseLogo.Text = "Logo w tle zegarów:";
            this.checkBoxUseLogo.UseVisualStyleBackColor = false;
            this.xTextLogo.BackColor = Color.FromArgb(234, 234, 234);
            this.xTextLogo.BackColorActivate = Color.FromArgb(192, 255, 192);
            this.xTextLogo.BackColorError = Color.FromArgb(255, 128, 128);
            this.xTextLogo.BackColorErrorActivate = Color.FromArgb(255, 255, 128);
            this.xTextLogo.BackColorNormal = Color.FromArgb(234, 234, 234);
            this.xTextLogo.BackColorRequired = Color.FromArgb(200, 222, 255);
            this.xTextLogo.ForeColor = Color.Black;
            this.xTextLogo.isError = false;
            this.xTextLogo.isRequired = false;
            this.xTextLogo.Location = new Point(75, 462);
            this.xTextLogo.Name = "xTextLogo";
            this.xTextLogo.Size = new Size(800, 34);
            this.xTextLogo.TabIndex = 8;
            this.xButtonLogo.AlwaysDrawOutline = false;
            this.xButtonLogo.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonLogo.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonLogo.Led_Checked = false;
            this.xButtonLogo.Led_ShowLed = false;
            this.xButtonLogo.Location = new Point(890, 455);
            this.xButtonLogo.Name = "xButtonLogo";
            this.xButtonLogo.NoDrawSelection = false;
            this.xButtonLogo.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonLogo.Size = new Size(170, 48);
            this.xButtonLogo.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonLogo.TabIndex = 9;
            this.xButtonLogo.Text = "Wybierz...";
            this.xButtonLogo.TextLarge = "Wybierz...";
            this.xButtonLogo.TextSmall = "";
            this.xButtonLogo.UseVisualStyleBackColor = true;
            this.xButtonLogo.Click += new EventHandler(this.xButtonLogo_Click);
            // 
            // tabPageKolory
            // 
            this.tabPageKolory.BackColor = Color.FromArgb(32, 32, 32);
            this.tabPageKolory.ForeColor = Color.FromArgb(224, 224, 224);
            this.tabPageKolory.Name = "tabPageKolory";
            this.tabPageKolory.Text = "Kolory";
            // 
            // tabPageWyjscia
            // 
            this.tabPageWyjscia.BackColor = Color.FromArgb(32, 32, 32);
            this.tabPageWyjscia.Controls.Add(this.labelWyjscia);
            this.tabPageWyjscia.Controls.Add(this.labelPort);
            this.tabPageWyjscia.Controls.Add(this.comboBoxPort);
            this.tabPageWyjscia.Controls.Add(this.labelBaud);
            this.tabPageWyjscia.Controls.Add(this.numericUpDownBaud);
            this.tabPageWyjscia.ForeColor = Color.FromArgb(224, 224, 224);
            this.tabPageWyjscia.Name = "tabPageWyjscia";
            this.tabPageWyjscia.Text = "Wyjścia i port";
            this.labelWyjscia.Location = new Point(30, 25);
            this.labelWyjscia.Name = "labelWyjscia";
            this.labelWyjscia.Size = new Size(600, 34);
            this.labelWyjscia.Text = "Numer wyjścia lampy każdego stołu:";
            this.labelPort.Location = new Point(30, 430);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new Size(200, 34);
            this.labelPort.Text = "Port:";
            this.comboBoxPort.ForeColor = Color.Black;
            this.comboBoxPort.Location = new Point(240, 426);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new Size(300, 34);
            this.comboBoxPort.TabIndex = 0;
            this.labelBaud.Location = new Point(30, 490);
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.Size = new Size(200, 34);
            this.labelBaud.Text = "Prędkość (bit/s):";
            this.numericUpDownBaud.ForeColor = Color.Black;
            this.numericUpDownBaud.Location = new Point(240, 486);
            this.numericUpDownBaud.Maximum = 921600;
            this.numericUpDownBaud.Minimum = 300;
            this.numericUpDownBaud.Name = "numericUpDownBaud";
            this.numericUpDownBaud.Size = new Size(300, 34);
            this.numericUpDownBaud.TabIndex = 1;
            this.numericUpDownBaud.Value = 115200;
            // 
            // tabPageUzytkownicy
            // 
            this.tabPageUzytkownicy.BackColor = Color.FromArgb(32, 32, 32);
            this.tabPageUzytkownicy.Controls.Add(this.listBoxUsers);
            this.tabPageUzytkownicy.Controls.Add(this.xButtonDodaj);
            this.tabPageUzytkownicy.Controls.Add(this.xButtonEdytuj);
            this.tabPageUzytkownicy.Controls.Add(this.xButtonUsun);
            this.tabPageUzytkownicy.Name = "tabPageUzytkownicy";
            this.tabPageUzytkownicy.Text = "Użytkownicy";
            this.listBoxUsers.BackColor = Color.FromArgb(64, 64, 64);
            this.listBoxUsers.ForeColor = Color.FromArgb(224, 224, 224);
            this.listBoxUsers.Location = new Point(30, 25);
            this.listBoxUsers.Name = "listBoxUsers";
            this.listBoxUsers.Size = new Size(600, 540);
            this.listBoxUsers.TabIndex = 0;
            this.xButtonDodaj.AlwaysDrawOutline = false;
            this.xButtonDodaj.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonDodaj.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonDodaj.Led_Checked = false;
            this.xButtonDodaj.Led_ShowLed = false;
            this.xButtonDodaj.Location = new Point(670, 25);
            this.xButtonDodaj.Name = "xButtonDodaj";
            this.xButtonDodaj.NoDrawSelection = false;
            this.xButtonDodaj.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonDodaj.Size = new Size(250, 70);
            this.xButtonDodaj.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonDodaj.TabIndex = 1;
            this.xButtonDodaj.Text = "Dodaj";
            this.xButtonDodaj.TextLarge = "Dodaj";
            this.xButtonDodaj.TextSmall = "";
            this.xButtonDodaj.UseVisualStyleBackColor = true;
            this.xButtonDodaj.Click += new EventHandler(this.xButtonDodaj_Click);
            this.xButtonEdytuj.AlwaysDrawOutline = false;
            this.xButtonEdytuj.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonEdytuj.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonEdytuj.Led_Checked = false;
            this.xButtonEdytuj.Led_ShowLed = false;
            this.xButtonEdytuj.Location = new Point(670, 115);
            this.xButtonEdytuj.Name = "xButtonEdytuj";
            this.xButtonEdytuj.NoDrawSelection = false;
            this.xButtonEdytuj.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonEdytuj.Size = new Size(250, 70);
            this.xButtonEdytuj.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonEdytuj.TabIndex = 2;
            this.xButtonEdytuj.Text = "Edytuj";
            this.xButtonEdytuj.TextLarge = "Edytuj";
            this.xButtonEdytuj.TextSmall = "";
            this.xButtonEdytuj.UseVisualStyleBackColor = true;
            this.xButtonEdytuj.Click += new EventHandler(this.xButtonEdytuj_Click);
            this.xButtonUsun.AlwaysDrawOutline = false;
            this.xButtonUsun.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonUsun.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonUsun.Led_Checked = false;
            this.xButtonUsun.Led_ShowLed = false;
            this.xButtonUsun.Location = new Point(670, 205);
            this.xButtonUsun.Name = "xButtonUsun";
            this.xButtonUsun.NoDrawSelection = false;
            this.xButtonUsun.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonUsun.Size = new Size(250, 70);
            this.xButtonUsun.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonUsun.TabIndex = 3;
            this.xButtonUsun.Text = "Usuń";
            this.xButtonUsun.TextLarge = "Usuń";
            this.xButtonUsun.TextSmall = "";
            this.xButtonUsun.UseVisualStyleBackColor = true;
            this.xButtonUsun.Click += new EventHandler(this.xButtonUsun_Click);
            // 
            // xButtonOK
            // 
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
            this.xButtonOK.Location = new Point(600, 690);
            this.xButtonOK.Name = "xButtonOK";
            this.xButtonOK.NoDrawSelection = false;
            this.xButtonOK.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonOK.Size = new Size(343, 90);
            this.xButtonOK.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonOK.TabIndex = 1;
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
            this.xButtonCancel.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonCancel.ForeColor = Color.FromArgb(255, 255, 192);
            this.xButtonCancel.GradientBottom = Color.FromArgb(64, 0, 0);
            this.xButtonCancel.GradientHighLight = Color.FromArgb(255, 192, 192);
            this.xButtonCancel.GradientTop = Color.Red;
            this.xButtonCancel.Led_Checked = false;
            this.xButtonCancel.Led_ShowLed = false;
            this.xButtonCancel.Location = new Point(960, 690);
            this.xButtonCancel.Name = "xButtonCancel";
            this.xButtonCancel.NoDrawSelection = false;
            this.xButtonCancel.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonCancel.Size = new Size(216, 90);
            this.xButtonCancel.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonCancel.TabIndex = 2;
            this.xButtonCancel.Text = "Anuluj";
            this.xButtonCancel.TextLarge = "Anuluj";
            this.xButtonCancel.TextSmall = "";
            this.xButtonCancel.UseVisualStyleBackColor = true;
            this.xButtonCancel.Click += new EventHandler(this.xButtonCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Obrazy|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Wszystkie pliki|*.*";
            // 
            // FormCfg
            // 
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(1200, 800);
            base.Controls.Add(this.panel1);
            this.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.Name = "FormCfg";
            base.Padding = new Padding(2);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Ustawienia";
            base.FormClosing += new FormClosingEventHandler(this.FormCfg_FormClosing);
            base.Load += new EventHandler(this.FormCfg_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStoly.ResumeLayout(false);
            this.tabPageOpcje.ResumeLayout(false);
            this.tabPageOpcje.PerformLayout();
            this.tabPageKolory.ResumeLayout(false);
            this.tabPageWyjscia.ResumeLayout(false);
            this.tabPageUzytkownicy.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewStoly).EndInit();
            ((ISupportInitialize)this.dataGridViewCzasy).EndInit();
            ((ISupportInitialize)this.numericUpDownBaud).EndInit();
            base.ResumeLayout(false);
        }
    }
}
