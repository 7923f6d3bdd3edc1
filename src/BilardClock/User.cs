/*
 * Stores operator accounts, each with permission flags, and keeps them in a static list. The list
 * is loaded from and saved to one encrypted config value as XML through Config and PROCKI. When
 * nothing usable is stored, a single default account with every flag set is created. Each
 * account's ID is its position in the list and is reassigned after loading and deleting. Login
 * matches a PIN against enabled accounts, copies the match into currentUser and notifies Form1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ADMIN;


namespace BilardClock
{
    public class user
    {
        public int ID;
        public string userName;
        public string password;
        public bool enabled;
        public bool isAdmin;
        public bool stol1;
        public bool stol2;
        public bool stol3;
        public bool stol4;
        public bool stol5;
        public bool stol6;
        public bool stol7;
        public bool stol8;
        public bool stol9;
        public bool stol10;
        public bool stol11;
        public bool stol12;
        public bool bezLimitow;
        public bool czasOtwarty;
        public bool skracajCzas;
        public bool allowVIP;
        public bool allowClose;

        /// <summary>
        /// The parameterless constructor leaves all fields at their defaults, so ID is 0 rather
        /// than -1.
        /// </summary>
        public user()
        {

        }

        public user(       string userName,        string password,        bool enabled,        bool isAdmin,        bool s1,        bool s2,        bool s3,        bool s4,        bool s5,        bool s6,        bool s7,        bool s8,        bool s9,        bool s10,        bool s11,        bool s12,        bool bezLimitow,        bool czasOtwarty,
       bool skracajCzas, bool allowVIP, bool allowClose)
        {
            // -1 marks an account with no position yet; it keeps that value until enumIDs runs or
            // the caller sets ID.
            this.ID = -1;
            this.userName = userName;
            this.password = password;
            this.enabled = enabled;
            this.isAdmin = isAdmin;
            this.stol1 = s1;
            this.stol2 = s2;
            this.stol3 = s3;
            this.stol4 = s4;
            this.stol5 = s5;
            this.stol6 = s6;
            this.stol7 = s7;
            this.stol8 = s8;
            this.stol9 = s9;
            this.stol10 = s10;
            this.stol11 = s11;
            this.stol12 = s12;
            this.bezLimitow = bezLimitow;
            this.czasOtwarty = czasOtwarty;
            this.skracajCzas = skracajCzas;
            this.allowVIP = allowVIP;
            this.allowClose = allowClose;

        }

    }

    public static class users
    {
        public static List<user> userList = new List<user>();
        public static string sect ="users";

        public static user currentUser = null;

        /// <summary>
        /// Sets each ID to the account's list index, so IDs stay dense: after removing index 1 from
        /// three accounts, the remaining two become 0 and 1.
        /// </summary>
        public static void enumIDs()
        {
            for(int i=0;i<userList.Count;i++)
            {
                userList[i].ID = i;
            }
        }
        public static void LOAD()
        {
            string xmlText = Config.ReadEncryptedValue(sect, "userList", "");
            if (!String.IsNullOrEmpty(xmlText))
            {
                try
                {
                    // Replaces the whole list; on a conversion failure xmlText is cleared so the
                    // fallback below runs.
                    userList=(List<user>)PROCKI.XmlToObject(userList.GetType(), xmlText);
                }
                catch  
                {
                    xmlText = "";
                }
            }

            // Also reached when the stored value is empty or missing, leaving exactly one account.
            if (String.IsNullOrEmpty(xmlText))
            {
                userList.Clear();
                userList.Add(new user("admin", "1234", true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true));
            }
            enumIDs();
        }
        public static void SAVE()
        {
            Config.WriteEncryptedValue(users.sect, "userList", PROCKI.ObjectToXML(userList));
        }

        /// <summary>
        /// The default -997 equals no assigned ID, so any case-insensitive name match counts;
        /// passing an account's own ID skips its record when that account is edited.
        /// </summary>
        internal static bool isUserNameExists(string text, int uid = -997)
        {
            foreach(user u in userList)
            {
                if (u.userName.Equals(text, StringComparison.OrdinalIgnoreCase))
                {
                    if (u.ID != uid)
                    {
                        return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Only enabled accounts are checked, so a disabled account's PIN can be reused.
        /// </summary>
        internal static bool isPINExists(string text, int uid = -997)
        {
            foreach (user u in userList)
            {
                if (u.enabled)
                {
                    if (u.password.Equals(text, StringComparison.OrdinalIgnoreCase))
                    {
                        if (u.ID != uid)
                        {
                            return true;
                        }

                    }
                }
            }
            return false;
        }

        public static bool logInUser(Form1 form, string pin)
        {
            foreach(user u in userList)
            {
                if(u.enabled)
                {
                    // The first enabled account in list order with a matching PIN wins; the
                    // comparison ignores case.
                    if(u.password.Equals(pin,StringComparison.OrdinalIgnoreCase))
                    {
                        // Builds a separate object, so later changes to currentUser's fields do
                        // not change the list entry.
                        currentUser = new user(   u.userName,    u.password,    u.enabled,      u.isAdmin,      u.stol1,      u.stol2,      u.stol3,      u.stol4,      u.stol5,      u.stol6,      u.stol7,      u.stol8,      u.stol9,      u.stol10,      u.stol11,      u.stol12,      u.bezLimitow,      u.czasOtwarty,       u.skracajCzas, u.allowVIP,u.allowClose);
                        // Copied separately because the constructor sets ID to -1.
                        currentUser.ID = u.ID;

                        ADMIN.Log.Add("User: "+currentUser.userName+" zalogowano");
                        form.updateUser(currentUser);
                        return true;
                    }
                }
            }
            return false;
        }

        public static void logOutUser(Form1 form)
        {
            currentUser = null; //logout active user
            form.logOut();
        }

        internal static void deleteUser(int i)
        {
            // Renumbering afterwards keeps each ID equal to its list index for later lookups by
            // ID.
            userList.RemoveAt(i);
            enumIDs();
        }
    }
}
