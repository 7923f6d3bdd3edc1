/*
 * Checks how PIN login and the cfg access checks decide who may reach tables, close the program
 * and open the menu. Each test gets a fresh instance whose constructor resets the static tables
 * and users, while the Form1 from the class fixture is shared by all of them. Checks that open a
 * keypad are answered by odpowiedzPIN, which is armed before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BilardClock;
using BilardClock.Users;
using Xunit;

public class MainFormFixture : IDisposable
{
    public Form1 Form = new Form1();

    public void Dispose()
    {
        Form.Dispose();
    }
}

public class AccessTests : IClassFixture<MainFormFixture>, IDisposable
{
    private readonly Form1 form;

    public AccessTests(MainFormFixture fixture)
    {
        form = fixture.Form;
        // The tables, users and current user are static, so each test rebuilds them; tables 1 and
        // 2 are flagged stolKD and useKD is switched on for these checks.
        cfg.initStoly();
        foreach (stol s in cfg.stolList) s.initCzasy();
        cfg.stolList[1].stolKD = true;
        cfg.stolList[2].stolKD = true;
        cfg.useKD = true;
        users.userList.Clear();
        users.userList.Add(new user("admin", "1234", true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true));
        users.userList.Add(new user("Anna", "5555", true, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false));
        users.userList.Add(new user("Piotr", "7777", true, false, false, true, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true));
        users.userList.Add(new user("Stary", "9999", false, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true));
        users.enumIDs();
        users.currentUser = null;
    }

    public void Dispose()
    {
        // Static state outlives the test, so the user is logged out and useKD is turned off for
        // other test classes.
        users.currentUser = null;
        cfg.useKD = false;
    }

    /// <summary>
    /// Answers the next PIN keypad the way a user does: types the PIN and confirms.
    /// </summary>
    private static void odpowiedzPIN(string pin)
    {
        // A WinForms timer ticks on the UI thread, so it still fires inside the modal loop of the
        // keypad opened by the next check; if no keypad is open yet it tries again 50 ms later,
        // and it stops after answering one so a later keypad is left alone.
        var t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            PIN okno = Application.OpenForms.OfType<PIN>().FirstOrDefault();
            if (okno == null) return;
            t.Stop();
            t.Dispose();
            okno.selectedPin = pin;
            // Setting DialogResult closes the modal keypad and hands the typed PIN back to the
            // waiting check.
            okno.DialogResult = DialogResult.Yes;
        };
        t.Start();
    }

    [Fact]
    public void LoggedInUserReachesOnlyTablesOfTheirRights()
    {
        Assert.True(users.logInUser(form, "5555"));
        Assert.Equal("Anna", users.currentUser.userName);
        Assert.True(cfg.accessToTable(form, 1));
        Assert.True(cfg.accessToTable(form, 2));
        Assert.False(cfg.accessToTable(form, 3, true));
    }

    [Fact]
    public void DisabledAccountAndUnknownPinDoNotLogIn()
    {
        Assert.False(users.logInUser(form, "9999"));
        Assert.False(users.logInUser(form, "0000"));
        Assert.Null(users.currentUser);
    }

    [Theory]
    [InlineData("1234", "001000000000", true)]
    [InlineData("7777", "011000000000", true)]
    [InlineData("7777", "000100000000", false)]
    [InlineData("5555", "010000000000", false)]
    public void ClosingNeedsAdminOrCloseRightWithEveryRunningTable(string pin, string stoly, bool wolno)
    {
        // The answer is armed first, since the check does not return while its keypad is open.
        odpowiedzPIN(pin);
        Assert.Equal(wolno, cfg.accessToClose(form, stoly));
    }

    [Theory]
    [InlineData("1234", true)]
    [InlineData("5555", false)]
    public void MenuIsForAdminsOnly(string pin, bool wolno)
    {
        odpowiedzPIN(pin);
        Assert.Equal(wolno, cfg.accesToMenu(form));
    }

    [Fact]
    public void LoggedInUserIsAskedAgainForTheMenu()
    {
        // Anna is already logged in, yet the menu check still opens the keypad; answering with the
        // admin PIN leaves admin as the current user.
        users.logInUser(form, "5555");
        odpowiedzPIN("1234");
        Assert.True(cfg.accesToMenu(form));
        Assert.True(users.currentUser.isAdmin);
    }
}
