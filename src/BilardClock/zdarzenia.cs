/*
 * Rebuilds an in-memory event log from a semicolon-separated text file with lines of the form
 * key;table;date;event type;time mode;minutes;amount and an optional user name. loadFromFile sorts
 * the lines and calls jobIDX to find or create the events group for each key and table pair. It
 * then parses the remaining fields into an element, which is kept only if every field parses.
 * Clear empties each group's records before dropping the groups.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BilardClock
{
    public class zdarzenia
    {
        public List<events> lista = new List<events>();
        public void Clear()
        {
            foreach (events item in lista)
            {
                item.elementy.Clear();
            }
            lista.Clear();
        }
        /// <summary>
        /// Returns the index of the group matching the first two fields. When none matches it
        /// appends a new group, and when either field fails to parse it returns -1. The linear
        /// search returns the first match.
        /// </summary>
        public int jobIDX(string[] el)
        {
            bool ok = true;
            if (long.TryParse(el[0], out long uID))
            {
                new DateTime(uID);
            }
            else
            {
                ok = false;
            }
            if (!int.TryParse(el[1], out int stolID))
            {
                ok = false;
            }
            if (ok)
            {
                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        if (lista[i].uID == uID && lista[i].stolID == stolID)
                        {
                            return i;
                        }
                    }
                }
                lista.Add(new events(uID, stolID));
                return lista.Count - 1;
            }
            return -1;
        }
        public bool loadFromFile(string filename)
        {
            if (File.Exists(filename))
            {
                string[] lines = File.ReadAllLines(filename);
                // Clearing happens only after the read succeeds, so a read that throws leaves the
                // previous data in place.
                Clear();
                // Sorting the raw text clusters lines by their leading fields, so groups are
                // created and records added in text order, which is not necessarily time order.
                Array.Sort(lines);
                foreach (string line in lines)
                {
                    string[] el = line.Split(';');
                    if (el.Length < 7)
                    {
                        continue;
                    }
                    int idx = jobIDX(el);
                    if (idx <= -1)
                    {
                        continue;
                    }
                    element element = new element();
                    element.isOK = true;
                    if (!DateTime.TryParse(el[2], out element.dataZdarzenia))
                    {
                        element.isOK = false;
                    }
                    if (!Enum.TryParse<typyZdarzen>(el[3], out element.typZdarzenia))
                    {
                        element.isOK = false;
                    }
                    if (!Enum.TryParse<typyCzasu>(el[4], out element.typCzasu))
                    {
                        element.isOK = false;
                    }
                    if (!int.TryParse(el[5], out element.wpisaneMinuty))
                    {
                        element.isOK = false;
                    }
                    if (!double.TryParse(el[6], out element.sumaKwot))
                    {
                        element.isOK = false;
                    }
                    // Fields after the eighth are ignored.
                    if (el.Length > 7)
                    {
                        element.username = el[7];
                    }
                    // A rejected line still leaves behind the group jobIDX created for it, so the
                    // method can return true with only empty groups.
                    if (element.isOK)
                    {
                        lista[idx].elementy.Add(element);
                    }
                }
                return lista.Count > 0;
            }
            return false;
        }
    }
}
