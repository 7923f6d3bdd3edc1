/*
 * Runs SevenClock sessions against the monthly COUNTERS files and checks what rows are logged and
 * how prices are derived. Time is driven through Form1.isNow. The constructor resets tables and
 * prices, turns off KD, payments and refunds, turns on writing to both months, and sets isNow to
 * the test's start. This month's and last month's files are deleted before and after each test.
 * Helpers read a month file back through zdarzenia and read private fields by reflection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BilardClock;
using BilardClock.Controls;
using Xunit;

public class SessionTests : IDisposable
{
    private readonly DateTime teraz = DateTime.Now;

    public SessionTests()
    {
        cfg.initStoly();
        foreach (stol s in cfg.stolList) s.initCzasy();
        cfg.useKD = false;
        cfg.usePayments = false;
        cfg.zezwalajNaZwroty = false;
        cfg.saveLogInBothMonths = true;
        Form1.isNow = teraz;
        usun();
    }

    public void Dispose()
    {
        usun();
    }

    /// <summary>
    /// Builds the path of a month file, for example month 3 gives the year folder and a name
    /// starting '03 ' followed by miesiace[3] and '.dat'.
    /// </summary>
    private static string plik(DateTime d)
    {
        return Path.Combine(ADMIN.PROCKI.exePathB, "COUNTERS", d.Year.ToString(),
            d.Month.ToString("00") + " " + ADMIN.PROCKI.miesiace[d.Month] + ".dat");
    }

    /// <summary>
    /// Both months are deleted because a game that crosses into a new month is written to both
    /// files.
    /// </summary>
    private void usun()
    {
        File.Delete(plik(teraz));
        File.Delete(plik(teraz.AddMonths(-1)));
    }

    private static element[] wiersze(DateTime d)
    {
        var z = new zdarzenia();
        // A missing file gives no rows, so a later Contains fails instead of throwing.
        if (!z.loadFromFile(plik(d))) return new element[0];
        return z.lista.SelectMany(e => e.elementy).ToArray();
    }

    private static T pole<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    [Fact]
    public void SessionStartAddStopIsWrittenAndReadBack()
    {
        var clock = new SevenClock { ID = 3 };
        clock.startCount(typyCzasu.min30);
        // The logged rows show the update taking the game to 90 minutes, so the hour is added to
        // the 30 already booked.
        clock.updateCount(typyCzasu.godz1);
        Form1.isNow = teraz.AddMinutes(10);
        clock.updateTime();
        Assert.True(clock.isCounting);
        Assert.Equal("1", clock.isOn());
        // Stopping a running game returns true and switches the output off.
        Assert.True(clock.stopCount());
        Assert.Equal("0", clock.isOn());

        var z = new zdarzenia();
        Assert.True(z.loadFromFile(plik(teraz)));
        var sesja = Assert.Single(z.lista);
        Assert.Equal(3, sesja.stolID);
        // loadFromFile sorts rows as text, so rows of one second come in event-name order
        Assert.Equal(new[] { "startCount:30", "stopCount:90", "updateCount:90" },
            sesja.elementy.Select(e => e.typZdarzenia + ":" + e.wpisaneMinuty).OrderBy(x => x, StringComparer.Ordinal));
    }

    [Fact]
    public void BookedGameEndsByItselfWithEndOfTimeRow()
    {
        var clock = new SevenClock { ID = 1 };
        clock.startCount(typyCzasu.min15);
        // Sixteen minutes after booking 15, updateTime must end the game by itself and log an
        // endOfTime row.
        Form1.isNow = teraz.AddMinutes(16);
        clock.updateTime();
        Assert.False(clock.isCounting);
        Assert.Contains(wiersze(teraz), e => e.typZdarzenia == typyZdarzen.endOfTime);
    }

    [Theory]
    [InlineData(typyCzasu.bezLimitu)]
    [InlineData(typyCzasu.czasOtwarty)]
    public void GamesWithoutLimitCountUpAndLogMinutesPlayed(typyCzasu typ)
    {
        var clock = new SevenClock { ID = 2 };
        clock.startCount(typ);
        // A game without a limit offers neither adding nor shortening time.
        Assert.False(pole<ToolStripMenuItem>(clock, "dodajCzasToolStripMenuItem").Available);
        Assert.False(pole<ToolStripMenuItem>(clock, "skróćCzasToolStripMenuItem").Available);

        Form1.isNow = teraz.AddMinutes(5);
        clock.updateTime();
        Assert.True(clock.isCounting);
        Assert.Equal("1", clock.isOn());

        // past a whole day the display still shows hours and minutes: 24:30
        Form1.isNow = teraz.AddHours(24).AddMinutes(30);
        clock.updateTime();
        Assert.True(pole<Label>(clock, "labelHours").Visible);
        // The digit segments read h1 h2 m1 m2, so 24 h 30 min shows '2430' instead of wrapping
        // past a day.
        Assert.Equal("2430", string.Join("", new[] { "h1", "h2", "m1", "m2" }.Select(n => pole<SevenSegment>(clock, n).Value)));

        Form1.isNow = teraz.AddMinutes(42).AddSeconds(10);
        clock.updateTime();
        Assert.True(clock.isCounting);
        Assert.True(clock.stopCount());
        // 42 min 10 s is logged as 43, so a started minute counts as a whole one.
        Assert.Equal(43, wiersze(teraz).Single(e => e.typZdarzenia == typyZdarzen.stopCount).wpisaneMinuty);
    }

    [Fact]
    public void MenuOpeningHidesButNeverShowsShortening()
    {
        cfg.usePayments = true;
        // These flags are turned on so shortening is allowed at all, leaving only the game type to
        // decide.
        cfg.zezwalajNaZwroty = true;
        var clock = new SevenClock { ID = 4 };
        var skroc = pole<ToolStripMenuItem>(clock, "skróćCzasToolStripMenuItem");
        MethodInfo opening = typeof(SevenClock).GetMethod("contextMenuStrip1_Opening", BindingFlags.NonPublic | BindingFlags.Instance);

        clock.startCount(typyCzasu.czasOtwarty, -1, true);
        opening.Invoke(clock, new object[] { null, new CancelEventArgs() });
        // An open-time game never offers shortening, even with refunds allowed.
        Assert.False(skroc.Available);

        // isCounting is cleared so the same clock accepts a second startCount.
        clock.isCounting = false;
        clock.startCount(typyCzasu.godz1, -1, true);
        opening.Invoke(clock, new object[] { null, new CancelEventArgs() });
        // After a one-hour start, opening the menu leaves shortening visible.
        Assert.True(skroc.Available);

        cfg.zezwalajNaZwroty = false;
        // With refunds off, opening the menu hides shortening again.
        opening.Invoke(clock, new object[] { null, new CancelEventArgs() });
        Assert.False(skroc.Available);
    }

    [Fact]
    public void GameRunningIntoNewMonthIsWrittenToBothFiles()
    {
        var clock = new SevenClock { ID = 5 };
        // The game starts a month earlier and stops now, and with both-months logging on, the stop
        // row must appear in both files.
        Form1.isNow = teraz.AddMonths(-1);
        clock.startCount(typyCzasu.bezLimitu);
        Form1.isNow = teraz;
        clock.stopCount();
        Assert.Contains(wiersze(teraz.AddMonths(-1)), e => e.typZdarzenia == typyZdarzen.stopCount);
        Assert.Contains(wiersze(teraz), e => e.typZdarzenia == typyZdarzen.stopCount);
    }

    [Fact]
    public void SetTimePreviewWritesNothing()
    {
        var clock = new SevenClock { ID = 1, HeaderText = "Stół 1" };
        using (var form = new SetTime(clock))
        {
            typeof(SetTime).GetMethod("xButtonSetTime", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { pole<XButton>(form, "xT2"), EventArgs.Empty });
            typeof(SetTime).GetMethod("xButtonNoLimit_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
            // The time buttons change only the form's s1 copy, so no month file may be created.
            Assert.Equal(typyCzasu.bezLimitu, form.s1.typCzasu);
        }
        Assert.False(File.Exists(plik(teraz)));
    }

    [Fact]
    public void RefundRoundsDownToActiveStepAndPricesIt()
    {
        var ceny = cfg.stolList[0].czasList;
        ceny[6].aktywny = false;
        // With entry 6 of table 1 inactive (stolList index 0 is table ID 1), 100 minutes rounds
        // down to 90 and 50 to 45. 29 gives 0 because no active step fits.
        Assert.Equal(90, zegar.zaokraglijMinuty(1, 100));
        Assert.Equal(45, zegar.zaokraglijMinuty(1, 50));
        Assert.Equal(0, zegar.zaokraglijMinuty(1, 29));
        // 45 minutes is priced as entry 3, and 0 minutes costs nothing.
        Assert.Equal(ceny[3].kwota, zegar.minutyToKasa(1, 45));
        Assert.Equal(0.0, zegar.minutyToKasa(1, 0));
    }

    [Fact]
    public void MinimumPriceIsLowestActiveStep()
    {
        var ceny = cfg.stolList[1].czasList;
        ceny[0].aktywny = false;
        ceny[1].aktywny = false;
        // With table 2's first two steps inactive, the minimum is the lowest remaining active
        // price, 10.0 with default prices.
        Assert.Equal(10.0, zegar.minimumKasa(2));
        Assert.Equal(-1, zegar.typToMin(typyCzasu.czasOtwarty));
        // Open time has no fixed minutes (-1) and VIP no fixed price (-1.0), while godz5 is priced
        // from entry 12.
        Assert.Equal(-1.0, zegar.czasToKwota(2, typyCzasu.VIP));
        Assert.Equal(ceny[12].kwota, zegar.czasToKwota(2, typyCzasu.godz5));
    }
}
