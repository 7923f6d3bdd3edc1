/*
 * Derives per-table prices and rounded durations from cfg.stolList, where each table's czasList
 * holds 13 slots, each with an aktywny flag and a kwota amount. Methods that take a table number
 * expect it 1-based and subtract one to get the list index. Slots 2 to 12 stand for 30 to 300
 * minutes: zaokraglijMinuty picks the longest active one that fits, and minutyToKasa prices it.
 * minimumKasa builds on maximumKasa to bound prices over active slots. All methods are static, and
 * the instance fields only hold data.
 */
using System;

namespace BilardClock
{
    public class zegar
    {
        public DateTime startDate;
        public DateTime ID;
        public DateTime endDate;
        public typyCzasu typCzasu;
        public int minuty;
        /// <summary>
        /// Open, unlimited and stopped modes have no fixed length and, like any value not listed,
        /// give -1, the value read as no booked limit.
        /// </summary>
        public static int typToMin(typyCzasu typCzasu)
        {
            switch (typCzasu)
            {
                default:
                    return -1;
                case typyCzasu.min15:
                    return 15;
                case typyCzasu.min30:
                    return 30;
                case typyCzasu.min45:
                    return 45;
                case typyCzasu.godz1:
                    return 60;
                case typyCzasu.godz1_5:
                    return 90;
                case typyCzasu.godz2:
                    return 120;
                case typyCzasu.godz2_5:
                    return 150;
                case typyCzasu.godz3:
                    return 180;
                case typyCzasu.godz3_5:
                    return 210;
                case typyCzasu.godz4:
                    return 240;
                case typyCzasu.godz4_5:
                    return 270;
                case typyCzasu.godz5:
                    return 300;
            }
        }

        /// <summary>
        /// The time mode's numeric value is used directly as the slot index into the table's
        /// czasList. Values outside 0 to 12 return -1.0, and the slot's aktywny flag is not
        /// checked.
        /// </summary>
        internal static double czasToKwota(int ID, typyCzasu typCzasu)
        {
            int slot = (int)typCzasu;
            if (slot > -1 && slot < 13)
            {
                return cfg.stolList[ID - 1].czasList[slot].kwota;
            }
            return -1.0;
        }

        /// <summary>
        /// Rounds the minutes down to the longest active slot not exceeding them, testing from 300
        /// down to 30. For example, 100 minutes gives 90 if slot 5 is active, otherwise 60 if slot
        /// 4 is. Slots 0 and 1 are never tested, and under 30 minutes or no fitting active slot
        /// gives 0.
        /// </summary>
        public static int zaokraglijMinuty(int ID, int minuty)
        {
            ID--;
            if (minuty >= 300 && cfg.stolList[ID].czasList[12].aktywny)
            {
                return 300;
            }
            if (minuty >= 270 && cfg.stolList[ID].czasList[11].aktywny)
            {
                return 270;
            }
            if (minuty >= 240 && cfg.stolList[ID].czasList[10].aktywny)
            {
                return 240;
            }
            if (minuty >= 210 && cfg.stolList[ID].czasList[9].aktywny)
            {
                return 210;
            }
            if (minuty >= 180 && cfg.stolList[ID].czasList[8].aktywny)
            {
                return 180;
            }
            if (minuty >= 150 && cfg.stolList[ID].czasList[7].aktywny)
            {
                return 150;
            }
            if (minuty >= 120 && cfg.stolList[ID].czasList[6].aktywny)
            {
                return 120;
            }
            if (minuty >= 90 && cfg.stolList[ID].czasList[5].aktywny)
            {
                return 90;
            }
            if (minuty >= 60 && cfg.stolList[ID].czasList[4].aktywny)
            {
                return 60;
            }
            if (minuty >= 45 && cfg.stolList[ID].czasList[3].aktywny)
            {
                return 45;
            }
            if (minuty >= 30 && cfg.stolList[ID].czasList[2].aktywny)
            {
                return 30;
            }
            return 0;
        }

        /// <summary>
        /// Expects a value from zaokraglijMinuty; 0 or any other value prices at 0.0.
        /// </summary>
        public static double minutyToKasa(int ID, int minuty)
        {
            ID--;
            // Each minute value maps to the same slot zaokraglijMinuty tests for it, from 30 at
            // slot 2 to 300 at slot 12, and the aktywny flag is not rechecked.
            switch (minuty)
            {
                case 300:
                    return cfg.stolList[ID].czasList[12].kwota;
                case 270:
                    return cfg.stolList[ID].czasList[11].kwota;
                case 240:
                    return cfg.stolList[ID].czasList[10].kwota;
                case 210:
                    return cfg.stolList[ID].czasList[9].kwota;
                case 180:
                    return cfg.stolList[ID].czasList[8].kwota;
                case 150:
                    return cfg.stolList[ID].czasList[7].kwota;
                case 120:
                    return cfg.stolList[ID].czasList[6].kwota;
                case 90:
                    return cfg.stolList[ID].czasList[5].kwota;
                case 60:
                    return cfg.stolList[ID].czasList[4].kwota;
                case 45:
                    return cfg.stolList[ID].czasList[3].kwota;
                case 30:
                    return cfg.stolList[ID].czasList[2].kwota;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Gives the lowest amount among active slots. With active amounts 20 and 10 the scan
        /// starts at 20 and ends at 10, and with no active slot the result is 0.0.
        /// </summary>
        public static double minimumKasa(int ID)
        {
            // Called before the decrement below because maximumKasa subtracts one from its own
            // copy of the table number.
            double min = maximumKasa(ID);
            ID--;
            for (int i = 0; i < 13; i++)
            {
                if (cfg.stolList[ID].czasList[i].aktywny && cfg.stolList[ID].czasList[i].kwota < min)
                {
                    min = cfg.stolList[ID].czasList[i].kwota;
                }
            }
            return min;
        }

        private static double maximumKasa(int ID)
        {
            ID--;
            // Starting from 0.0 means amounts at or below zero never raise the result, which stays
            // 0.0 when no active slot has a positive amount.
            double max = 0.0;
            for (int i = 0; i < 13; i++)
            {
                if (cfg.stolList[ID].czasList[i].aktywny && cfg.stolList[ID].czasList[i].kwota > max)
                {
                    max = cfg.stolList[ID].czasList[i].kwota;
                }
            }
            return max;
        }
    }
}
