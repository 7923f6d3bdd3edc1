/*
 * Checks the Lang translation store and the log controls. Keys are found after their spaces, line
 * breaks and slash are removed, and a combo box keeps its items when its texts are collected and
 * applied back. A language file saved by WriteLang is read again by InitLang, and an open
 * FullLogWindow stays equal to its myLogText. Lang keeps static state between tests, so each Lang
 * test resets it first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADMIN;
using RigAndLog_DORRARO.Controls;
using Xunit;

public class LangLogTests
{
    [Fact]
    public void GetText_KeyWithSpacesLineBreaksAndSlash_FindsValueUnderStrippedKey()
    {
        Lang.InitLang("");
        Lang.isBuildInLanguage = false;
        // The value is stored under the bare key, and both lookups below reach it through the
        // padded, slashed and line-broken form of that key.
        Lang.WriteValue("Okno", "ZapiszWczytaj", "Zapisz i wczytaj", true);
        var f = new Form { Name = "Okno" };

        Assert.Equal("Zapisz i wczytaj", Lang.getText("Okno", " Zapisz /\r\nWczytaj "));
        // The Form overload should take the section from the form's Name, so it gives the same
        // result as the string overload.
        Assert.Equal("Zapisz i wczytaj", Lang.getText(f, " Zapisz /\r\nWczytaj "));
    }

    [Fact]
    public void SetLanguage_ComboBoxCollected_KeepsItsItems()
    {
        Lang.InitLang("");
        Lang.isBuildInLanguage = false;
        var f = new Form { Name = "OknoListy" };
        var c = new ComboBox { Name = "lista" };
        c.Items.AddRange(new object[] { "jeden", "dwa" });
        f.Controls.Add(c);

        // Collects the form's texts into the language data and then applies them back, and the
        // combo box must still hold its two items afterwards.
        Lang.controlsToLangIni(f, null, true);
        Lang.setLanguage(f, null);

        Assert.Equal(new object[] { "jeden", "dwa" }, c.Items.Cast<object>());
    }

    [Fact]
    public void WriteLang_NewLanguageFile_IsReadBackByInitLang()
    {
        // The file sits in LANGUAGES beside the executable and is deleted first, so the test
        // starts from a language that does not exist yet.
        string plik = Path.Combine(PROCKI.exePathB, "LANGUAGES", "test-LL.ini");
        if (File.Exists(plik)) File.Delete(plik);
        try
        {
            Lang.InitLang("test-LL");
            Lang.WriteValue("Okno", "Powitanie", "Dzień dobry", true);
            Lang.WriteLang();

            // as Lang.LOAD does: the mode comes from the settings before the file is opened
            Lang.isBuildInLanguage = false;
            // Opens the same language again, so the value can only come from the file written just
            // above.
            Lang.InitLang("test-LL");

            Assert.Equal("Dzień dobry", Lang.getText("Okno", "Powitanie"));
        }
        finally
        {
            // Restores the state the other tests expect, even when an assertion fails.
            Lang.InitLang("");
            Lang.isBuildInLanguage = false;
            if (File.Exists(plik)) File.Delete(plik);
        }
    }

    [Fact]
    public void OpenFullWindow_StaysEqualToLog_AfterAddsAndTextSet()
    {
        var log = new myLogText();
        var flw = new FullLogWindow(log.Text);
        // flw is private, so reflection sets it, and the log then forwards both Add and Text
        // changes to this window.
        typeof(myLogText).GetField("flw", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(log, flw);
        flw.Show();
        try
        {
            log.Add("pierwszy");
            log.Add("drugi");
            log.Add("trzeci");
            Assert.Equal(log.Text, flw.textLog.Text);

            // Replacing the whole Text must reach the window too, not only appended lines.
            log.Text = "nowa treść\r\n";
            Assert.Equal(log.Text, flw.textLog.Text);
        }
        finally
        {
            flw.Close();
            log.Dispose();
        }
    }

    [Fact]
    public void FullWindow_CopyOfEmptyLog_DoesNotThrow()
    {
        using (var flw = new FullLogWindow(""))
        {
            // The handler is private, so it is invoked by reflection with a null sender, and
            // copying an empty log must not throw.
            typeof(FullLogWindow).GetMethod("copyToClipboardToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(flw, new object[] { null, EventArgs.Empty });
        }
    }
}
