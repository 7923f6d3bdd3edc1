/*
 * Runs the main window that shows twelve SevenClock table counters, mirrors their on/off states on
 * twelve LED panels and sends those states over a serial port. A 200 ms timer refreshes every
 * clock and pushes the state string, sending it at once on a change and otherwise about every 10
 * s. A 2 s timer reopens a closed port and flags read errors or 30 s without replies, while a 1
 * min timer turns on demo mode after six minutes without a valid reply. Incoming serial text is
 * moved to the UI thread and parsed one character at a time by commands, and each valid frame
 * resets the error, silence and demo counters. Configuration is loaded in Form1_Load before layout
 * and port opening, reloaded after the settings dialog, and saved on close after running games are
 * stopped and the outputs switched off.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ADMIN;
using ADMIN.SERIAL_PORT;
using BilardClock.Controls;
using BilardClock.STATS;

namespace BilardClock
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Public statics written only in timer1_Tick; globalSecs remembers the last seen second so
		/// blink flips once per second rather than on every 200 ms tick.
		/// </summary>
		public static int globalSecs = 0;                       // sekunda zegara zastosowana do mrugania dwukropkiem
		public static bool blink = false;                       // flaga mówiąca czy dwukropek liczydła ma być widoczny czy nie
		public static DateTime isNow = DateTime.Now;            // wynik pomiaru czasu
        /// <summary>
        /// Set and cleared only by timerDemo_Tick, together with the visibility of buttonDemo.
        /// </summary>
        public static bool isDemo = false;
        /// <summary>
        /// Replaced in Form1_Load by a generator seeded from the current millisecond, which allows
        /// only 1000 distinct seeds.
        /// </summary>
        public static Random random= new Random();

		public Form1()
		{
			// Library settings are assigned before the splash and InitializeComponent, so they are
			// in place before any control is built; MinimizeToTray and RunMinimizedToTray are
			// assigned twice, and the later true values are the ones that remain.
			ADMIN.SMTP.differentConfigsOnDiferentComps = false;
			ADMIN.INIT.MinPassLength = 4;
			ADMIN.INIT.AllowSaveFormSize = true;
			ADMIN.INIT.USELogs = true;
			ADMIN.INIT.USEConfig = true;
			ADMIN.INIT.RunWithWindows = false;
			ADMIN.INIT.RunMinimizedToTray = false;
			ADMIN.INIT.MinimizeToTray = false;
			ADMIN.INIT.WaitAfterRun = 0;
			ADMIN.INIT.IsConfigEncrypted = false;
			ADMIN.INIT.AllowConfigNotEncrypted = true;
			ADMIN.INIT.CatchCriticalException = true;
			ADMIN.INIT.autoClose = false; // czy auto zamykac
			ADMIN.INIT.autoCloseTime = 4; // po ilu sekundach
			ADMIN.INIT.customMessageBoxes = true;
			ADMIN.INIT.messageBoxesToLog = true;
            ADMIN.INIT.UseDB = false;
			ADMIN.INIT.splashHeader = "VALDATIA";
            ADMIN.INIT.splashProgramName = "Bilard Clock";
			ADMIN.INIT.splashAdditionalInfo = "Zegar do bilarda ze sterowaniem oświetleniem, płatnościami i statystykami";
			ADMIN.INIT.splashCopyright = "©'2024 Jan Nowak";
			ADMIN.INIT.disablePremamentUseDB = true;
			ADMIN.INIT.disablePremamentToTray = true;
			ADMIN.INIT.stepsSpeed = 50;
			ADMIN.INIT.preventMultiRuns = true;
			ADMIN.INIT.MinimizeToTray = true;
			ADMIN.INIT.RunMinimizedToTray = true;

			ADMIN.INIT.WIN10_BIG_FONTS_FIX();
			ADMIN.INIT.CatchCriticalException = true;
			ADMIN.Log.logSubFolder = @"LOGS\Bilard_Counter";
			ADMIN.Config.FileName = @"CONFIGS\Bilard_Counter.ini";
			ADMIN.Config.ifBadFileName1 = "Bilard_Counter.ini";
			ADMIN.Config.ifBadFileName2 = "";
			// The splash is modal, so the form's controls are created only after it closes; old
			// logs are pruned before that happens.
			new ADMIN.Splash(false).ShowDialog();
			ADMIN.Log.deleteOldLogs(90);
			InitializeComponent();
		}

		/// <summary>
		/// Przechowuje czas ostatniej wartości
		/// </summary>
		private string lastCommand = "";

		/// <summary>
		/// Zlicza ile sekund temu wysłano komendę
		/// </summary>
		private int lastCommandTime = 0;
		/// <summary>
		/// Height of s1 as designed, captured once in Form1_Load before the first RESIZE; RESIZE
		/// overwrites s1.Height, so this value preserves the original height-to-323 ratio for every
		/// later resize.
		/// </summary>
		private double s1Height;

		/// <summary>
		/// Carries text read on the serial event thread to AddDataMethod on the UI thread through
		/// BeginInvoke; myDelegate must be set in Form1_Load before any data arrives.
		/// </summary>
		public delegate void AddDataDelegate(string myString);
		public AddDataDelegate myDelegate;
		/// <summary>
		/// Counts bad or error frames; a valid frame resets it, and timerCOM_Tick reports
		/// transmission errors once it exceeds 10 and then resets it.
		/// </summary>
		private long bledyOdczytu = 0;
		/// <summary>
		/// Set in Form1_FormClosing so that sendCountingData stops sending once shutdown has begun.
		/// </summary>
		public bool CLOSING = false;
		/// <summary>
		/// informuje czy połączenie polackiem nie jest wykryte
		/// </summary>
		private bool notConnected = true;
		/// <summary>
		/// false kiedy program odczytał już konfigurację i może rozpocząć pracę
		/// </summary>
		private bool loading = true;

		private void Form1_Load(object sender, EventArgs e)
		{
			random = new Random(DateTime.Now.Millisecond);
	
			myDelegate = new AddDataDelegate(AddDataMethod);// deegat komunikacji serial z mainem

			// Must be read before RESIZE changes the clock heights.
			s1Height = s1.Height;
			PROCKI.loadFormSizeAndLog(this, ADMIN.Log.Event.ProgramStarted, "");
			Application.DoEvents();

			// LOAD runs while loading is still true, so it leaves panel1 alone; clearing loading
			// afterwards lets Form1_Resize call RESIZE.
			LOAD();
			loading = false;
			RESIZE();
			Application.DoEvents();

			panel1.BackgroundImage = LogoImage;

			// fillStoly depends on cfg having been filled by LOAD.
			fillStoly();
			// otwarcie portu serial
			//============================
			serialPort1.Encoding = Encoding.ASCII;
			// odczyt konfiguracji
			SerialPortCFG.defaultBaud = 115200;
			// ReadCFG followed by InitCom without force applies the saved port settings to
			// serialPort1; openPort(true) then forces the real open and, on success, requests
			// interface info.
			SerialPortCFG.ReadCFG();
			// przypisanie konfiguracji do mojego obiektu
			SerialPortCFG.InitCom(serialPort1, false);
			labelInterface.Text = "Interfejs: Niepodłączony";
			openPort(true);
			timerCOM.Start();
		}

		private void xCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// wypełnia dane na planszy wg konfiguracji
		/// </summary>
		private void fillStoly()
		{
			// For each table index 0..11, finds clock s(i+1) and LED out(i+1) by name, applies the
			// configured name and active flag, and greys out the LED of an inactive table;
			// cfg.stolList must hold at least 12 entries.
			for (int i = 0; i < 12; i++)
			{
				var zegary = panel1.Controls.Find("s" + (i + 1).ToString(), false);
				if (zegary != null)
				{
					var zegar = (SevenClock)zegary[0];
					zegar.HeaderText = cfg.stolList[i].nazwa;
					zegar.Visible = cfg.stolList[i].aktywny;
                    var outs = panel2.Controls.Find("out" + (i + 1).ToString(), false);
					if (outs != null && outs.Length > 0)
					{
						var outPanel = (Panel)outs[0];
						outPanel.Enabled = zegar.Visible;
						// Clearing Tag makes setLed redraw an active LED on the next tick,
						// whatever state it showed before.
						outPanel.Tag = null;
                        if (!zegar.Visible) 
							outPanel.BackgroundImage = ADMIN.Properties.Resources.GRAY_LED_OFF;
						else 
							outPanel.BackgroundImage = ADMIN.Properties.Resources.Y_LED_OFF;
					}
				}
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The isOn results are concatenated in table order and compared below with twelve
			// zeros, so any other character marks a running game.
			var allZegary = s1.isOn() + s2.isOn() + s3.isOn() + s4.isOn() + s5.isOn() + s6.isOn() + s7.isOn() + s8.isOn() + s9.isOn() + s10.isOn() + s11.isOn() + s12.isOn();

			// The close password is checked only when both cfg flags are set; a refusal cancels
			// the close.
			if (cfg.useKD && cfg.closeWithPass)
				if (!cfg.accessToClose(this, allZegary))
				{
					new AccessDenied(this).ShowDialog();
					e.Cancel = true;
					return;
				}

			if (allZegary != "000000000000" )
			{
				// No question is asked on a Windows shutdown; otherwise the close is cancelled
				// unless the user answers Yes.
				bool stopped = e.CloseReason == CloseReason.WindowsShutDown ||
                            FormMessage.ShowQuestion("Trwają gry.\r\n\r\nCzy chcesz je zatrzymać ?") == DialogResult.Yes;
				if (stopped)
                {
                    typyZdarzen zdarzenie = typyZdarzen.programClosing;
                    // stopped stays true only if every running clock's stopCount returns true; a
                    // failure keeps the window open unless Windows is shutting down.
                    if (s1.isCounting) stopped &= s1.stopCount(zdarzenie, -1, -1);
                    if (s2.isCounting) stopped &= s2.stopCount(zdarzenie, -1, -1);
                    if (s3.isCounting) stopped &= s3.stopCount(zdarzenie, -1, -1);
                    if (s4.isCounting) stopped &= s4.stopCount(zdarzenie, -1, -1);
                    if (s5.isCounting) stopped &= s5.stopCount(zdarzenie, -1, -1);
                    if (s6.isCounting) stopped &= s6.stopCount(zdarzenie, -1, -1);
                    if (s7.isCounting) stopped &= s7.stopCount(zdarzenie, -1, -1);
                    if (s8.isCounting) stopped &= s8.stopCount(zdarzenie, -1, -1);
                    if (s9.isCounting) stopped &= s9.stopCount(zdarzenie, -1, -1);
                    if (s10.isCounting) stopped &= s10.stopCount(zdarzenie, -1, -1);
                    if (s11.isCounting) stopped &= s11.stopCount(zdarzenie, -1, -1);
                    if (s12.isCounting) stopped &= s12.stopCount(zdarzenie, -1, -1);
                    if (e.CloseReason == CloseReason.WindowsShutDown) stopped = true;
                    if (!stopped)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
			}
            // Setting CLOSING and stopping the timers prevents tick-driven sends and port
            // reopening while the outputs are switched off and the port is closed.
            CLOSING = true; 
			timerCOM.Stop();
            timer1.Stop();
            timerHideErr.Stop();
            timerLogOut.Stop();
			try
			{
				if (serialPort1.IsOpen) serialPort1.WriteLine(commands.offOuts());
			}
			catch (Exception ex)
			{
				ADMIN.Log.AddException(ex);
			}
			// Pumps messages for about 300 ms (10 × 30 ms) after the switch-off command and before
			// the port is closed.
			for (int i = 0; i < 10; i++)
			{
				Thread.Sleep(30);
				Application.DoEvents();
			}

			// zamknięcie portu
			closePort();
			PROCKI.saveFormSizeAndLog(this, ADMIN.Log.Event.ProgramClosed);

			SAVE();
			ADMIN.INIT.UNLOAD();

		}

		//======================================================
		/// <summary>
		/// załaduj wszystkie dane z konfiguracji
		/// </summary>
		private void LOAD()
		{
			cfg.LOAD();
			// When the logo is disabled or its file is missing, LogoImage is null, which clears
			// the panel background; during startup Form1_Load assigns the panel image itself.
			if (cfg.useLogo && System.IO.File.Exists(cfg.logoFile))
				LogoImage = PROCKI.ImageFromFile(cfg.logoFile);
			else
				LogoImage = null;
			if (!loading) panel1.BackgroundImage = LogoImage;
		}


		/// <summary>
		/// Zachowaj wszystkie wartości kofiguracji
		/// </summary>
		private void SAVE()
		{
			cfg.SAVE();
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			// Ignored until Form1_Load has captured s1Height and loaded the config.
			if (loading) return;
			RESIZE();
		}

		/// <summary>
		/// Clock width is about one fifth of the panel width, and height keeps the s1Height:323
		/// ratio. Example: a 1623 × 789 panel with the 39-pixel bottom bar and s1Height 160 gives
		/// width 323 and height 160.
		/// </summary>
		private void RESIZE()
		{
			//ustalenie wielkości liczydeł
			int clockWidth = (int)(0.19901417128773877 * panel1.Width);
			int clockHeight = (int)(this.s1Height / 323.0 * clockWidth);

			// Three rows plus 180 pixels of margin must fit above panel2; in the example maxH =
			// (789 − 39 − 180) / 3 = 190, so no clamp applies. When the clamp does apply, width is
			// recomputed from the clamped height to keep the ratio.
			int maxH = (panel1.Height - panel2.Height - 180) / 3;
			if (clockHeight > maxH)
			{
				clockHeight = maxH;
				clockWidth = (int)(clockHeight / this.s1Height * 323.0);
			}

			
			s1.Width = clockWidth;
			s2.Width = clockWidth;
			s3.Width = clockWidth;
			s4.Width = clockWidth;
			s5.Width = clockWidth;
			s6.Width = clockWidth;
			s7.Width = clockWidth;
			s8.Width = clockWidth;
			s9.Width = clockWidth;
			s10.Width = clockWidth;
			s11.Width = clockWidth;
            s12.Width = clockWidth;
            //ułożenie w poziomie
            s1.Left = 100;
			s5.Left = 100;
			// sx is the equal gap between four columns inside 100-pixel side margins; in the
			// example (1623 − (200 + 4 × 323)) / 3 = 43 by integer division.
			int sx = (panel1.Width - (100 * 2 + 4 * clockWidth)) / 3;
			s2.Left = 100 + clockWidth + sx;
			s3.Left = 100 + 2 * (clockWidth + sx);
			s4.Left = 100 + 3 * (clockWidth + sx);

			s6.Left = s2.Left;
			s7.Left = s3.Left;
			s8.Left = s4.Left;

			//ustalenie wysokości
			s9.Left = 100;
            s10.Left = s2.Left;
            s11.Left = s3.Left;
            s12.Left = s4.Left;
			//---
			int yC = 70;

            s1.Top = yC;
			s2.Top = yC;
			s3.Top = yC;
			s4.Top = yC;

			// All heights are set before the bottom row is placed, because s9.Top is computed from
			// s9.Height.
			s1.Height = s2.Height = s3.Height = s4.Height =
			s5.Height = s6.Height = s7.Height = s8.Height =
			s9.Height = s10.Height = s11.Height = s12.Height = clockHeight;

			//ustwienie zegarów na samym dole ==============
			s9.Top = panel1.Height - (s9.Height + s1.Top) - panel2.Height;
			// The bottom row sits one 70-pixel margin above panel2; in the example s9.Top = 789 −
			// (160 + 70) − 39 = 520.
			s10.Top = s9.Top;
			s11.Top = s9.Top;
			s12.Top = s9.Top;

			//ustawienie pnultku 0:00:00
			int pos0 = s1.Top + (s9.Top - s1.Top) / 2;
			//st ustwienie 0:00:00
			s5.Top = pos0;
			// The middle row is centred between the other two rows: 70 + (520 − 70) / 2 = 295 in
			// the example.
			s6.Top = pos0;
			s7.Top = pos0;
			s8.Top = pos0;
			//^=============================================

			//== przeskalowanie liczydła w zależnosci o zmienionej skali=========
			s1.ResizeClock();
			// Called only after every size and position has been set.
			s2.ResizeClock();
			s3.ResizeClock();
			s4.ResizeClock();
			s5.ResizeClock();
			s6.ResizeClock();
			s7.ResizeClock();
			s8.ResizeClock();
			s9.ResizeClock();
            s10.ResizeClock();
            s11.ResizeClock();
            s12.ResizeClock();
        }

        private void timer1_Tick(object sender, EventArgs e)
		{
			isNow = DateTime.Now;
			// With a 200 ms interval, a change of second is seen on the first tick after it
			// happens, so blink flips once per second.
			if (isNow.Second != globalSecs)
			{
				// gdy zmieniła się sekunda
				blink = !blink;// odwrócenie symbolu dwukropka
				globalSecs = isNow.Second; // zachowanie nowej wartości sekundy
			}
			// Clocks are refreshed before their states are read and sent.
			s1.updateTime();
			s2.updateTime();
			s3.updateTime();
			s4.updateTime();
			s5.updateTime();
			s6.updateTime();
			s7.updateTime();
			s8.updateTime();
			s9.updateTime();
            s10.updateTime();
            s11.updateTime();
            s12.updateTime();

            sendCountingData();
		}

		private void sendCountingData()
		{
			if (CLOSING) return;
			// Builds a 12-character state in table order; character i drives LED out(i+1) and,
			// after remapping in sendOuts, a hardware output.
			var stany = "" + 
				s1.isOn() + s2.isOn()+ s3.isOn()+ s4.isOn() + s5.isOn()+ s6.isOn()+ s7.isOn()+ s8.isOn() +
				s9.isOn() + s10.isOn() + s11.isOn() + s12.isOn();
			setLed(out1, stany[0]);
			setLed(out2, stany[1]);
			setLed(out3, stany[2]);
			setLed(out4, stany[3]);
			setLed(out5, stany[4]);
			setLed(out6, stany[5]);
			setLed(out7, stany[6]);
			setLed(out8, stany[7]);
			setLed(out9, stany[8]);
			setLed(out10, stany[9]);
			setLed(out11, stany[10]);
			setLed(out12, stany[11]);
			// A changed state is sent at once and restarts the resend count.
			if (stany != lastCommand)
			{
				lastCommand = stany;
				sendOuts(lastCommand);
				lastCommandTime = 0;
				return;
			}
			// wszedł co 200 ms (timer1) - ale nie ma nowych liczb
			// jeżeli nie było liczb powyżej 10 sekund (50 taktów) to wykonaj i zeruj liczenie
			lastCommandTime++;
			// With no change, the same state is sent again when the count passes 50, that is on
			// the 51st tick, about 10.2 s at 200 ms.
			if (lastCommandTime > 50)
			{
				sendOuts(lastCommand);
				lastCommandTime = 0;
			}

		}

		private void sendOuts(string outs)
		{
            // Remaps table order to output order: cfg.kolejnoscOUT[i] is the 1-based output number
            // for table i. For example, if kolejnoscOUT[0] is 3, table 1's state goes to index 2.
            // Outputs that no table maps to stay '0', and if two tables map to one output, the
            // later table wins. Each entry must be between 1 and 12.
            string[] outStr = new string[12];
            for (int i = 0; i < 12; i++) outStr[i] = "0";
            for (int i = 0; i < 12; i++)
			{
                var no = cfg.kolejnoscOUT[i] - 1;
                outStr[no] = outs[i].ToString();
			}
			string comSt = "";
			for (int i = 0; i < 12; i++) comSt += outStr[i];

			sendCommand(comSt);
		}

		private void sendCommand(string cmd)
		{
			// Nothing is sent while the port is closed; write failures are logged rather than
			// thrown, so a lost port shows up only through timerCOM_Tick.
			if (serialPort1.IsOpen)
			{
				var cmd1 = BilardClock.commands.setOuts(cmd);
				try
				{
					serialPort1.WriteLine(cmd1);
				}
				catch (Exception ex)
				{
					ADMIN.Log.AddException(ex);
				}
			}
		}

		private void setLed(Panel led, char v)
		{
			// Disabled LEDs, which belong to inactive tables, keep their grey image. Tag caches
			// the last drawn character, so the image changes only when the state changes; any
			// character other than '1' shows the off image.
			if (led.Enabled)
			{
				if (led.Tag == null) led.Tag = "";
				if (led.Tag.ToString() != v.ToString())
				{
					if (v == '1')
						led.BackgroundImage = ADMIN.Properties.Resources.G_LED_ON;
					else
						led.BackgroundImage = ADMIN.Properties.Resources.Y_LED_OFF;
					led.Tag = v.ToString();
				}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.Width = 1920; this.Height = 1020;
		}

		private void wyjścieToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void ustawieniaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (accesControll())
			{
				// The COM timer is stopped and the port closed so that timerCOM_Tick cannot reopen
				// the port during the settings dialog; afterwards the config, table layout and
				// port settings are reloaded and the port is reopened.
				timerCOM.Stop();
				closePort();
				new FormCfg().ShowDialog();
				LOAD();
				fillStoly();
				// otwarcie portu serial
				//============================
				// odczyt konfiguracji
				SerialPortCFG.ReadCFG();
				// przypisanie konfiguracji do mojego obiektu
				SerialPortCFG.InitCom(serialPort1, false);
				labelInterface.Text = "Interfejs: Niepodłączony";
				openPort(true);
				timerCOM.Start();
			}
		}

		private bool accesControll()
		{
			// Returns false after showing AccessDenied when cfg.accesToMenu refuses; when access
			// is granted, a logged-in admin user is logged out before true is returned.
			if (!cfg.accesToMenu(this))
			{
				new AccessDenied(this).ShowDialog();
				return false;
			}
			if (users.currentUser != null)
				if (users.currentUser.isAdmin)
					users.logOutUser(this);

			return true;
		}

		private void statystykiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (accesControll())
			{
				new FormStat().ShowDialog();
			}
		}

		private void buttonCfg_Click(object sender, EventArgs e)
		{
			contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
		}

		private void timerHideErr_Tick(object sender, EventArgs e)
		{
			labelErr.Visible = false;
			timerHideErr.Stop();
		}

		/// <summary>
		/// Logs the text and shows it in labelErr; restarting timerHideErr gives each new message a
		/// full 3 s before timerHideErr_Tick hides it.
		/// </summary>
		internal void SetErr(string v)
		{
			ADMIN.Log.Add(v);
			timerHideErr.Stop();
			labelErr.Text = v;
			labelErr.Visible = true;
			timerHideErr.Start();
		}
		/// <summary>
		/// Wylogowanie zalogowanego użytkownika
		/// </summary>
		private void timerLogOut_Tick(object sender, EventArgs e)
		{
			users.logOutUser(this);
			timerLogOut.Stop();
		}
		/// <summary>
		/// Aktualizacja zmiennych gdy zalogowano użytkownika
		/// </summary>
		/// <param name="currentUser"></param>
		internal void updateUser(user currentUser)
		{
			labelUser.Visible = true;
			labelUser.Text = currentUser.userName;
			// Stop followed by Start restarts the 30 s countdown, so timerLogOut_Tick logs the
			// user out 30 s after the last call.
			timerLogOut.Stop();
			timerLogOut.Start();
		}

		private void labelUser_Click(object sender, EventArgs e)
		{
			users.logOutUser(this);
		}
		/// <summary>
		/// Obsługa wylogowania użytkownika
		/// </summary>
		internal void logOut()
		{
			timerLogOut.Stop();
			labelUser.Visible = false;
		}

		//-----------------------------------------
		/// <summary>
		/// Otwarcie portu
		/// </summary>
		/// <returns></returns>
		private bool openPort(bool force)
		{
			// Returns true only when InitCom succeeds; in that case an interface-info request is
			// written, the error count is reset and timerCOM is restarted so its 2 s interval
			// counts from the open. Failures and exceptions are logged, shown in labelCom and
			// return false.
			try
			{
				if (!SerialPortCFG.InitCom(serialPort1, force))
				{
					ADMIN.Log.Add("Wystapił błąd inicjalizacji portu " + serialPort1.PortName + " " + SerialPortCFG.LastError);
					labelCom.Text = "Błąd " + serialPort1.PortName + " niezainicjowany";
				}
				else
				{
					ADMIN.Log.Add("Port " + serialPort1.PortName + " otwarty. " + serialPort1.BaudRate.ToString() + " b/s ->OK.");
					labelCom.Text = "Port " + serialPort1.PortName + " otwarty.";

					serialPort1.WriteLine(BilardClock.commands.getInfo());
					timerCOM.Stop();
					bledyOdczytu = 0;
					timerCOM.Start();
					return true;
				}
			}
			catch (Exception ex)
			{
				ADMIN.Log.AddException(ex);
				ADMIN.Log.Add("Błąd otworzenia portu " + serialPort1.PortName + " " + ex.Message);
				labelCom.Text = "Błąd otworzenia portu " + serialPort1.PortName;
			}
			return false;
		}
		/// <summary>
		/// Zamknięcie portu
		/// </summary>
		private void closePort()
		{
			try
			{
				if (!SerialPortCFG.CloseCom(serialPort1))
				{
					ADMIN.Log.Add("Błąd zamkniecia portu " + serialPort1.PortName + " " + SerialPortCFG.LastError);
					labelCom.Text = "Błąd zamknięcia portu " + serialPort1.PortName;
				}
				else
				{
					ADMIN.Log.Add("Port " + serialPort1.PortName + " zamknięty");
					labelCom.Text = "Port " + serialPort1.PortName + " zamkniety.";
				}
			}
			catch (Exception ex)
			{
				ADMIN.Log.AddException(ex);
				ADMIN.Log.Add("Błąd zamknięcia portu " + serialPort1.PortName);
				labelCom.Text = "Błąd zamknięcia portu " + serialPort1.PortName;
			}
			// notConnected is set even when closing fails, so the next valid SET_OUTS reply
			// reports the interface as OK again.
			notConnected = true;
		}


		public void AddDataMethod(string myString)
		{
			try
			{
				// Runs on the UI thread and feeds the received characters to SerialListener in
				// order; an exception abandons the rest of that chunk and is ignored.
				for (int i = 0; i < myString.Length; i++)
				{
					this.SerialListener(myString[i]);
				}
			}
			catch
			{
				;
			}
		}

		/// <summary>
		/// Zdarzenie odczytu znaku z portu
		/// </summary>
		/// <param name="inChar"></param>
		private void SerialListener(char inChar)
		{
			// commands.SerialListener returns true once a frame is complete; a valid frame without
			// an error resets the error, silence and demo counters.
			if (commands.SerialListener(inChar))
			{
				//Każdy zarejestrowany odczyt jeżeli był poprawny 
				//może zgaszać alarm braku połaczenia z interfejsem
				if (commands.isCommandOK(commands.commandReaded) && !commands.isERR)
				{
					bledyOdczytu = 0;
					bezOdpowiedzi = 0;
                    demoCounter = 0;
                    // The interface is marked OK on an INTERFACE_INFO reply, or on a SET_OUTS
                    // reply while it is still flagged as not connected.
                    if (commands.commandReaded.Equals(commands.INTERFACE_INFO) ||
                                (commands.commandReaded.StartsWith(commands.SET_OUTS) && notConnected))
					{
						notConnected = false;
						labelInterface.Text = "Interfejs: OK";
						ADMIN.Log.Add(labelInterface.Text);
					}
				}
				else
					bledyOdczytu++;
			}
			// isERR is checked after every character, so a completed frame with isERR set raises
			// bledyOdczytu twice, once in the else branch and once here.
			if (commands.isERR) bledyOdczytu++;
		}

		private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			try
			{
				// DataReceived is raised on a secondary thread, so the text is read there and
				// queued to the UI thread with BeginInvoke; any exception is ignored.
				this.BeginInvoke(myDelegate, new object[] { serialPort1.ReadExisting() });
			}
			catch
			{ ; }

		}

		/// <summary>
		/// Wykrywanie zaniku lub braku portu serial
		/// </summary>
		private void timerCOM_Tick(object sender, EventArgs e)
		{
			if (serialPort1.IsOpen)
			{
				// Runs every 2 s. The text before " Bł" is kept so that the error suffix is not
				// added a second time.
				if (bledyOdczytu > 10)
				{
					bledyOdczytu = 0;
					var ss = labelInterface.Text;
					if (ss.IndexOf(" Bł") > 0) ss = ss.Substring(0, ss.IndexOf(" Bł"));
					labelInterface.Text = ss.Trim() + " Błędy transmisji";
					ADMIN.Log.Add(labelInterface.Text);
				}
			}
			else
			{
				// While the port is closed, the interface is marked disconnected and a forced
				// reopen is tried on every tick.
				labelCom.Text = "Port " + serialPort1.PortName + " zamknięty";
				labelInterface.Text = "Interfejs: Niepodłączony";
				notConnected = true;
				ADMIN.Log.Add(labelCom.Text);
				ADMIN.Log.Add(labelInterface.Text);
				openPort(true);
			}

			// Every valid frame resets bezOdpowiedzi; reaching 15 ticks, about 30 s of silence,
			// replaces any earlier " Brak odp." suffix and logs it, then counting restarts, so
			// this repeats every 30 s while the interface stays silent.
			bezOdpowiedzi++;
			if (bezOdpowiedzi == 15)
            {
                bezOdpowiedzi = 0;
                var ss = labelInterface.Text;
                if (ss.IndexOf(" Bra") > 0) ss = ss.Substring(0, ss.IndexOf(" Bra"));
                labelInterface.Text = ss.Trim()+" Brak odp.";
                ADMIN.Log.Add(labelInterface.Text);
            }
		}


		/// <summary>
		/// wykrywanie czy przestał odczytywać połączenie z programem
		/// </summary>
		/// 
		private int bezOdpowiedzi = 0;
		/// <summary>
		/// Reset by each valid frame in SerialListener and increased once per timerDemo tick.
		/// </summary>
		private long demoCounter = 0;

		private void timerDemo_Tick(object sender, EventArgs e)
		{
			// timerDemo ticks every 60 s; more than 5 ticks without a valid frame, which is
			// reached on the sixth tick, sets isDemo and shows buttonDemo. A later valid frame
			// resets the counter, so the next tick clears demo mode.
			demoCounter++;
			if (demoCounter > 5)
			{
				if (!isDemo)
				{
					isDemo = true;
					buttonDemo.Visible = true;
				}
			}
			else
			{
				if (isDemo)
				{
					buttonDemo.Visible = false;
					isDemo = false;
				}
			}
		}

		/// <summary>
		/// Null when no logo is configured or its file is missing; Form1_ResizeBegin removes it
		/// from panel1 and Form1_ResizeEnd puts it back.
		/// </summary>
		public Image LogoImage { get; private set; }

		private void buttonDemo_Click(object sender, EventArgs e)
		{
			FormMessage.ShowInfo("W trybie DEMO program może losowo zmieniać odliczany czas.\r\n\r\nSkontaktuj się z nami w celu zakupu licencji.", "Uwaga !!!");
			// After the notice, the about box is opened through the menu handler with null
			// arguments, which that handler does not use.
			oProgramieToolStripMenuItem_Click(null, null);
		}

		private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new ADMIN.AboutBox("Zegar Bilardowy", "https://valdatia.example/?zegar-bilardowy", true, 
						"https://valdatia.example/download/ver/bilard_clock.ver", 
						 System.Reflection.Assembly.GetExecutingAssembly(),
						Environment.Is64BitProcess,
						this).ShowDialog();
		}

        private void Form1_ResizeBegin(object sender, EventArgs e)
        {
            panel1.BackgroundImage = null;
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            panel1.BackgroundImage = LogoImage;
        }
    }
}
