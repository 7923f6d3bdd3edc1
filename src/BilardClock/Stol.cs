/*
 * Holds the data of one table: a stol has enabled and KD flags, a name, an open-time flag with an
 * hourly rate, and a list of czas entries, each an active flag with an amount. initCzasy rebuilds
 * that list to exactly 13 entries.
 */
using System.Collections.Generic;

namespace BilardClock
{
    public class czas
    {
        public bool aktywny;
        public double kwota;

        public czas()
        {
            aktywny = true;
            kwota = 0;
        }
        public czas(bool akt, double price)
        {
            aktywny = akt;
            kwota = price;
        }
    }

    public class stol
    {
        public bool aktywny;
        public string nazwa;
        public bool stolKD;
        public bool allowVIP;
        public bool czasOtwarty = true;
        public List<czas> czasList = new List<czas>();
        public double czasOtwCenaZaH = 10;

        public stol()
        {
            aktywny = true;
            stolKD = false;
        }

        public stol(bool enabled, string name, bool stolKD)
        {
            aktywny = enabled;
            nazwa = name;
            this.stolKD = stolKD;
        }

        public void initCzasy()
        {
            czasList.Clear();
            for (int i=0; i<13; i++)
            {
                czasList.Add(new czas(akt: true, price: i * 5));
            }
            // The loop gives amounts i * 5 (0, 5, ... 60); entry 0 is then overridden to 100.
            czasList[0].kwota = 100;
            czasOtwarty = true;
        }
    }
}
