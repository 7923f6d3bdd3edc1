/*
 * Checks FormStat.sesje, which turns a month's event rows into games, and FormStat.podsumowanie,
 * which totals them per table plus a 'Razem' row. One test writes rows through SevenClock.toLog
 * into the current month file. The other reads a hand-written file with malformed lines and tables
 * that are missing or not configured.
 */
using System;
using System.IO;
using ADMIN;
using BilardClock;
using BilardClock.Controls;
using BilardClock.STATS;
using Xunit;

public class StatsTests
{
    [Fact]
    public void Miesiac_zapisany_przez_toLog_daje_gry_i_sumy()
    {
        cfg.initStoly();
        DateTime gra1 = DateTime.Now.Date, gra2 = gra1.AddMinutes(1);
        string plik = Path.Combine(PROCKI.exePathB + "COUNTERS", gra1.Year.ToString(),
            gra1.Month.ToString("00") + " " + PROCKI.miesiace[gra1.Month] + ".dat");
        if (File.Exists(plik)) File.Delete(plik);
        try
        {
            SevenClock zegar = new SevenClock { ID = 2 };
            // Table 2 gets a one-hour game closed by stopCount and a 30-minute game closed by
            // endOfTime, for 60 + 30 = 90 minutes and 20 + 10 = 30.0.
            zegar.toLog(2, gra1, typyZdarzen.startCount, typyCzasu.godz1, 60, 20);
            zegar.toLog(2, gra1, typyZdarzen.stopCount, typyCzasu.zatrzymany, 60, 20);
            // Zapisane w tej samej sekundzie: loadFromFile ustawia endOfTime przed startCount.
            zegar.toLog(2, gra2, typyZdarzen.startCount, typyCzasu.min30, 30, 10);
            zegar.toLog(2, gra2, typyZdarzen.endOfTime, typyCzasu.zatrzymany, 30, 10);

            var gry = FormStat.sesje(plik);
            Assert.Equal(2, gry.Count);
            Assert.Equal("stopCount", gry[0].zakonczenie);
            Assert.Equal("endOfTime", gry[1].zakonczenie);
            // A game closed by endOfTime has its end time set.
            Assert.NotNull(gry[1].koniec);
            Assert.Equal(typyCzasu.min30, gry[1].typCzasu);
            var sumy = FormStat.podsumowanie(gry);
            // One row for table 2 and the total row.
            Assert.Equal(2, sumy.Count);
            Assert.Equal(new object[] { "Stół 2", 2, 90, 30.0 }, new object[] { sumy[0].stol, sumy[0].sesje, sumy[0].minuty, sumy[0].kwota });
        }
        finally
        {
            if (File.Exists(plik)) File.Delete(plik);
        }
    }

    [Fact]
    public void Plik_reczny_zle_linie_pominiete_stol_12_nieznany_trwajaca_zwrot()
    {
        cfg.initStoly();
        // The first field groups rows into games, so rows sharing a tick value belong to one game.
        long t = new DateTime(2026, 1, 5, 18, 0, 0).Ticks;
        string plik = Path.GetTempFileName();
        File.WriteAllLines(plik, new[]
        {
            t + ";12;2026-01-05 18:00:01;startCount;godz1;60;30;",
            t + ";12;2026-01-05 18:40:00;refundCount;zatrzymany;40;10;ola",
            "zepsuta;3;2026-01-05 18:00:01;startCount;godz1;60;5;",
            (t + 1) + ";3;nie-data;startCount;godz1;60;5;",
            (t + 2) + ";3;2026-01-05 18:05:00;startCount",
            (t + 3) + ";15;2026-01-05 18:10:00;startCount;czasOtwarty;0;0;",
            (t + 3) + ";15;2026-01-05 19:00:00;stopCount;zatrzymany;50;25;",
            (t + 4) + ";1;2026-01-05 18:20:00;startCount;godz1;60;20;jan",
            (t + 4) + ";1;2026-01-05 19:10:00;updateCount;godz1_5;90;30;",
            (t + 5) + ";4;2026-01-05 19:20:00;startCount;czasOtwarty;-1;0;",
        });
        try
        {
            // The lines with a bad tick, a bad date or too few fields are skipped, and table 15 is
            // not configured, so its name is just the number.
            var gry = FormStat.sesje(plik);
            // Games come out in the order of the file.
            Assert.Equal(new[] { "Stół 12", "15", "Stół 1", "Stół 4" }, gry.ConvertAll(g => g.stol).ToArray());
            Assert.Equal(new object[] { "refundCount", 40, 10.0, "ola" }, new object[] { gry[0].zakonczenie, gry[0].minuty, gry[0].kwota, gry[0].uzytkownik });
            // Table 1 never stops, so it has no end and keeps the last update's 90 minutes and
            // 30.0.
            Assert.Null(gry[2].koniec);
            Assert.Equal(new object[] { "trwa", 90, 30.0, "jan" }, new object[] { gry[2].zakonczenie, gry[2].minuty, gry[2].kwota, gry[2].uzytkownik });
            // trwający czas otwarty: w wierszu startu -1 (bez limitu), liczony jako 0 minut
            Assert.Equal(new object[] { "trwa", 0 }, new object[] { gry[3].zakonczenie, gry[3].minuty });
            var razem = FormStat.podsumowanie(gry)[4];
            // Index 4 follows the four table rows, and the sums are 40 + 50 + 90 + 0 = 180 minutes
            // and 10 + 25 + 30 + 0 = 65.0.
            Assert.Equal(new object[] { "Razem", 4, 180, 65.0 }, new object[] { razem.stol, razem.sesje, razem.minuty, razem.kwota });
            // A missing file gives an empty list instead of an error.
            Assert.Empty(FormStat.sesje(plik + ".brak"));
        }
        finally
        {
            File.Delete(plik);
        }
    }
}
