/*
 * Tests the PROCKI date, text and window-size helpers and the AboutBox version check under the
 * pl-PL culture. The constructor switches the thread culture and points Config at a new ini in
 * CONFIGS named by a GUID. Dispose restores both and deletes that file, so settings written by one
 * test never reach another.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ADMIN;
using Xunit;

/// <summary>
/// PROCKI (daty, teksty Lang, rozmiary okien) i sprawdzanie wersji w AboutBox; w kulturze pl-PL.
/// </summary>
public class ProckiTests : IDisposable
{
    private readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
    private readonly string oldName = Config.FileName;
    /// <summary>
    /// The GUID gives each test instance its own settings file.
    /// </summary>
    private readonly string name = @"CONFIGS\test_" + Guid.NewGuid().ToString("N") + ".ini";

    public ProckiTests()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        Config.FileName = name;
    }

    public void Dispose()
    {
        Thread.CurrentThread.CurrentCulture = oldCulture;
        Config.FileName = oldName;
        // FileName is relative and uses backslashes, so it is appended to exePathB and converted
        // to the platform separator before deleting.
        File.Delete(PROCKI.exePathB + name.Replace('\\', Path.DirectorySeparatorChar));
    }

    [Fact]
    public void DateTimeToStrIsParsedBackByTryParse()
    {
        var dt = new DateTime(2026, 12, 13, 16, 5, 9, 123);
        // Without milliseconds the text is '2026-12-13 16:05:09', so it parses back 123 ms earlier
        // than dt, while the true flag keeps the milliseconds and round-trips exactly.
        string s = PROCKI.DateTimeToStr(dt, false, "-", ":", " ");
        Assert.Equal("2026-12-13 16:05:09", s);
        Assert.True(DateTime.TryParse(s, out DateTime back));
        Assert.Equal(dt.AddMilliseconds(-123), back);

        Assert.True(DateTime.TryParse(PROCKI.DateTimeToStr(dt, true, "-", ":", " "), out back));
        Assert.Equal(dt, back);
    }

    [Fact]
    public void StringToNonPrintingCharsUndoesLangCleanValue()
    {
        // cleanValue is private static, so it is reached by reflection, and it turns CRLF into a
        // backslash and n that StringToNonPrintingChars must turn back.
        MethodInfo clean = typeof(Lang).GetMethod("cleanValue", BindingFlags.NonPublic | BindingFlags.Static);
        string zapis = (string)clean.Invoke(null, new object[] { "Linia 1\r\nLinia 2" });
        Assert.Equal("Linia 1\\nLinia 2", zapis);
        Assert.Equal("Linia 1\r\nLinia 2", PROCKI.StringToNonPrintingChars(zapis));
    }

    [Fact]
    public void FormKeepsItsSizeAndPlaceBetweenRuns()
    {
        using (var f = new Form { Name = "TestForm", StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(40, 30, 420, 310) })
            PROCKI.saveFormSizeAndLog(f);
        Config.FileName = name; // następne odczyty z pliku

        using (var f = new Form { Name = "TestForm" })
        {
            PROCKI.loadFormSizeAndLog(f);
            Assert.Equal(new Rectangle(40, 30, 420, 310), f.Bounds);
        }
        // Rozmiar większy niż ekran nie wraca.
        Config.WriteValue("FORMS", "TestForm_Width", 100000);
        using (var f = new Form { Name = "TestForm", Size = new Size(300, 200) })
        {
            PROCKI.loadFormSizeAndLog(f);
            Assert.Equal(new Size(300, 200), f.Size);
        }
    }

    /// <summary>
    /// Null leaves the URL at local port 1, which is taken as no connection, and HTML content
    /// counts the same. The text 1.3 against 1.2 reports a newer version with its number, without
    /// the trailing CRLF, and 1.2 reports the latest.
    /// </summary>
    [Theory]
    [InlineData(null, AboutBox.txtBrakPolaczenia)]
    [InlineData("<html>brak</html>", AboutBox.txtBrakPolaczenia)]
    [InlineData("1.3\r\n", AboutBox.txtNowaWersja + "1.3")]
    [InlineData("1.2", AboutBox.txtNajnowsza)]
    public void AboutBoxVersionCheck(string plikWersji, string odpowiedz)
    {
        string url = "http://127.0.0.1:1/bilard_clock.ver";
        string plik = Path.GetTempFileName();
        try
        {
            if (plikWersji != null)
            {
                File.WriteAllText(plik, plikWersji);
                // The temp file is passed as a file URI, so it is read as the version file.
                url = new Uri(plik).AbsoluteUri;
            }
            Assert.Equal(odpowiedz, AboutBox.SprawdzWersje(url, new Version(1, 2, 0, 0)));
        }
        finally
        {
            File.Delete(plik);
        }
    }
}
