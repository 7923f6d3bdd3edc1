/*
 * Exercises the ADMIN Config INI store and the Log writer against real files under the program
 * folder. Each test points Config.FileName at a fresh, uniquely named file and switches the thread
 * to Polish culture, and the dispose step restores both and deletes the file. Values are written,
 * the copy in memory is dropped and everything is read back from disk; the log test swaps the log
 * folder and the USELogs switch the same way and restores them in finally.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using ADMIN;
using Xunit;

/// <summary>
/// The rules the program's INI config and log rest on.
/// </summary>
public class AdminConfigTests : IDisposable
{
    private readonly string oldName = Config.FileName;
    /// <summary>
    /// A new GUID for each test instance keeps repeated or parallel runs from sharing one file.
    /// </summary>
    private readonly string name = @"CONFIGS\test_" + Guid.NewGuid().ToString("N") + ".ini";
    private readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;

    /// <summary>
    /// The stored name uses backslashes, so they become the platform separator before it is joined
    /// to the program folder.
    /// </summary>
    private string path => PROCKI.exePathB + name.Replace('\\', Path.DirectorySeparatorChar);

    public AdminConfigTests()
    {
        Config.FileName = name;
        // Polish culture writes 0,5 for 0.5: the INI must not depend on it.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
    }

    public void Dispose()
    {
        Thread.CurrentThread.CurrentCulture = oldCulture;
        Config.FileName = oldName;
        if (File.Exists(path)) File.Delete(path);
    }

    [Fact]
    public void Values_survive_a_reload_from_disk()
    {
        string xml = "<stoly>\r\n  <stol nazwa=\"Stół 1\">a\\nb\\</stol>\n</stoly>";
        string pins = "<user><userName>admin</userName><pass>4321</pass></user>";
        Color argb = Color.FromArgb(128, 192, 64, 0);

        Config.WriteValue("s", "str", "Zegar = bilard ąę");
        Config.WriteValue("s", "bool", true);
        Config.WriteValue("s", "int", -42);
        Config.WriteValue("s", "dbl", 0.1 + 0.2);
        Config.WriteValue("s", "named", Color.Red);
        Config.WriteValue("s", "argb", argb);
        Config.WriteMultiLineValue("s", "xml", xml);
        Config.WriteEncryptedValue("s", "users", pins);

        Config.FileName = name; // drops the copy in memory: what follows comes from the file

        // Section and key are matched without regard to case: they were written as s and str.
        Assert.Equal("Zegar = bilard ąę", Config.ReadValue("S", "STR", "def"));
        Assert.True(Config.ReadBoolValue("s", "bool", false));
        Assert.Equal(-42, Config.ReadIntValue("s", "int", 0));
        // 0.1 + 0.2 is 0.30000000000000004; equality needs every digit to survive, written without
        // the Polish decimal comma.
        Assert.Equal(0.1 + 0.2, Config.ReadDoubleValue("s", "dbl", 0));
        Assert.Equal(Color.Red, Config.ReadColorValue("s", "named", Color.Blue));
        Assert.Equal(argb, Config.ReadColorValue("s", "argb", Color.Blue));
        // The text holds a CRLF, a bare LF, a literal backslash-n and a trailing backslash, and
        // must come back unchanged.
        Assert.Equal(xml, Config.ReadMultiLineValue("s", "xml", ""));
        Assert.Equal(pins, Config.ReadEncryptedValue("s", "users", ""));

        string file = File.ReadAllText(path);
        Assert.DoesNotContain("4321", file);
        Assert.DoesNotContain("admin", file);
    }

    [Fact]
    public void Missing_or_unreadable_value_gives_the_default()
    {
        Config.WriteValue("s", "bad", "abc");
        // 300 lies outside the 0..255 range of a colour channel, so this must read as the default.
        Config.WriteValue("s", "badColor", "300,0,0,0");

        Assert.Equal("def", Config.ReadValue("s", "missing", "def"));
        Assert.Equal("def", Config.ReadMultiLineValue("s", "missing", "def"));
        Assert.True(Config.ReadBoolValue("s", "bad", true));
        Assert.Equal(7, Config.ReadIntValue("s", "bad", 7));
        Assert.Equal(1.5, Config.ReadDoubleValue("s", "bad", 1.5));
        Assert.Equal(Color.Blue, Config.ReadColorValue("s", "bad", Color.Blue));
        Assert.Equal(Color.Blue, Config.ReadColorValue("s", "badColor", Color.Blue));
        // Plain text where a cipher is expected must not come back as the value.
        Assert.Equal("def", Config.ReadEncryptedValue("s", "bad", "def"));
    }

    [Fact]
    public void Log_writes_todays_file_and_deleteOldLogs_removes_only_old_ones()
    {
        string oldSub = Log.logSubFolder;
        bool oldUse = INIT.USELogs;
        Log.logSubFolder = @"LOGS\test_" + Guid.NewGuid().ToString("N");
        string dir = PROCKI.exePathB + Log.logSubFolder.Replace('\\', Path.DirectorySeparatorChar);
        try
        {
            INIT.USELogs = true;
            Log.Add("wpis testowy");
            string today = Path.Combine(dir, DateTime.Today.ToString("yyyy-MM-dd") + ".log");
            // The leading space matters: the entry text follows whatever prefix Log.Add writes on
            // the line.
            Assert.Contains(" wpis testowy", File.ReadAllText(today));

            // With a 90-day limit, the file named for 91 days ago goes by its name, the one named
            // for 10 days ago stays, and inny.log, whose name is no date, goes because its write
            // time is set 200 days back.
            string oldByName = Path.Combine(dir, DateTime.Today.AddDays(-91).ToString("yyyy-MM-dd") + ".log");
            string recentByName = Path.Combine(dir, DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + ".log");
            string oldByDate = Path.Combine(dir, "inny.log");
            foreach (string f in new[] { oldByName, recentByName, oldByDate }) File.WriteAllText(f, "x");
            File.SetLastWriteTime(oldByDate, DateTime.Now.AddDays(-200));

            Log.deleteOldLogs(90);

            Assert.False(File.Exists(oldByName));
            Assert.False(File.Exists(oldByDate));
            Assert.True(File.Exists(recentByName));
            Assert.True(File.Exists(today));
        }
        finally
        {
            Log.logSubFolder = oldSub;
            INIT.USELogs = oldUse;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
