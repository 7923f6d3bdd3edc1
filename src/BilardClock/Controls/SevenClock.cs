/*
 * Shows one table's rental timer as four seven-segment digits and records its sessions in a
 * monthly log file. Menu handlers open dialogs to start, extend, shorten or end a session, and
 * each passes through startCount, updateCount or stopCount, which change the shared fields and
 * call toLog. updateTime must be called regularly from outside; it turns startDate, _minTo and the
 * shared clock Form1.isNow into the digits, and it ends the session when booked time runs out. The
 * isCounting setter keeps the digits and menu items in step with the running state, so typCzasu
 * has to be assigned before it.
 */
using ADMIN;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BilardClock.Controls
{
    public partial class SevenClock : UserControl
    {
        /// <summary>
        /// Shared by every clock: isOn reports off at the moment exactly this many minutes remain.
        /// </summary>
        public static int minutesToBlink = 5;

        /// <summary>
        /// Backing field for isCounting; updateTime and showMenu read and clear it directly, which
        /// skips the setter.
        /// </summary>
        private bool _isCounting = false;
        /// <summary>
        /// Counts demo-mode hits; _minTo changes only after more than 40 of them.
        /// </summary>
        private int toGo = 0;
        /// <summary>
        /// Minutes booked from startDate; countdown kinds end at startDate plus this value.
        /// stopCount sets it back to -1.
        /// </summary>
        public int _minTo = -1;
        /// <summary>
        /// stopCount always resets this to zatrzymany, so the kind written to the stop entry is
        /// zatrzymany.
        /// </summary>
        public typyCzasu typCzasu = typyCzasu.zatrzymany;
        /// <summary>
        /// Its ticks are the first field of every log line in a session and tie the start,
        /// extension and stop entries together.
        /// </summary>
        public DateTime eventDateTime; //data początku eventu

        public DateTime startDate; //data początku eventu
        /// <summary>
        /// Last computed span, either time left or time elapsed; isOn reads it, and stopCount can
        /// recompute it.
        /// </summary>
        public TimeSpan ts;
        /// <summary>
        /// Running total paid for the current session: reset when a session starts, raised by
        /// extensions, lowered by refunds.
        /// </summary>
        public double sumaKwot = 0;
        private string logFileName = ""; //nazwa pliku logu

        public SevenClock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text of the top strip above the digits.
        /// </summary>
        [Category("Appearance")]
        [Description("text")]
        public string HeaderText {
            get {
                return this.label1.Text;
            }
            set {
                this.label1.Text = value;
            }
        }

        /// <summary>
        /// Table number used in log lines, access checks and prices, and as a 1-based index into
        /// cfg.stolList.
        /// </summary>
        [Category("Appearance")]
        [Description("text")]
        public int ID{
            get;
            set;
        }

        [Category("Appearance")]
        [Description("is counting ???")]
        public bool isCounting {
            get {
                return _isCounting;
            }
            // Setting this flag also resets the digits and shows only the menu items that fit;
            // timer kind must already be set, because add and shorten stay hidden for open, VIP,
            // unlimited and stopped time.
            set {
                _isCounting = value;
                if(!_isCounting) {
                    h1.Value = "";
                    h2.Value = "";
                    m1.Value = "";
                    m2.Value = "";
                    sDot.DecimalOn = false;
                    labelHours.Visible = false;
                }
                xButtonErr.Visible = false;
                zakończToolStripMenuItem.Visible = _isCounting;
                ustawCzasToolStripMenuItem.Visible = !_isCounting;
                if(typCzasu == typyCzasu.zatrzymany || typCzasu == typyCzasu.czasOtwarty || typCzasu == typyCzasu.VIP || typCzasu == typyCzasu.bezLimitu) {
                    skróćCzasToolStripMenuItem.Visible = false;
                    dodajCzasToolStripMenuItem.Visible = false;
                } else {
                    dodajCzasToolStripMenuItem.Visible = _isCounting;
                    skróćCzasToolStripMenuItem.Visible = _isCounting;
                }
                if(typCzasu == typyCzasu.VIP) {
                    labelVIP.Visible = _isCounting;
                } else {
                    labelVIP.Visible = false;
                }
            }
        }


        internal void updateTime()
        {

            // A clock that is hidden, not counting, or of undefined kind is not updated; see the
            // else branch.
            if(this.Visible && isCounting && typCzasu > typyCzasu.undefined) {
                if(Form1.isDemo) {
                    // Random.Next(100) % 20 is 0 only for 0, 20, 40, 60 and 80, so each call has a
                    // 5 percent chance.
                    if(Form1.random.Next(100) % 20 == 0) {
                        toGo++;
                        if(toGo > 40) {
                            toGo = 0;
                            int previousMinTo = _minTo;
                            // The change is from -5 to +4 minutes. For example, with _minTo 3 and
                            // a change of -5 the result is -2; the previous value was positive, so
                            // it becomes 1 instead.
                            _minTo += Form1.random.Next(10) - 5;
                            if(_minTo < 0 && previousMinTo > 0) {
                                _minTo = 1;
                            }
                            if(_minTo < 0) {
                                _minTo = 0;
                            }
                        }
                    }
                }

                // Time left. Example: start at 10:00, _minTo 90, now 10:30 gives 1:00:00.
                ts = startDate.AddMinutes(_minTo) - Form1.isNow;

                // Stopped, open-time, VIP and unlimited sessions count up instead, so ts is the elapsed time
                // and never turns negative here.
                if(typCzasu == typyCzasu.zatrzymany || typCzasu == typyCzasu.czasOtwarty || typCzasu == typyCzasu.VIP || typCzasu == typyCzasu.bezLimitu) {
                    ts = Form1.isNow - startDate;
                }

                // Above 99 hours two digits cannot hold the hours, so the overflow button is
                // shown. It stays shown until it is clicked or the isCounting setter runs.
                if(ts.TotalHours > 99) {
                    xButtonErr.Visible = true;
                }

                // The setter clears the digits, and stopCount then writes an endOfTime entry with
                // _minTo as the minutes.
                if(ts.TotalSeconds < 0) {
                    //stop bo czas upłynął
                    isCounting = false;
                    sDot.DecimalOn = false;
                    labelHours.Visible = false;
                    stopCount(typyZdarzen.endOfTime, -1);
                    return;
                }
                // TotalHours is floored, so more than a day still counts in hours: 26:10 shows 26
                // and 10.
                int leftPair = (int)Math.Floor(ts.TotalHours);
                int rightPair = ts.Minutes;

                // The colour depends on the kind and on whether the display is in hours or
                // minutes; the default branch covers every countdown kind.
                Color col = cfg.colorNormalMinuty;
                switch(typCzasu) {
                    case typyCzasu.bezLimitu:
                    if(leftPair == 0) {
                        col = cfg.colorBezLimituMinuty;
                    } else {
                        col = cfg.colorBezLimituGodziny;
                    }
                    break;

                    case typyCzasu.czasOtwarty:
                    if(leftPair == 0) {
                        col = cfg.colorOpenTimeMinuty;
                    } else {
                        col = cfg.colorOpenTimeGodziny;
                    }
                    break;

                    case typyCzasu.VIP:
                    if(leftPair == 0) {
                        col = cfg.colorVIPMinuty;
                    } else {
                        col = cfg.colorVIPGodziny;
                    }
                    break;
                    
                    default:
                    if(leftPair == 0) {
                        col = cfg.colorNormalMinuty;
                    } else {
                        col = cfg.colorNormalGodziny;
                    }
                    break;
                }

                // Under one hour the digits show minutes and seconds and the H label is hidden.
                // Example: 0:07:42 shows 07 and 42, while 1:05:30 shows 01 and 05 with H.
                if(leftPair == 0) {
                    leftPair = ts.Minutes;
                    rightPair = ts.Seconds;
                    labelHours.Visible = false;
                } else {
                    labelHours.Visible = true;
                }

                h1.ColorLight = col;
                h2.ColorLight = col;
                m1.ColorLight = col;
                m2.ColorLight = col;
                sDot.ColorLight = col;

                h1.Value = (leftPair / 10).ToString();
                h2.Value = (leftPair % 10).ToString();
                m1.Value = (rightPair / 10).ToString();
                m2.Value = (rightPair % 10).ToString();

                // The separator blinks with the shared Form1.blink flag rather than with any state
                // of this clock.
                sDot.DecimalOn = Form1.blink;
            } else {
                // A hidden or stopped clock only clears the flag without going through
                // the setter, so the digits and menu are left untouched.
                _isCounting = false;
            }
        }

        private void SevenClock_Load(object sender, EventArgs e)
        {

        }

        public void ResizeClock()
        {
            // A hidden clock keeps its old layout until it is made visible and this is called
            // again.
            if(!this.Visible) return;

            // Digit width grows with the panel width. For a panel width of 274, (274 - 42) times
            // the factor gives 44, the width set in the designer.
            int w = (int)(0.1896551724137931 * (panelClock.Width - 42));
            h1.Width = w;
            h2.Width = w;
            sDot.Width = w;
            m1.Width = w;
            m2.Width = w;

            // Digits are 10 pixels apart. m1 moves back by half a width so it overlaps the narrow
            // separator. With h1 at 21 and w 44 the lefts are 75, 129, 161 and 215.
            h2.Left = h1.Left + w + 10;
            sDot.Left = h2.Left + w + 10;
            m1.Left = sDot.Left + w + 10  - w/2 ;
            m2.Left = m1.Left + w + 10;

            // A margin that scales with height: a panel of 90 gives h 22, digits 68 high placed 11
            // from the top.
            int h = (int)((panelClock.Height / 90.0) * 22);
            h1.Height = panelClock.Height - h;
            h2.Height = h1.Height;
            m1.Height = m2.Height = sDot.Height = h1.Height;
            h2.Top = h1.Top = m1.Top = m2.Top = sDot.Top = h / 2;
        }

        /// <summary>
        /// Starts a new session. A kwota of -1 is logged as 0. skipLog lets a caller restore a
        /// session without writing an entry.
        /// </summary>
        internal void startCount(typyCzasu tCzas, double kwota = -1, bool skipLog = false)
        {
            startDate = Form1.isNow;
            eventDateTime = startDate;
            // Minutes for the chosen kind come from zegar.typToMin; typCzasu is set before
            // isCounting because the setter reads it.
            _minTo = zegar.typToMin(tCzas);
            typCzasu = tCzas;
            isCounting = true;
            if(!skipLog) {
                toLog(this.ID, eventDateTime, typyZdarzen.startCount, typCzasu, _minTo, kwota);
            }
        }

        /// <summary>
        /// Extends the running session. startDate and eventDateTime stay unchanged, so the minutes
        /// add to the same end time: 60 booked plus 30 gives 90. The logged kwota is whatever the
        /// caller passes, which the extend handler makes the running total.
        /// </summary>
        internal void updateCount(typyCzasu tCzas, double kwota = -1, bool skipLog = false)
        {
            _minTo += zegar.typToMin(tCzas);
            typCzasu = tCzas;
            isCounting = true;
            if(!skipLog) {
                toLog(this.ID, eventDateTime, typyZdarzen.updateCount, typCzasu, _minTo, kwota);
            }
        }

        /// <summary>
        /// A click on the digits opens the menu while counting; otherwise it goes straight to
        /// setting a new time.
        /// </summary>
        private void showMenu(object sender, EventArgs e)
        {
            if(_isCounting) {
                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                return;
            }
            ustawCzasToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Admin users are logged out after the stop attempt even when stopCount returned false.
        /// </summary>
        private void zakończToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stopCount(typyZdarzen.stopCount);
            if(users.currentUser != null) {
                if(users.currentUser.isAdmin) {
                    users.logOutUser((Form1)this.ParentForm);
                }
            }
        }
        
        /// <summary>
        /// Ends the session and writes one log entry. It returns false, with nothing changed, when
        /// access is refused or the amount dialog for open time is cancelled. kMin -1 means use
        /// _minTo.
        /// </summary>
        public bool stopCount( typyZdarzen why = typyZdarzen.stopCount, double ogólemZapłacono = -1, int kMin = -1) {

            if(!accesToTable()) return false;

            if(cfg.usePayments && typCzasu == typyCzasu.czasOtwarty) {
                // Open time is charged at the end: the dialog gets the elapsed span and returns
                // the amount paid.
                Kwota kwotaForm = new Kwota(ID, Form1.isNow - startDate);
                if(kwotaForm.ShowDialog() == DialogResult.OK) {
                    ogólemZapłacono = kwotaForm.kwota;
                } else
                    return false;
            }

            isCounting = false;
            // With no amount given, the total collected during the session is logged instead.
            if(ogólemZapłacono < 0 && sumaKwot > 0) {
                ogólemZapłacono = sumaKwot;
            }

            if(kMin == -1) kMin = _minTo;

            // For counting-up kinds the logged minutes are the elapsed time rounded up: 12 minutes
            // 10 seconds gives 13. Countdown kinds with negative minutes log 0.
            if(kMin < 0) {
                kMin = 0;
                if(typCzasu == typyCzasu.zatrzymany || typCzasu == typyCzasu.czasOtwarty || typCzasu == typyCzasu.VIP || typCzasu == typyCzasu.bezLimitu) {
                    ts = Form1.isNow - startDate;
                    kMin = (int)Math.Ceiling(ts.TotalMinutes);
                }
            }

            typCzasu = typyCzasu.zatrzymany;
            toLog(this.ID, eventDateTime, why, typCzasu, kMin, ogólemZapłacono);
            // Clearing logFileName makes the next session choose its file from its own start date.
            _minTo = -1;
            // Uses the system clock rather than Form1.isNow.
            eventDateTime = DateTime.Now;
            logFileName = "";
            return true;
        }

        /// <summary>
        /// cfg.accessToTable decides; on refusal a modal AccessDenied dialog is shown and the
        /// caller should stop.
        /// </summary>
        private bool accesToTable()
        {
            if(!cfg.accessToTable((Form1)this.ParentForm, this.ID)) {
                AccessDenied ad = new AccessDenied((Form1)this.ParentForm);
                ad.ShowDialog();
                return false;
            }
            return true;
        }

        private void ustawCzasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(!accesToTable()) return;

            // The false argument opens SetTime for a new session, not an extension.
            SetTime form = new SetTime(this, false);
            if(form.ShowDialog() == DialogResult.OK) {

                // A new session starts with no money collected.
                sumaKwot = 0;
                if(cfg.usePayments) {

                    double k = zegar.czasToKwota(this.ID, form.s1.typCzasu);
                    // A priced kind starts only if the amount dialog is confirmed; cancelling it
                    // leaves the clock stopped. A kind with no price starts with amount 0.
                    if(k > 0) {
                        Kwota kwotaForm = new Kwota(this.ID, k);
                        if(kwotaForm.ShowDialog() == DialogResult.OK) {
                            sumaKwot = kwotaForm.kwota;
                            startCount(form.s1.typCzasu, kwotaForm.kwota);
                        }
                    } else {
                        startCount(form.s1.typCzasu, sumaKwot);
                    }

                } else {
                    startCount(form.s1.typCzasu, sumaKwot);
                }
            }
            // Admin users are logged out after every use of this menu item, whether or not time
            // was set.
            if(users.currentUser != null) {
                if(users.currentUser.isAdmin) {
                    users.logOutUser((Form1)this.ParentForm);
                }
            }
        }
        /// <summary>
        /// Builds COUNTERS, then the year folder, then a file named by the two-digit month plus
        /// PROCKI.miesiace[month] with a .dat extension, creating missing folders on the way. Month
        /// 3 gives a name starting 03 and a space.
        /// </summary>
        private string fileNameFromDateTime(DateTime eventDT)
        {

            string myPath = PROCKI.exePathB + "COUNTERS";
            if(!Directory.Exists(myPath))
                Directory.CreateDirectory(myPath);

            myPath = PROCKI.addFolderSeparator(myPath) + eventDT.Year.ToString();
            if(!Directory.Exists(myPath))
                Directory.CreateDirectory(myPath);

            myPath = PROCKI.addFolderSeparator(myPath) + eventDT.Month.ToString("00") + " " +
                PROCKI.miesiace[eventDT.Month] + ".dat";

            return myPath;
        }
        /// <summary>
        /// The first call in a session fixes the path; later calls return it whatever date they are
        /// given, until stopCount clears it.
        /// </summary>
        public string getFileName(DateTime eventDT)
        {
            if(string.IsNullOrEmpty(logFileName)) {
                logFileName = fileNameFromDateTime(eventDT);
            }
            return logFileName;
        }
        /// <summary>
        /// Appends one semicolon-separated line: event ticks, table, current time, event type,
        /// kind, minutes, amount, then the user name when cfg.useKD is on and a user is logged in.
        /// </summary>
        public void toLog(int stolID, DateTime eventDT, typyZdarzen eventType, typyCzasu tCz, int minuty, double kwota)
        {
            // Negative amounts such as the -1 default are written as 0.
            if(kwota < 0) {
                kwota = 0;
            }
            // The "0.##" format drops trailing zeros: 12.5 becomes 12.5 and 10 becomes 10, with
            // the current culture's decimal separator.
            string DoZapisu =
                eventDT.Ticks.ToString() + ";" +
                stolID.ToString() + ";" +
                PROCKI.DateTimeToStr(DateTime.Now, false, "-", ":", " ") + ";" +
                eventType.ToString() + ";" +
                tCz.ToString() + ";" +
                minuty.ToString() + ";" +
                kwota.ToString("0.##") + ";";
            if(cfg.useKD) {
                if(users.currentUser != null) {
                    DoZapisu += users.currentUser.userName;
                }
            }
            DoZapisu += "\r\n";

            // fileName follows the date of the write, while fileNameOld keeps the file chosen at
            // the first write of the session, so a session crossing midnight at month end is found
            // in the file of its start.
            string fileName = fileNameFromDateTime(DateTime.Now);
            string fileNameOld = getFileName(eventDT);

            File.AppendAllText(fileNameOld, DoZapisu);
            // With saveLogInBothMonths the line is also copied to the current month's file when
            // that is a different file.
            if(cfg.saveLogInBothMonths) {
                if(!fileNameOld.Equals(fileName)) {
                    File.AppendAllText(fileName, DoZapisu);
                }
            }
            Log.Add(DoZapisu);
        }

        /// <summary>
        /// Returns "1" or "0" as text. While counting it is "0" only at the second when the hours,
        /// minutes and seconds parts of ts are 0, minutesToBlink and 0.
        /// </summary>
        public string isOn()
        {
            if(isCounting) {
                if(_minTo == -1) return "1"; //ON bo włączony na stałe
                if(ts.Hours == 0 && ts.Minutes == minutesToBlink && ts.Seconds == 0) return "0";
                return "1";
            } else
                return "0";
        }




        /// <summary>
        /// This only hides the warning; updateTime shows it again while more than 99 hours remain.
        /// </summary>
        private void xButtonErr_Click(object sender, EventArgs e)
        {
            xButtonErr.Visible = false;
        }

        private void dodajCzasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(!accesToTable()) return;

            // The true argument opens SetTime in extension mode.
            SetTime form = new SetTime(this, true);
            if(form.ShowDialog() == DialogResult.OK) {

                if(cfg.usePayments) {

                    // When a price applies, the paid amount is added to sumaKwot, and the new
                    // total is logged with the extension. Cancelling the amount dialog leaves the
                    // time unchanged.
                    double k = zegar.czasToKwota(this.ID, form.s1.typCzasu);
                    if(k > 0) {
                        Kwota kwotaForm = new Kwota(this.ID, k);
                        if(kwotaForm.ShowDialog() == DialogResult.OK) {
                            sumaKwot += kwotaForm.kwota;
                            updateCount(form.s1.typCzasu, sumaKwot);
                        }
                    } else {
                        updateCount(form.s1.typCzasu);
                    }

                } else {
                    // Without payments the total is kept at 0.
                    sumaKwot = 0;
                    updateCount(form.s1.typCzasu);
                }
            }
            if(users.currentUser != null) {
                if(users.currentUser.isAdmin) {
                    users.logOutUser((Form1)this.ParentForm);
                }
            }
        }

        private void skróćCzasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(!accesToTable()) return;

            // On tables marked stolKD, with cfg.useKD on, shortening needs a logged-in user who
            // has the skracajCzas permission; otherwise an error is shown and nothing changes.
            if(cfg.useKD) {
                if(cfg.stolList[ID - 1].stolKD) {
                    if(users.currentUser != null) {
                        if(!users.currentUser.skracajCzas) {
                            ((Form1)this.ParentForm).SetErr("Odmowa dostępu");
                            return;
                        }
                    } else {
                        ((Form1)this.ParentForm).SetErr("Nie zalogowano");
                        return;
                    }
                }
            }

            SkrocCzas form = new SkrocCzas(this);
            if(form.ShowDialog() == DialogResult.OK) {
                // The refund lowers the session total, and the session ends with the booked
                // minutes minus those removed: 120 booked with 30 removed logs 90.
                sumaKwot -= form.kasa;
                stopCount(typyZdarzen.refundCount, sumaKwot, _minTo - form.kasowaneMinuty);
            }
            if(users.currentUser != null) {
                if(users.currentUser.isAdmin) {
                    users.logOutUser((Form1)this.ParentForm);
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Runs on every opening: shortening is hidden without refunds and payments; what the
            // isCounting setter hid (Available keeps it) stays hidden.
            if(cfg.zezwalajNaZwroty && cfg.usePayments) {
                skróćCzasToolStripMenuItem.Visible = skróćCzasToolStripMenuItem.Available;
            } else {
                skróćCzasToolStripMenuItem.Visible = false;
            }
        }

        private void panelClock_Resize(object sender, EventArgs e)
        {
        }
    }
}
