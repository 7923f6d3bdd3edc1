/*
 * Keeps the program's settings and the table list in static fields, and decides whether the user
 * may close the program, open a table or enter the admin menu. LOAD reads each value from the
 * "cfg" section of ADMIN.Config with the current field as default, rebuilds the tables from stored
 * XML or defaults, then loads users; SAVE writes the same keys back, saves users and applies
 * startup settings. The access checks pass at once when useKD is off; otherwise they reuse or
 * replace the logged-in user, ask for a PIN, log the outcome and report denials through
 * form.SetErr.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static ADMIN.PROCKI;

namespace BilardClock
{
    public class cfg
    {
        public static bool runWithWindows = false;
        public static bool delay30sec = false;
        public static string sect = "cfg";
        public static bool useKD = false;
        public static bool usePayments = false;
        public static bool zezwalajNaZwroty = false;
        public static Color colorNormalMinuty = Color.FromArgb(192, 64, 0);
        public static Color colorNormalGodziny = Color.Gray;
        public static Color colorBezLimituMinuty = Color.Red;
        public static Color colorBezLimituGodziny = Color.Red;
        public static Color colorVIPMinuty = Color.Red;
        public static Color colorVIPGodziny = Color.Red;
        public static Color colorOpenTimeMinuty = Color.Red;
        public static Color colorOpenTimeGodziny = Color.Red;

        public static List<stol> stolList = new List<stol>();

        /// <summary>
        /// Twelve output entries stored under keys OUT0 to OUT11; LOAD and SAVE loop over exactly
        /// 12 indices, so the array must keep this length.
        /// </summary>
        public static int[] kolejnoscOUT = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
        internal static bool closeWithPass = true;
        internal static string logoFile;
        internal static bool useLogo;
        /// <summary>
        /// Private marker read and written only by LOAD and SAVE.
        /// </summary>
        private static bool logoIsUsed = false;
        public static bool saveLogInBothMonths = true;

        public static void LOAD()
        {
            runWithWindows = ADMIN.Config.ReadBoolValue(sect, "runWithWindows", runWithWindows);
            delay30sec = ADMIN.Config.ReadBoolValue(sect, "delay30sec", delay30sec);
            // Keys are built from the index, so kolejnoscOUT[0] maps to OUT0; a missing key keeps
            // the built-in value.
            for (int i=0; i<12; i++)
            {
                kolejnoscOUT[i] = ADMIN.Config.ReadIntValue(sect, "OUT" + i.ToString(), kolejnoscOUT[i]);
            }
            // WaitAfterRun follows delay30sec as 30 or 0, and the init config is written only when
            // this changes it: turning delay30sec on with a previous wait of 0 saves once, and a
            // later LOAD with the same setting saves nothing.
            int previousWait = ADMIN.INIT.WaitAfterRun;
            if (delay30sec)
            {
                ADMIN.INIT.WaitAfterRun = 30;
            } else
            {
                ADMIN.INIT.WaitAfterRun = 0;
            }
            if(previousWait != ADMIN.INIT.WaitAfterRun)
            {
                ADMIN.INIT.SAVE_INIT_CONFIG();
            }

            useKD = ADMIN.Config.ReadBoolValue(sect, "useKD", useKD);
            usePayments = ADMIN.Config.ReadBoolValue(sect, "usePayments", usePayments);
            zezwalajNaZwroty = ADMIN.Config.ReadBoolValue(sect, "zezwalajNaZwroty", zezwalajNaZwroty);
            closeWithPass = ADMIN.Config.ReadBoolValue(sect, "closeWithPass", closeWithPass);
            useLogo = ADMIN.Config.ReadBoolValue(sect, "useLogo", useLogo);
            logoFile = ADMIN.Config.ReadValue(sect, "logoFile", logoFile);

            logoIsUsed = ADMIN.Config.ReadBoolValue(sect, "logoIsUsed", logoIsUsed);
            // While logoIsUsed reads false, the logo is pointed at logo.png under exePathB and
            // switched on; this stays in memory until SAVE stores logoIsUsed as true, after which
            // the stored logo settings are kept as read.
            if (!logoIsUsed)
            {
                logoIsUsed = true;
                logoFile = ADMIN.PROCKI.exePathB + "logo.png";
                useLogo = true;
            }

            saveLogInBothMonths = ADMIN.Config.ReadBoolValue(sect, "saveLogInBothMonths", saveLogInBothMonths);

            colorNormalMinuty = ADMIN.Config.ReadColorValue(sect, "colorNormalMinuty", colorNormalMinuty);
            colorNormalGodziny = ADMIN.Config.ReadColorValue(sect, "colorNormalGodziny", colorNormalGodziny);
            colorBezLimituMinuty = ADMIN.Config.ReadColorValue(sect, "colorBezLimituMinuty", colorBezLimituMinuty);
            colorBezLimituGodziny = ADMIN.Config.ReadColorValue(sect, "colorBezLimituGodziny", colorBezLimituGodziny);
            colorVIPMinuty = ADMIN.Config.ReadColorValue(sect, "colorVIPMinuty", colorVIPMinuty);
            colorVIPGodziny = ADMIN.Config.ReadColorValue(sect, "colorVIPGodziny", colorVIPGodziny);
            colorOpenTimeMinuty = ADMIN.Config.ReadColorValue(sect, "colorOpenTimeMinuty", colorOpenTimeMinuty);
            colorOpenTimeGodziny = ADMIN.Config.ReadColorValue(sect, "colorOpenTimeGodziny", colorOpenTimeGodziny);

            // The table list is stored as multi-line XML; an empty value means no list was saved.
            string sXML = ADMIN.Config.ReadMultiLineValue(sect, "stoly", "");
            if (!string.IsNullOrEmpty(sXML))
            {
                try
                {
                    // Deserializes into the type of the current list; any exception clears sXML so
                    // the default tables are built below.
                    stolList = (List<stol>)ADMIN.PROCKI.XmlToObject(stolList.GetType(), sXML);
                } catch
                {
                    sXML = "";
                }
            }
            // A list of fewer than 12 tables is also replaced, because the access checks below
            // handle tables 1 to 12 by position; this discards the stored names and flags.
            if (string.IsNullOrEmpty(sXML) || stolList.Count < 12)
            {
                initStoly();
            }
            // Runs after the possible reset, so tables built by initStoly, which start with an
            // empty czasList, get their 13 entries here; a loaded table with fewer than 13 loses
            // all its stored entries.
            for (int i = 0; i < stolList.Count; i++)
            {
                if (stolList[i].czasList.Count < 13)
                {
                    stolList[i].initCzasy();
                }
            }
            // Users are loaded last, after every setting and the tables.
            users.LOAD();
        }

        /// <summary>
        /// Writes each key that LOAD reads, so both stay in step when a setting is added.
        /// </summary>
        public static void SAVE()
        {
            ADMIN.Config.WriteValue(sect, "runWithWindows", runWithWindows);
            ADMIN.Config.WriteValue(sect, "delay30sec", delay30sec);
            for (int i = 0; i < 12; i++)
            {
                ADMIN.Config.WriteValue(sect, "OUT" + i.ToString(), kolejnoscOUT[i]);
            }
            ADMIN.Config.WriteValue(sect, "useKD", useKD);
            ADMIN.Config.WriteValue(sect, "usePayments", usePayments);
            ADMIN.Config.WriteValue(sect, "zezwalajNaZwroty", zezwalajNaZwroty);
            // The table list, each table with its czas entries, goes out as XML in the form LOAD
            // parses back.
            ADMIN.Config.WriteMultiLineValue(sect, "stoly", ADMIN.PROCKI.ObjectToXML(stolList));
            ADMIN.Config.WriteValue(sect, "closeWithPass", closeWithPass);

            ADMIN.Config.WriteValue(sect, "colorNormalMinuty", colorNormalMinuty);
            ADMIN.Config.WriteValue(sect, "colorNormalGodziny", colorNormalGodziny);
            ADMIN.Config.WriteValue(sect, "colorBezLimituMinuty", colorBezLimituMinuty);
            ADMIN.Config.WriteValue(sect, "colorBezLimituGodziny", colorBezLimituGodziny);
            ADMIN.Config.WriteValue(sect, "colorVIPMinuty", colorVIPMinuty);
            ADMIN.Config.WriteValue(sect, "colorVIPGodziny", colorVIPGodziny);
            ADMIN.Config.WriteValue(sect, "colorOpenTimeMinuty", colorOpenTimeMinuty);
            ADMIN.Config.WriteValue(sect, "colorOpenTimeGodziny", colorOpenTimeGodziny);

            ADMIN.Config.WriteValue(sect, "useLogo", useLogo);
            ADMIN.Config.WriteValue(sect, "logoFile", logoFile);
            ADMIN.Config.WriteValue(sect, "logoIsUsed", logoIsUsed);

            ADMIN.Config.WriteValue(sect, "saveLogInBothMonths", saveLogInBothMonths);

            // Users are saved after the settings, then the run-with-Windows choice is applied
            // through ADMIN.INIT.
            users.SAVE();
            ADMIN.INIT.setRunWithWindows(runWithWindows);
            // Same WaitAfterRun sync as in LOAD, so a changed delay30sec takes effect without
            // waiting for the next LOAD.
            int previousWait = ADMIN.INIT.WaitAfterRun;
            if (delay30sec)
            {
                ADMIN.INIT.WaitAfterRun = 30;
            }
            else
            {
                ADMIN.INIT.WaitAfterRun = 0;
            }
            if (previousWait != ADMIN.INIT.WaitAfterRun)
            {
                ADMIN.INIT.SAVE_INIT_CONFIG();
            }
        }

        /// <summary>
        /// Builds 12 enabled, non-KD tables named "Stół 1" to "Stół 12"; their czasList stays empty
        /// until initCzasy is called, which LOAD does right after.
        /// </summary>
        public static void initStoly()
        {
            stolList.Clear();
            for (int i=1; i<13; i++)
            {
                stolList.Add(new stol(true, "Stół " + i.ToString(), false));
            }
        }

        /// <summary>
        /// stolID is 1-based: table 1 is stolList[0]; 0 or a number above the list count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string getTableName(int stolID)
        {
            return stolList[stolID - 1].nazwa;
        }

        /// <summary>
        /// Decides whether the program may close. stoly holds one character per table, position 0
        /// for table 1; any character other than '0' marks that table, and 12 characters are read
        /// for a non-admin. Returns false when the PIN dialog is cancelled or login or permissions
        /// fail.
        /// </summary>
        internal static bool accessToClose(Form1 form, string stoly)
        {
            if (!useKD)
                return true;

            string pinText = "";
            // A logged-in user is kept only if both admin and allowed to close; anyone else is
            // logged out so that a PIN is asked below.
            if(users.currentUser != null)
            {
                if(!users.currentUser.isAdmin || !users.currentUser.allowClose)
                {
                    users.logOutUser(form);
                }
            }

            if(users.currentUser == null)
            {
                Users.PIN pin = new Users.PIN(Users.PIN.PINMode.accessControll);
                if (pin.ShowDialog() == DialogResult.Yes)
                {
                    pinText = pin.selectedPin;
                }
                else
                {
                    return false;
                }
            }

            // The || short-circuits: logInUser runs only when nobody is logged in, with the PIN
            // just entered.
            if(users.currentUser != null || users.logInUser(form, pinText))
            {
                bool allowed = true;
                // Everyone who stayed logged in above is an admin with allowClose, so a non-admin
                // here has just entered a PIN, while an admin who just logged in skips these
                // checks, allowClose included. Example: stoly "010000000000" with stol2 false sets
                // allowed to false.
                if (!users.currentUser.isAdmin)
                {
                    if (!users.currentUser.stol1 && stoly[0] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol2 && stoly[1] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol3 && stoly[2] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol4 && stoly[3] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol5 && stoly[4] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol6 && stoly[5] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol7 && stoly[6] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol8 && stoly[7] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol9 && stoly[8] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol10 && stoly[9] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol11 && stoly[10] != '0')
                    {
                        allowed = false;
                    }
                    if (!users.currentUser.stol12 && stoly[11] != '0')
                    {
                        allowed = false;
                    }
                    // Even with rights to every marked table, a non-admin also needs allowClose.
                    allowed &= users.currentUser.allowClose;
                }
                if (allowed)
                {
                    ADMIN.Log.Add("Uzytkownik " + users.currentUser.userName + " zalogowany"
                        + " - Zamkniecie programu możliwe");
                    return true;
                }
                // The denied user stays logged in.
                form.SetErr("Brak uprawnień do zamknięcia programu");
                ADMIN.Log.Add("Uzytkownik " + users.currentUser.userName);
            }
            else
            {
                form.SetErr("Nie zalogowano. Brak uprawnień do zamkniecia programu");
            }
            return false;
        }

        /// <summary>
        /// Checks access to one table, 1-based. Unlike the other checks, a logged-in user is not
        /// logged out first but tried against the table; on failure they are logged out and the
        /// method calls itself once with recurrency true to ask for another PIN.
        /// </summary>
        internal static bool accessToTable(Form1 form, int stolID, bool recurrency = false)
        {
            if (!useKD)
                return true;

            // Tables without the KD flag need no login; a stolID outside the list throws here.
            if (!stolList[stolID - 1].stolKD)
                return true;

            string pinText = "";
            bool logedOnce = false;
            // Remembers whether the user came from an earlier login, which decides below whether a
            // failed check may retry with a new PIN.
            if (users.currentUser != null) logedOnce = true;
            if (users.currentUser == null)
            {
                Users.PIN pin = new Users.PIN(Users.PIN.PINMode.accessControll);
                if (pin.ShowDialog() == DialogResult.Yes)
                {
                    pinText = pin.selectedPin;
                }
                else
                {
                    return false;
                }
            }

            if (users.currentUser != null || users.logInUser(form, pinText))
            {
                bool allowed = false;
                if (!users.currentUser.isAdmin)
                {
                    // Each case reads the matching stolN flag; IDs other than 1 to 12 leave
                    // allowed false.
                    switch (stolID)
                    {
                        case 1:
                            if (users.currentUser.stol1)
                                allowed = true;
                            break;
                        case 2:
                            if (users.currentUser.stol2)
                                allowed = true; break;
                        case 3:
                            if (users.currentUser.stol3)
                                allowed = true; break;
                        case 4:
                            if (users.currentUser.stol4)
                                allowed = true; break;
                        case 5:
                            if (users.currentUser.stol5)
                                allowed = true; break;
                        case 6:
                            if (users.currentUser.stol6)
                                allowed = true; break;
                        case 7:
                            if (users.currentUser.stol7)
                                allowed = true; break;
                        case 8:
                            if (users.currentUser.stol8)
                                allowed = true; break;
                        case 9:
                            if (users.currentUser.stol9)
                                allowed = true; break;
                        case 10:
                            if (users.currentUser.stol10)
                                allowed = true; break;
                        case 11:
                            if (users.currentUser.stol11)
                                allowed = true; break;
                        case 12:
                            if (users.currentUser.stol12)
                                allowed = true; break;
                        default:
                            break;
                    }
                } else
                {
                    allowed = true;
                }

                if (allowed)
                {
                    ADMIN.Log.Add("Użytkownik zalogowany do stołu" + stolID.ToString() + " " + getTableName(stolID));
                    return true;
                }
                else
                {
                    // Example: a user with only stol1 opens table 2, is logged out, and the
                    // recursive call shows the PIN dialog; if the new user also lacks stol2,
                    // recurrency is true and logedOnce false, so the error is shown instead of
                    // another round.
                    if (logedOnce && !recurrency)
                    {
                        users.logOutUser(form);
                        return accessToTable(form, stolID, true);
                    } else
                    {
                        form.SetErr("Brak uprawnień do " + getTableName(stolID));
                        ADMIN.Log.Add("Uzytkownik " + users.currentUser.userName);
                    }
                }
            }
            else
            {
                form.SetErr("Nie zalogowano. Brak uprawnień do " + getTableName(stolID));
            }
            return false;
        }

        /// <summary>
        /// Only admins pass. Any logged-in non-admin is logged out first so a PIN is asked; an
        /// admin already logged in passes without a PIN.
        /// </summary>
        internal static bool accesToMenu(Form1 form)
        {
            if (!useKD) return true;

            string pinText = "";
            if(users.currentUser != null)
            {
                if (!users.currentUser.isAdmin)
                {
                    users.logOutUser(form);
                }
            }
            if(users.currentUser == null)
            {
                Users.PIN pin = new Users.PIN(Users.PIN.PINMode.accessControll);
                if (pin.ShowDialog() == DialogResult.Yes)
                {
                    pinText = pin.selectedPin;
                } else
                {
                    return false;
                }
            }
            if(users.currentUser != null || users.logInUser(form, pinText))
            {
                bool allowed = false;
                if (!users.currentUser.isAdmin)
                {
                    form.SetErr("Brak uprawnień do menu administratora");
                } else
                {
                    allowed = true;
                }

                if (allowed)
                {
                    ADMIN.Log.Add("Admin zalogowany:" + users.currentUser.userName);
                    return true;
                }
                else
                {
                    form.SetErr("Brak uprawnień do menu administratora");
                    ADMIN.Log.Add("Uzytkownik " + users.currentUser.userName);
                }
            }
            else
            {
                form.SetErr("Brak uprawnień do menu administratora");
            }
            return false;
        }
    }
}
