/*
 * Runs a first start on a missing ini. Two LOAD calls build default tables, prices and one admin
 * account. Changed values are then saved, memory is cleared or overwritten, and LOAD must bring
 * them back.
 */
using System.IO;
using System.Reflection;
using BilardClock;
using Xunit;

public class StartTests
{
    [Fact]
    public void LoadOnMissingFileBuildsDefaultsAndSaveLoadGivesThemBack()
    {
        ADMIN.Config.FileName = @"CONFIGS\test_start.ini";
        string path = Path.Combine(ADMIN.PROCKI.exePathB, "CONFIGS", "test_start.ini");
        // The fixed file name is deleted before and after, so LOAD always meets a missing file.
        File.Delete(path);
        // pierwsze uruchomienie programu: klucza logoIsUsed jeszcze nie było
        typeof(cfg).GetField("logoIsUsed", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        try
        {
            cfg.LOAD();
            // Anuluj w ustawieniach czyta plik ponownie, zanim cokolwiek zapisano
            cfg.LOAD();
            // The defaults are logo.png beside the executable, 12 tables of 13 price steps,
            // 1-based names 'Stół n' and a single admin.
            Assert.Equal(ADMIN.PROCKI.exePathB + "logo.png", cfg.logoFile);
            Assert.Equal(12, cfg.stolList.Count);
            Assert.All(cfg.stolList, s => Assert.Equal(13, s.czasList.Count));
            Assert.Equal("Stół 1", cfg.getTableName(1));
            Assert.Equal("admin", Assert.Single(users.userList).userName);

            cfg.stolList[3].nazwa = "Snooker";
            cfg.stolList[3].czasList[2].kwota = 17.5;
            cfg.kolejnoscOUT[0] = 5;
            cfg.usePayments = true;
            cfg.SAVE();

            cfg.stolList.Clear();
            users.userList.Clear();
            cfg.kolejnoscOUT[0] = 1;
            cfg.usePayments = false;
            // Cleared and changed values mean these asserts can pass only from the file.
            cfg.LOAD();

            // getTableName takes the 1-based number, so 4 reads stolList[3].
            Assert.Equal("Snooker", cfg.getTableName(4));
            Assert.Equal(17.5, cfg.stolList[3].czasList[2].kwota);
            Assert.Equal(5, cfg.kolejnoscOUT[0]);
            Assert.True(cfg.usePayments);
            Assert.Equal("1234", Assert.Single(users.userList).password);
        }
        finally
        {
            // These fields are static, so they are put back for later tests.
            cfg.kolejnoscOUT[0] = 1;
            cfg.usePayments = false;
            File.Delete(path);
        }
    }
}
