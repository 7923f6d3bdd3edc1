/*
 * Drives the Kwota, SkrocCzas and PIN dialogs as a user would, clicking their buttons through
 * klik, which finds a button by name anywhere in the form's control tree. The constructor rebuilds
 * the static tables and sets Form1.isNow, which the SkrocCzas test then moves forward to make time
 * pass, so each test starts from the same state.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BilardClock;
using BilardClock.Controls;
using BilardClock.Users;
using Xunit;

/// <summary>
/// Kwota, SkrocCzas and the PIN keypad, driven through their own buttons.
/// </summary>
public class DialogTests
{
    public DialogTests()
    {
        cfg.initStoly();
        foreach (stol s in cfg.stolList) s.initCzasy();
        Form1.isNow = DateTime.Now;
    }

    private static void klik(Form f, string name)
    {
        ((Button)f.Controls.Find(name, true)[0]).PerformClick();
    }

    [Theory]
    [InlineData("", false, 0)]
    [InlineData("12 zł", false, 0)]
    [InlineData("12,5", true, 12.5)]
    [InlineData("12.5", true, 12.5)]
    public void Kwota_EmptyOrNonNumericRefused_CommaOrDotAccepted(string tekst, bool ok, double kwota)
    {
        using (var f = new Kwota(1, 7.0))
        {
            Assert.Equal(ok, f.ustawKwote(tekst));
            // A refused text leaves kwota at 0, and both decimal separators give 12.5.
            Assert.Equal(kwota, f.kwota);
        }
    }

    [Fact]
    public void Kwota_OpenTime_OkTakesHoursPlayedTimesTheTablesHourlyPrice()
    {
        CultureInfo old = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        // Table ID 2 takes its prices from stolList[1]. 100 minutes are 100/60 h, and times 13
        // that gives 21.666…, expected as 21.67.
        cfg.stolList[1].czasOtwCenaZaH = 13;
        try
        {
            using (var f = new Kwota(2, TimeSpan.FromMinutes(100)))
            {
                f.Show();
                klik(f, "xButtonOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(21.67, f.kwota);
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = old;
        }
    }

    [Fact]
    public void SkrocCzas_FortyMinutesLeftOfAnHour_CancelsThirtyAndRefundsTheirPrice()
    {
        var clock = new SevenClock { ID = 2 };
        clock.startCount(typyCzasu.godz1, 0, true);
        // Moving isNow 20 minutes past the start leaves 40 of the 60 minutes; the dialog is
        // expected to cancel 30 and refund the table's min30 price.
        Form1.isNow = Form1.isNow.AddMinutes(20);

        using (var f = new SkrocCzas(clock))
        {
            Assert.Equal(30, f.kasowaneMinuty);
            Assert.Equal(cfg.stolList[1].czasList[(int)typyCzasu.min30].kwota, f.kasa);
        }
    }

    [Theory]
    [InlineData(true, DialogResult.Yes)]
    [InlineData(false, DialogResult.OK)]
    public void Pin_DigitsDeleteOk_GiveTypedPinAndResult(bool accessControl, DialogResult expected)
    {
        using (PIN f = accessControl ? new PIN(PIN.PINMode.accessControll) : new PIN())
        {
            f.Show();
            klik(f, "xButtonOK");
            // Pressing OK with nothing typed must not close the keypad.
            Assert.Equal(DialogResult.None, f.DialogResult);

            foreach (string b in new[] { "xButton5", "xButton0", "xButton7", "xButtonDel", "xButton9" })
            {
                klik(f, b);
            }
            klik(f, "xButtonOK");

            // Del removed the 7, so 5, 0, 9 remain; access-control mode confirms with Yes, the
            // default mode with OK.
            Assert.Equal("509", f.selectedPin);
            Assert.Equal(expected, f.DialogResult);
        }
    }
}
