namespace BilardClock
{
    /// <summary>
    /// Rodzaj czasu gry. Wartości 0..12 są indeksami cfg.stolList[].czasList (Tag przycisków xT0..xT12
    /// w SetTime); pozostałe nie mają ceny kroku, a undefined (-100 i mniej) nie jest liczony.
    /// </summary>
    public enum typyCzasu
    {
        undefined = -100,
        VIP = -3,
        czasOtwarty = -2,
        zatrzymany = -1,
        bezLimitu = 0,
        min15 = 1,
        min30 = 2,
        min45 = 3,
        godz1 = 4,
        godz1_5 = 5,
        godz2 = 6,
        godz2_5 = 7,
        godz3 = 8,
        godz3_5 = 9,
        godz4 = 10,
        godz4_5 = 11,
        godz5 = 12
    }

    /// <summary>
    /// Rodzaj zdarzenia zapisywanego w pliku miesiąca.
    /// </summary>
    public enum typyZdarzen
    {
        startCount,
        updateCount,
        stopCount,
        endOfTime,
        refundCount,
        programClosing
    }
}
