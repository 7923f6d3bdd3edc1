/*
 * Shows the program name, the assembly version with its bitness, a clickable address and, when
 * asked, the result of a version check. The constructor fills the labels from its arguments. Load
 * restores the size, centres the form over its owner, then runs SprawdzWersje on a thread-pool
 * task and posts the result back to the UI thread to set the label text and colour. SprawdzWersje
 * reads the first line of the downloaded text as a Version, and every failure becomes the
 * no-connection message. OK sets DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ADMIN
{
    /// <summary>
    /// Okno "O programie": nazwa, wersja, 64/32-bit, adres strony i (gdy sprawdzajWersje)
    /// sprawdzenie w tle, czy na serwerze jest nowsza wersja.
    /// </summary>
    public class AboutBox : Form
    {
        /// <summary>
        /// The three results of SprawdzWersje. Load tells them apart by the prefix of the
        /// new-version text and by equality for the other two, so changing one of them changes
        /// which label colour is chosen.
        /// </summary>
        internal const string txtNowaWersja = "Dostępna jest nowa wersja ";
        internal const string txtNajnowsza = "Masz najnowszą wersję";
        internal const string txtBrakPolaczenia = "Brak połączenia z serwerem";

        /// <summary>
        /// Limit czasu pobierania pliku wersji w milisekundach.
        /// </summary>
        private const int timeoutMs = 5000;

        private string url;
        private string versionUrl;
        /// <summary>
        /// When false, the update label is hidden and Load starts no check.
        /// </summary>
        private bool sprawdzajWersje;
        /// <summary>
        /// Version of the assembly passed in, compared against the server's.
        /// </summary>
        private Version wersja;
        /// <summary>
        /// Form that Load centres this one over.
        /// </summary>
        private Form owner;

        private IContainer components;
        private Panel panel1;
        private Label labelName;
        private Label labelVersion;
        private LinkLabel linkLabelUrl;
        private Label labelUpdate;
        private XButton xButtonOK;

        public AboutBox(string name, string url, bool sprawdzajWersje, string versionUrl, Assembly asm, bool is64, Form owner)
        {
            this.InitializeComponent();
            this.url = url;
            this.versionUrl = versionUrl;
            this.sprawdzajWersje = sprawdzajWersje;
            this.owner = owner;
            this.wersja = asm.GetName().Version;
            this.labelName.Text = name;
            this.labelVersion.Text = "Wersja " + this.wersja.ToString() + (is64 ? " (64-bit)" : " (32-bit)");
            this.linkLabelUrl.Text = url;
            this.labelUpdate.Visible = sprawdzajWersje;
        }

        /// <summary>
        /// Pobiera plik wersji spod versionUrl (pierwsza linia, np. "1.2.0.0") i porównuje z obecna.
        /// Brak połączenia, zły adres albo nieczytelna treść dają txtBrakPolaczenia; nie rzuca.
        /// </summary>
        internal static string SprawdzWersje(string versionUrl, Version obecna)
        {
            Version naSerwerze;
            try
            {
                WebRequest req = WebRequest.Create(versionUrl);
                // Timeout bounds getting the response. ReadWriteTimeout, set only for HTTP
                // requests, also bounds reading the stream, so a stalled download ends after about
                // 5 seconds.
                req.Timeout = timeoutMs;
                if (req is HttpWebRequest) ((HttpWebRequest)req).ReadWriteTimeout = timeoutMs;
                string tekst;
                using (WebResponse resp = req.GetResponse())
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    tekst = sr.ReadToEnd();
                }
                string linia = tekst.Trim().Split('\r', '\n')[0].Trim();
                if (!Version.TryParse(linia, out naSerwerze)) return txtBrakPolaczenia;
            }
            catch (Exception e)
            {
                Log.Add("AboutBox: " + e.Message);
                return txtBrakPolaczenia;
            }
            if (naSerwerze > obecna) return txtNowaWersja + naSerwerze.ToString();
            return txtNajnowsza;
        }

        private void AboutBox_Load(object sender, EventArgs e)
        {
            PROCKI.loadFormSizeAndLog(this);
            PROCKI.CenterFormToParentForm(this, this.owner, true);
            if (!this.sprawdzajWersje) return;
            // The background task uses these locals rather than the form's fields.
            string adres = this.versionUrl;
            Version obecna = this.wersja;
            // The continuation runs on the UI thread through the captured synchronization context,
            // so it may touch the label. The form may already be closed by then, hence the
            // IsDisposed check.
            Task.Run(() => SprawdzWersje(adres, obecna)).ContinueWith(t =>
            {
                if (this.IsDisposed) return;
                this.labelUpdate.Text = t.Result;
                // Yellow for a newer version, green for up to date, red for anything else, which
                // here is the no-connection text.
                this.labelUpdate.ForeColor = t.Result.StartsWith(txtNowaWersja) ? Color.FromArgb(255, 255, 128)
                    : (t.Result == txtNajnowsza ? Color.FromArgb(128, 255, 128) : Color.FromArgb(255, 160, 160));
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void linkLabelUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A failure to open the address is only logged, and the dialog stays open.
                Process.Start(this.url);
            }
            catch (Exception ex)
            {
                Log.AddException(ex);
            }
        }

        private void AboutBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            PROCKI.saveFormSizeAndLog(this);
        }

        private void xButtonOK_Click(object sender, EventArgs e)
        {
            // When shown modally, setting DialogResult closes the dialog, which raises FormClosing
            // and saves the size.
            base.DialogResult = DialogResult.OK;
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
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.linkLabelUrl = new LinkLabel();
            this.labelUpdate = new Label();
            this.xButtonOK = new XButton();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.xButtonOK);
            this.panel1.Controls.Add(this.labelUpdate);
            this.panel1.Controls.Add(this.linkLabelUrl);
            this.panel1.Controls.Add(this.labelVersion);
            this.panel1.Controls.Add(this.labelName);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(696, 336);
            this.panel1.TabIndex = 0;
            this.labelName.Font = new Font("Microsoft Sans Serif", 28f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelName.ForeColor = Color.FromArgb(224, 224, 224);
            this.labelName.Location = new Point(24, 20);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(648, 56);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "labelName";
            this.labelVersion.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.labelVersion.ForeColor = Color.FromArgb(192, 192, 192);
            this.labelVersion.Location = new Point(30, 90);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(642, 34);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "labelVersion";
            this.linkLabelUrl.ActiveLinkColor = Color.FromArgb(255, 192, 128);
            this.linkLabelUrl.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.linkLabelUrl.LinkColor = Color.FromArgb(128, 192, 255);
            this.linkLabelUrl.Location = new Point(30, 136);
            this.linkLabelUrl.Name = "linkLabelUrl";
            this.linkLabelUrl.Size = new Size(642, 30);
            this.linkLabelUrl.TabIndex = 2;
            this.linkLabelUrl.TabStop = true;
            this.linkLabelUrl.Text = "linkLabelUrl";
            this.linkLabelUrl.VisitedLinkColor = Color.FromArgb(192, 160, 255);
            this.linkLabelUrl.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelUrl_LinkClicked);
            this.labelUpdate.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.labelUpdate.ForeColor = Color.FromArgb(192, 192, 192);
            this.labelUpdate.Location = new Point(30, 186);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new Size(642, 30);
            this.labelUpdate.TabIndex = 3;
            this.labelUpdate.Text = "Sprawdzanie dostępności nowej wersji...";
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
            this.xButtonOK.Location = new Point(472, 244);
            this.xButtonOK.Name = "xButtonOK";
            this.xButtonOK.NoDrawSelection = false;
            this.xButtonOK.OutlineColor = Color.FromArgb(224, 224, 224);
            this.xButtonOK.Size = new Size(200, 72);
            this.xButtonOK.SmallFont = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.xButtonOK.TabIndex = 4;
            this.xButtonOK.Text = "OK";
            this.xButtonOK.TextLarge = "OK";
            this.xButtonOK.TextSmall = "";
            this.xButtonOK.UseVisualStyleBackColor = true;
            this.xButtonOK.Click += new EventHandler(this.xButtonOK_Click);
            base.AcceptButton = this.xButtonOK;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(700, 340);
            base.Controls.Add(this.panel1);
            base.Font = new Font("Microsoft Sans Serif", 16.2f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ForeColor = Color.FromArgb(224, 224, 224);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutBox";
            base.Padding = new Padding(2);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "O programie";
            base.FormClosing += new FormClosingEventHandler(this.AboutBox_FormClosing);
            base.Load += new EventHandler(this.AboutBox_Load);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
