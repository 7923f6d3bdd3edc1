/*
 * Groups log records under one key and table number; the constructor reads the key as DateTime
 * ticks to get the start date.
 */
using System;
using System.Collections.Generic;

namespace BilardClock
{
    public class events
    {
        public DateTime startDate;
        public long uID = -1L;
        public int stolID = -1;
        public List<element> elementy = new List<element>();
        public events(long uID, int stolID)
        {
            this.uID = uID;
            this.stolID = stolID;
            startDate = new DateTime(uID);
        }
    }
}
