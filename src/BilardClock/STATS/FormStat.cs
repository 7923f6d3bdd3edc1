/*
 * Browses the monthly game logs and shows them as session rows plus per-table totals. On load it
 * collects every .dat file under COUNTERS\<year>\ and fills the month combo box newest first, with
 * pliki holding the matching paths at the same indexes. Choosing a month loads that file through
 * zdarzenia.loadFromFile, turns each event group into one sesja with wiersz, and passes the list
 * to pokaz. pokaz fills the sessions grid and a totals grid built by podsumowanie, or shows the
 * "no data" label when the list is empty. Window size is restored on load and saved on closing
 * through PROCKI.
 */
using ADMIN;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BilardClock.STATS
{
    /// <summary>
    /// Statystyki: gry z pliku miesiąca COUNTERS\&lt;rok&gt;\&lt;MM&gt; &lt;miesiąc&gt;.dat (zapisywanego przez
    /// SevenClock.toLog) i sumy na stół.
    /// </summary>
    public class FormStat : Form
    {
        /// <summary>
        /// One session as shown in the grid; koniec is null and zakonczenie "trwa" while it runs.
        /// </summary>
        internal class sesja
        {
            /// <summary>
            /// Key for grouping and ordering in podsumowanie, while stol is only the text shown.
            /// </summary>
            internal int stolID;
            internal string stol;
            internal DateTime start;
            internal DateTime? koniec;
            internal typyCzasu typCzasu;
            /// <summary>
            /// Taken from wpisaneMinuty of the end row, or of the latest row while the game runs.
            /// </summary>
            internal int minuty;
            internal double kwota;
            internal string uzytkownik;
            internal string zakonczenie;
        }

        /// <summary>
        /// Sums of one table over the month; the last line of podsumowanie is "Razem" for all tables.
        /// </summary>
        internal class suma
        {
            internal string stol;
            internal int sesje;
            internal int minuty;
            internal double kwota;
        }

        /// <summary>
        /// Used for both the start and end columns, so both show minutes but no seconds.
        /// </summary>
        private const string formatDaty = "yyyy-MM-dd HH:mm";

        /// <summary>Full paths of the month files, in the order of comboBoxMiesiac.</summary>
        private List<string> pliki = new List<string>();

        private IContainer components;
        private Panel panel1;
        private Label label1;
        private ComboBox comboBoxMiesiac;
        private DataGridView gridSesje;
        private DataGridView gridSumy;
        private Label labelBrak;
        private XButton xButtonZamknij;

        public FormStat()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A session row from its events, or null when it has no readable row. The stop row (stopCount,
        /// endOfTime, refundCount, programClosing) carries the minutes played and the total taken.
        /// </summary>
        internal static sesja wiersz(events e)
        {
            // A group with no rows gives null, and sesje skips it.
            if (e.elementy.Count == 0)
            {
                return null;
            }
            // loadFromFile sorts the lines as text, so rows written in the same second are ordered by
            // event name and an end row can come before the start. Nothing is written under the
            // session key after its end row, so that row, when there is one, is the last, and the
            // time mode is taken from the first start/update row (the end row logs zatrzymany).
            Predicate<element> koncowy = el => el.typZdarzenia != typyZdarzen.startCount && el.typZdarzenia != typyZdarzen.updateCount;
            // The end row is the last row that is neither startCount nor updateCount; null means
            // the session has no end row yet.
            element ostatni = e.elementy.FindLast(koncowy);
            // If the group has only end rows, the first row is used so typCzasu still has a
            // source.
            element pierwszy = e.elementy.Find(el => !koncowy(el)) ?? e.elementy[0];
            bool trwa = ostatni == null;
            if (trwa)
            {
                // A running game takes its minutes and amount from its latest row, whatever its
                // type.
                ostatni = e.elementy[e.elementy.Count - 1];
            }
            // The user is taken from the latest row that has one, so a later operator overrides
            // the one who started; with none the column is "".
            element zUzytkownikiem = e.elementy.FindLast(el => !string.IsNullOrEmpty(el.username));
            // Table IDs outside 1..stolList.Count show as the bare number, e.g. ID 7 with 5 tables
            // configured shows "7"; for a running game with minutes -1, Math.Max gives 0.
            return new sesja
            {
                stolID = e.stolID,
                stol = e.stolID >= 1 && e.stolID <= cfg.stolList.Count ? cfg.getTableName(e.stolID) : e.stolID.ToString(),
                start = e.startDate,
                koniec = trwa ? (DateTime?)null : ostatni.dataZdarzenia,
                typCzasu = pierwszy.typCzasu,
                // a running open-time, VIP or no-limit game has only the start row's -1 (no booked limit)
                minuty = trwa ? Math.Max(0, ostatni.wpisaneMinuty) : ostatni.wpisaneMinuty,
                kwota = ostatni.sumaKwot,
                uzytkownik = zUzytkownikiem == null ? "" : zUzytkownikiem.username,
                zakonczenie = trwa ? "trwa" : ostatni.typZdarzenia.ToString()
            };
        }

        /// <summary>
        /// Sessions of a month file; empty when the file is missing or has no readable row.
        /// </summary>
        internal static List<sesja> sesje(string plik)
        {
            List<sesja> lista = new List<sesja>();
            zdarzenia z = new zdarzenia();
            // A file that fails to load gives an empty list, which pokaz shows as "no data".
            if (z.loadFromFile(plik))
            {
                // Sessions keep the order of z.lista; no sorting by start time happens here.
                foreach (events e in z.lista)
                {
                    sesja s = wiersz(e);
                    if (s != null)
                    {
                        lista.Add(s);
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Number of sessions, minutes and amount per table (in table ID order), then "Razem".
        /// </summary>
        internal static List<suma> podsumowanie(List<sesja> sesje)
        {
            // Sorted by stolID so the totals come out in table ID order whatever order the
            // sessions arrive in.
            SortedDictionary<int, suma> stoly = new SortedDictionary<int, suma>();
            suma razem = new suma { stol = "Razem" };
            foreach (sesja s in sesje)
            {
                // The first session seen for a table supplies the name used in its totals row.
                if (!stoly.TryGetValue(s.stolID, out suma st))
                {
                    st = new suma { stol = s.stol };
                    stoly.Add(s.stolID, st);
                }
                // Each session is added to its table and to Razem, e.g. table 1 with 60 min/30.00
                // and 30 min/15.00 and table 2 with 45 min/20.00 give 2/90/45.00, 1/45/20.00 and
                // Razem 3/135/65.00.
                foreach (suma x in new suma[] { st, razem })
                {
                    x.sesje++;
                    x.minuty += s.minuty;
                    x.kwota += s.kwota;
                }
            }
            List<suma> lista = new List<suma>(stoly.Values);
            // Razem is always the last row, even for an empty input, when it holds zeros.
            lista.Add(razem);
            return lista;
        }

        private void FormStat_Load(object sender, EventArgs e)
        {
            PROCKI.loadFormSizeAndLog(this);
            // Month files of every year; "2026 12 Grudzień" sorts as text by year, then month.
            SortedDictionary<string, string> miesiace = new SortedDictionary<string, string>(StringComparer.Ordinal);
            // The folder path is built from PROCKI.exePathB, so the logs are looked up beside the
            // program, not in the working directory.
            string folder = PROCKI.exePathB + "COUNTERS";
            // With no COUNTERS folder the combo stays empty and the empty view is shown.
            if (Directory.Exists(folder))
            {
                foreach (string rok in Directory.GetDirectories(folder))
                {
                    foreach (string plik in Directory.GetFiles(rok, "*.dat"))
                    {
                        miesiace[Path.GetFileName(rok) + " " + Path.GetFileNameWithoutExtension(plik)] = plik;
                    }
                }
            }
            // The map is ascending, so inserting each entry at index 0 reverses it to newest
            // first; pliki and the combo items get the same index, which
            // comboBoxMiesiac_SelectedIndexChanged relies on.
            foreach (KeyValuePair<string, string> m in miesiace)
            {
                this.pliki.Insert(0, m.Value);
                this.comboBoxMiesiac.Items.Insert(0, m.Key);
            }
            if (this.comboBoxMiesiac.Items.Count > 0)
            {
                // Going from no selection to 0 raises SelectedIndexChanged, which loads the newest
                // month.
                this.comboBoxMiesiac.SelectedIndex = 0;
            }
            else
            {
                this.pokaz(new List<sesja>());
            }
        }

        private void comboBoxMiesiac_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is used directly as the index into pliki.
            this.pokaz(sesje(this.pliki[this.comboBoxMiesiac.SelectedIndex]));
        }

        private void pokaz(List<sesja> lista)
        {
            // Both grids are cleared first so switching months replaces the rows and does not
            // append to them.
            this.gridSesje.Rows.Clear();
            this.gridSumy.Rows.Clear();
            bool brak = lista.Count == 0;
            // An empty list hides both grids and shows labelBrak instead, and returns before any
            // totals are built.
            this.labelBrak.Visible = brak;
            this.gridSesje.Visible = !brak;
            this.gridSumy.Visible = !brak;
            if (brak)
            {
                return;
            }
            foreach (sesja s in lista)
            {
                // Arguments follow the column order set in InitializeComponent; a running game has
                // an empty end cell, and "0.00" formats with the current culture's decimal
                // separator.
                this.gridSesje.Rows.Add(s.stol, s.start.ToString(formatDaty), s.koniec.HasValue ? s.koniec.Value.ToString(formatDaty) : "",
                    s.typCzasu.ToString(), s.minuty, s.kwota.ToString("0.00"), s.uzytkownik, s.zakonczenie);
            }
            // Totals are recomputed from the same list that was just shown.
            foreach (suma s in podsumowanie(lista))
            {
                this.gridSumy.Rows.Add(s.stol, s.sesje, s.minuty, s.kwota.ToString("0.00"));
            }
        }

        private void FormStat_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void xButtonZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared look for both grids: read-only, no user-added or deleted rows, whole-row single
        /// selection, columns filling the width.
        /// </summary>
        private static void ustawSiatke(DataGridView g)
        {
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.AllowUserToResizeRows = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.BackgroundColor = Color.FromArgb(32, 32, 32);
            g.BorderStyle = BorderStyle.None;
            g.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            g.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 224, 192);
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            g.DefaultCellStyle.BackColor = Color.FromArgb(48, 48, 48);
            g.DefaultCellStyle.ForeColor = Color.FromArgb(224, 224, 224);
            g.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 96, 0);
            g.DefaultCellStyle.SelectionForeColor = Color.White;
            g.EnableHeadersVisualStyles = false;
            g.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
            g.GridColor = Color.FromArgb(96, 96, 96);
            g.MultiSelect = false;
            g.ReadOnly = true;
            g.RowHeadersVisible = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Session grid is anchored on all sides so it grows with the window, while the totals grid
        /// and close button stay pinned to the bottom; Load, FormClosing and the combo's
        /// SelectedIndexChanged are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.comboBoxMiesiac = new ComboBox();
            this.gridSesje = new DataGridView();
            this.gridSumy = new DataGridView();
            this.labelBrak = new Label();
            this.xButtonZamknij = new XButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.gridSesje).BeginInit();
            ((ISupportInitialize)this.gridSumy).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBoxMiesiac);
            this.panel1.Controls.Add(this.labelBrak);
            this.panel1.Controls.Add(this.gridSesje);
            this.panel1.Controls.Add(this.gridSumy);
            this.panel1.Controls.Add(this.xButtonZamknij);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1196, 796);
            this.panel1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.label1.Location = new Point(20, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Statystyki";
            this.comboBoxMiesiac.BackColor = Color.FromArgb(64, 64, 64);
            this.comboBoxMiesiac.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMiesiac.FlatStyle = FlatStyle.Flat;
            this.comboBoxMiesiac.ForeColor = Color.FromArgb(224, 224, 224);
            this.comboBoxMiesiac.Location = new Point(300, 22);
            this.comboBoxMiesiac.Name = "comboBoxMiesiac";
            this.comboBoxMiesiac.Size = new Size(360, 33);
            this.comboBoxMiesiac.TabIndex = 1;
            this.comboBoxMiesiac.SelectedIndexChanged += new EventHandler(this.comboBoxMiesiac_SelectedIndexChanged);
            this.labelBrak.AutoSize = true;
            this.labelBrak.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelBrak.ForeColor = Color.FromArgb(255, 255, 128);
            this.labelBrak.Location = new Point(20, 90);
            this.labelBrak.Name = "labelBrak";
            this.labelBrak.TabIndex = 2;
            this.labelBrak.Text = "Brak danych za wybrany miesiąc";
            this.labelBrak.Visible = false;
            ustawSiatke(this.gridSesje);
            this.gridSesje.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.gridSesje.Columns.Add("stol", "Stół");
            this.gridSesje.Columns.Add("start", "Początek");
            this.gridSesje.Columns.Add("koniec", "Koniec");
            this.gridSesje.Columns.Add("typCzasu", "Czas");
            this.gridSesje.Columns.Add("minuty", "Minuty");
            this.gridSesje.Columns.Add("kwota", "Kwota");
            this.gridSesje.Columns.Add("uzytkownik", "Użytkownik");
            this.gridSesje.Columns.Add("zakonczenie", "Zakończenie");
            this.gridSesje.Location = new Point(20, 80);
            this.gridSesje.Name = "gridSesje";
            this.gridSesje.Size = new Size(1156, 430);
            this.gridSesje.TabIndex = 3;
            ustawSiatke(this.gridSumy);
            this.gridSumy.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.gridSumy.Columns.Add("stol", "Stół");
            this.gridSumy.Columns.Add("sesje", "Gier");
            this.gridSumy.Columns.Add("minuty", "Minuty");
            this.gridSumy.Columns.Add("kwota", "Kwota");
            this.gridSumy.Location = new Point(20, 525);
            this.gridSumy.Name = "gridSumy";
            this.gridSumy.Size = new Size(900, 250);
            this.gridSumy.TabIndex = 4;
            this.xButtonZamknij.AlwaysDrawOutline = false;
            this.xButtonZamknij.AlwaysOutlineColor = Color.FromArgb(202, 202, 255);
            this.xButtonZamknij.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.xButtonZamknij.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.xButtonZamknij.ForeColor = Color.FromArgb(255, 224, 192);
            this.xButtonZamknij.GradientBottom = Color.FromArgb(0, 64, 0);
            this.xButtonZamknij.GradientHighLight = Color.FromArgb(192, 255, 192);
            this.xButtonZamknij.GradientTop = Color.FromArgb(0, 192, 0);
            this.xButtonZamknij.Led_Checked = false;
            this.xButtonZamknij.Led_ShowLed = false;
            this.xButtonZamknij.Location = new Point(950, 695);
            this.xButtonZamknij.Name = "xButtonZamknij";
            this.xButtonZamknij.NoDrawSelection = false;
            this.xButtonZamknij.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonZamknij.Size = new Size(226, 80);
            this.xButtonZamknij.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonZamknij.TabIndex = 5;
            this.xButtonZamknij.Text = "Zamknij";
            this.xButtonZamknij.TextLarge = "Zamknij";
            this.xButtonZamknij.TextSmall = "";
            this.xButtonZamknij.UseVisualStyleBackColor = true;
            this.xButtonZamknij.Click += new EventHandler(this.xButtonZamknij_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(1200, 800);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = "FormStat";
            base.Padding = new Padding(2);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Statystyki";
            base.FormClosing += new FormClosingEventHandler(this.FormStat_FormClosing);
            base.Load += new EventHandler(this.FormStat_Load);
            ((ISupportInitialize)this.gridSesje).EndInit();
            ((ISupportInitialize)this.gridSumy).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
