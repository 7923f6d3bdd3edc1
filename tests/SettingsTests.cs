/*
 * Checks that values entered in FormCfg survive OK, a save and a fresh cfg.LOAD, and that userForm
 * and users enforce the account rules. Each test works on its own ini in CONFIGS named by a GUID,
 * which Dispose deletes after restoring the old name. Private controls and click handlers are
 * reached by reflection through Pole and Klik, with a null sender and empty EventArgs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ADMIN;
using ADMIN.SERIAL_PORT;
using BilardClock;
using BilardClock.Users;
using Xunit;

/// <summary>
/// Ustawienia (FormCfg) zapisane i odczytane przez cfg.LOAD; reguły kont w users i userForm.
/// </summary>
public class SettingsTests : IDisposable
{
    private readonly string oldName = Config.FileName;
    private readonly string name = @"CONFIGS\test_" + Guid.NewGuid().ToString("N") + ".ini";

    public SettingsTests()
    {
        Config.FileName = name;
    }

    public void Dispose()
    {
        Config.FileName = oldName;
        string path = PROCKI.exePathB + name.Replace('\\', Path.DirectorySeparatorChar);
        // The file only exists if the test saved something, so it is checked before deleting.
        if (File.Exists(path)) File.Delete(path);
    }

    private static T Pole<T>(object o, string pole)
    {
        return (T)o.GetType().GetField(pole, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    private static void Klik(object o, string metoda)
    {
        o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
    }

    [Fact]
    public void OK_w_FormCfg_zapisuje_to_co_cfg_LOAD_odczytuje_po_restarcie()
    {
        cfg.LOAD();
        // Loads the settings and port configuration, so the form opens filled from this test's
        // file.
        SerialPortCFG.ReadCFG();
        using (FormCfg f = new FormCfg())
        {
            DataGridView stoly = Pole<DataGridView>(f, "dataGridViewStoly");
            DataGridView czasy = Pole<DataGridView>(f, "dataGridViewCzasy");
            stoly.Rows[3].Cells[1].Value = "Karambol";
            stoly.Rows[11].Cells[2].Value = false;
            // Grid rows are tables by index, and the asserts after reload show column 1 is the
            // name, 2 the active flag and 6 the open-time hourly price.
            stoly.Rows[2].Cells[6].Value = 7.5;
            // Ceny stołu 3, potem przejście na stół 1: kopia stołu 3 musi zostać.
            stoly.CurrentCell = stoly.Rows[2].Cells[1];
            czasy.Rows[4].Cells[1].Value = false;
            czasy.Rows[6].Cells[2].Value = 0.0;
            // Moving to table 1 switches the price grid, and table 3's copy, with step 4 inactive
            // and step 6 at 0.0, must still be saved, while table 1's step 6 keeps 30.0.
            stoly.CurrentCell = stoly.Rows[0].Cells[1];
            Pole<CheckBox>(f, "checkBoxUseKD").Checked = true;
            Pole<Button[]>(f, "kolory")[2].BackColor = Color.FromArgb(1, 2, 3);
            Pole<NumericUpDown[]>(f, "wyjscia")[0].Value = 12;
            Pole<ComboBox>(f, "comboBoxPort").Text = "/dev/ttyUSB0";
            // OK saves everything and closes the form with DialogResult OK.
            Klik(f, "xButtonOK_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        cfg.initStoly();
        cfg.useKD = false;
        SerialPortCFG.PortName = "";
        // Memory is reset first, so the asserts below can only pass if LOAD reads the values back
        // from the file.
        Config.FileName = name; // następny odczyt z pliku
        cfg.LOAD();
        SerialPortCFG.ReadCFG();

        Assert.Equal("Karambol", cfg.stolList[3].nazwa);
        Assert.False(cfg.stolList[11].aktywny);
        Assert.Equal(7.5, cfg.stolList[2].czasOtwCenaZaH);
        Assert.False(cfg.stolList[2].czasList[4].aktywny);
        Assert.Equal(0.0, cfg.stolList[2].czasList[6].kwota);
        Assert.Equal(30.0, cfg.stolList[0].czasList[6].kwota);
        Assert.True(cfg.useKD);
        // The colours are compared as ARGB numbers.
        Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), cfg.colorBezLimituMinuty.ToArgb());
        Assert.Equal(12, cfg.kolejnoscOUT[0]);
        Assert.Equal("/dev/ttyUSB0", SerialPortCFG.PortName);
    }

    [Fact]
    public void Pierwsza_edycja_admina_po_LOAD_nie_jest_odrzucana()
    {
        users.LOAD();
        using (userForm f = new userForm(0))
        {
            // Confirming the default account unchanged right after LOAD must be accepted.
            Klik(f, "xButtonOK_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
    }

    /// <summary>
    /// Only the last case adds an account. A PIN that belongs only to a disabled account is
    /// allowed. An empty name, a PIN under four characters, a name equal to ADMIN in any case, or a
    /// PIN in use is refused and leaves DialogResult None.
    /// </summary>
    [Theory]
    [InlineData("", "5678", true, false)]      // pusta nazwa
    [InlineData("Jan", "567", true, false)]    // PIN krótszy niż 4
    [InlineData("ADMIN", "5678", true, false)] // nazwa zajęta, wielkość liter bez znaczenia
    [InlineData("Jan", "1234", true, false)]   // PIN zajęty
    [InlineData("Jan", "1234", false, true)]   // PIN konta wyłączonego się nie liczy
    public void userForm_dodaje_konto_tylko_gdy_spelnia_reguly(string nazwa, string pin, bool adminAktywny, bool dodane)
    {
        users.LOAD();
        // Enables or disables the default account, whose PIN the cases reuse.
        users.userList[0].enabled = adminAktywny;
        using (userForm f = new userForm())
        {
            Pole<TextBox>(f, "xTextUserName").Text = nazwa;
            Pole<TextBox>(f, "xTextPass").Text = pin;
            Klik(f, "xButtonOK_Click");
            Assert.Equal(dodane ? DialogResult.OK : DialogResult.None, f.DialogResult);
        }
        // LOAD leaves one account, so an accepted add gives two.
        Assert.Equal(dodane ? 2 : 1, users.userList.Count);
    }

    [Fact]
    public void deleteUser_numeruje_od_nowa_i_konto_zachowuje_swoja_nazwe()
    {
        users.LOAD();
        users.userList.Add(new user { userName = "Jan", password = "1111", enabled = true });
        users.userList.Add(new user { userName = "Ewa", password = "2222", enabled = true });
        users.enumIDs();
        // Jan and Ewa get IDs 1 and 2, and deleting 1 renumbers Ewa to 1, so her name must not
        // count as taken when checked with her own new ID.
        users.deleteUser(1);
        Assert.False(users.isUserNameExists("Ewa", 1));
    }
}
