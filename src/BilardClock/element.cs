/*
 * Holds one parsed log record: time, event and time-mode values, entered minutes, amount, user
 * name and a validity flag.
 */
using System;

namespace BilardClock
{
    public class element
    {
        public DateTime dataZdarzenia;
        public typyZdarzen typZdarzenia;
        public typyCzasu typCzasu = typyCzasu.zatrzymany;
        public int wpisaneMinuty;
        public double sumaKwot;
        public string username = "";
        public bool isOK = true;
    }
}
