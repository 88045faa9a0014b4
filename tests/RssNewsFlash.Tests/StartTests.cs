/*
 * Runs Program.Main inside each test and drives it with WinForms timers that tick inside its
 * message loop. The first test waits for the feed checker thread, records the tray icon and
 * whether the thread is running, opens the list window, exits through the menu and then reads the
 * settings file written at exit. The second test starts from a settings file that fails to load,
 * answers the message box, and checks that start-up ends before any checker runs and that the
 * rewritten file loads.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace RssNewsFlash.Tests;

public class StartTests
{
    [Fact]
    public void StartsInTheTrayAndWritesTheSettingsFileAtExitWithTheListWindowOpen()
    {
        using var box = new Sandbox();
        Icon trayIcon = null;
        bool checking = false;
        var exit = new Timer { Interval = 200 };
        exit.Tick += (s, e) =>
        {
            // chThread stays null until start-up has begun checking, so the tick waits for a later
            // one.
            if (FormMain.chThread == null) return;
            // Stopping first makes the exit run only once.
            exit.Stop();
            trayIcon = FormMain.MainForm.notifyIcon1.Icon;
            checking = FormMain.chThread.IsAlive;
            Ui.Raise(FormMain.MainForm, "簡易ブラウザBToolStripMenuItem_Click");
            // Under Mono the list window's wait for its worker never ended inside Application.Exit.
            Ui.Raise(FormMain.MainForm, "終了XToolStripMenuItem_Click");
        };
        exit.Start();
        using var guard = new Timer { Interval = 15000, Enabled = true };   // ends an exit that would hang
        guard.Tick += (s, e) => throw new System.TimeoutException("The exit did not end the message loop.");

        // Main returns only after the message loop ends, so the asserts below see the state the
        // exit left.
        Ui.Call(typeof(Program), "Main");

        Assert.True(checking);
        Assert.Contains(trayIcon, new[] { FormMain.normalIcon, FormMain.accessIcon, FormMain.warningIcon });
        var doc = new XmlDocument();
        doc.Load(box.SettingFile);
        // With the list window open at exit, the sandbox's language, a non-zero list width and
        // today's start date are all written.
        Assert.Equal("ja", ((XmlElement)doc.GetElementsByTagName("view")[0]).GetAttribute("language"));
        Assert.NotEqual("0", ((XmlElement)doc.GetElementsByTagName("formList")[0]).GetAttribute("width"));
        Assert.Equal(System.DateTime.Today.ToString("yyyy/MM/dd"), ((XmlElement)doc.GetElementsByTagName("license")[0]).GetAttribute("startDate"));
    }

    /// <summary>
    /// A null feed list writes an unclosed XML fragment; the other case writes well-formed XML
    /// whose check value is not usable, and both are expected to give the same load-failure
    /// message.
    /// </summary>
    [Theory]
    [InlineData(null, DialogResult.OK)]   // a file that is not XML
    [InlineData("<rss uri=\"http://a.test/\" check=\"maybe\"/>", DialogResult.No)]
    public void SettingsFileThatAsksForAnExitEndsTheStartAndIsRewrittenAtTheExit(string feeds, DialogResult answer)
    {
        using var box = new Sandbox();
        box.Write("setting.xml", feeds == null ? "<setting><broken" : SettingFiles.Settings(feeds));
        using var dialogs = new Dialogs { MessageBoxAnswer = answer };
        using var guard = new Timer { Interval = 10000, Enabled = true };   // ends an exit that would hang
        guard.Tick += (s, e) => throw new System.TimeoutException("The exit asked for at the start did not end the message loop.");

        Ui.Call(typeof(Program), "Main");

        Assert.StartsWith("設定ファイルの読み込みに失敗しました。", Assert.Single(dialogs.Messages));
        // chThread is still null, so the checker never started.
        Assert.Null(FormMain.chThread);
        // Load throws if the rewritten file is not well-formed XML, which fails the test.
        new XmlDocument().Load(box.SettingFile);   // the next start reads it
    }
}
