/*
 * Tests licence and credential handling in four cases: a feed password written by SaveSettings, a
 * registration key that is refused, a key saved under another machine name, and an expired trial
 * at start-up. The restart test stops the checker thread and closes the main form. It then runs
 * the static constructors of FormMain and Common again, so the second StartMain reads the same
 * settings file with fresh static state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace RssNewsFlash.Tests;

public class LicenceTests
{
    /// <summary>
    /// Loads the file again on each call, so it sees what SaveSettings has just written.
    /// </summary>
    private static XmlElement Element(string settingFile, string name)
    {
        var doc = new XmlDocument();
        doc.Load(settingFile);
        return (XmlElement)doc.GetElementsByTagName(name)[0];
    }

    [Fact]
    public void FeedPasswordIsSavedEncryptedAndFetchesWithItsCredentialsAfterARestart()
    {
        using var box = new Sandbox();
        box.Write("private.xml", Feeds.Rss2("Private", ("Members only", "http://private.test/1", null)));
        // The server is given a user:password pair. The feed is saved unchecked, so the
        // credentials and the tick are set on the statics below before anything is saved.
        using var server = new FeedServer(box.Dir, "alice:s3cret");
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("Private", server.Url + "private.xml", false)));
        var main = box.StartMain();
        FormMain.rssItems[0, 2] = "alice";
        FormMain.rssItems[0, 3] = "s3cret";
        FormMain.rssItemsCheck[0] = true;

        FormMain.SaveSettings();

        string pass = Element(box.SettingFile, "rss").GetAttribute("pass");
        // The saved attribute must be non-empty and must not contain the plain password.
        Assert.NotEqual("", pass);
        Assert.DoesNotContain("s3cret", pass);

        // A new start on the same settings file.
        FormMain.chThread.Abort();
        // After the checker thread is aborted, the form is closed and disposed and both type
        // initializers run again, so the next StartMain starts from freshly initialised statics.
        main.Close();
        main.Dispose();
        typeof(FormMain).TypeInitializer.Invoke(null, null);
        typeof(Common).TypeInitializer.Invoke(null, null);
        box.StartMain();

        // The credentials must come back in plain form. The pump then waits until the private
        // feed's item has reached the history.
        Assert.Equal(new[] { "alice", "s3cret" }, new[] { FormMain.rssItems[0, 2], FormMain.rssItems[0, 3] });
        Assert.True(Ui.PumpUntil(() => FormMain.historyItem[0, 0] == "Members only"));
    }

    [Fact]
    public void RegistrationRefusesAnInvalidKeyWithItsMessage()
    {
        using var box = new Sandbox();
        using var dialogs = new Dialogs();
        var form = new FormLicenseRegistration();
        form.Show();
        // A made-up key in the grouped format. The test expects exactly one message box, no
        // registration and no stored key.
        Ui.Field<TextBox>(form, "textBoxLicenseKey").Text = "ABCD-1234-EFGH-5678";

        Ui.Raise(form, "buttonRegister_Click");

        Assert.Equal(new[] { "無効なライセンスキーです。" }, dialogs.Messages);
        Assert.False(form.IsRegistered);
        Assert.Null(Common.licenseKey);
    }

    [Fact]
    public void KeySavedUnderAnotherMachineNameCountsAsNoLicence()
    {
        using var box = new Sandbox();
        // The key is encrypted with another machine name as the second argument, so on this
        // machine it is expected to count as no licence.
        string stored = ClassEncrypt.EncryptString("some text", "OTHER-PC");
        box.Write("setting.xml", SettingFiles.Settings("", license: $"<license cipherKey=\"{stored}\" startDate=\"{DateTime.Today:yyyy/MM/dd}\"/>"));

        box.StartMain();
        // Saving afterwards shows that the unusable key is dropped and not written back: cipherKey
        // comes out empty.
        FormMain.SaveSettings();

        Assert.Null(Common.licenseKey);
        Assert.Equal("", Element(box.SettingFile, "license").GetAttribute("cipherKey"));
    }

    [Fact]
    public void ExpiredTrialAsksToRegisterAndAnsweredNoStartsNoCheckerAndCloses()
    {
        using var box = new Sandbox();
        // A start date 40 days back lies past the 30-day trial. The Dialogs instance answers No to
        // the question that follows.
        box.Write("setting.xml", SettingFiles.Settings("", license: $"<license startDate=\"{DateTime.Today.AddDays(-40):yyyy/MM/dd}\"/>"));
        using var dialogs = new Dialogs { MessageBoxAnswer = DialogResult.No };
        using var guard = new Timer { Interval = 10000, Enabled = true };   // ends a run that would not close
        guard.Tick += (s, e) => FormMain.MainForm.Close();

        // Program.Main is invoked directly, so the trial check runs exactly as it does at launch.
        Ui.Call(typeof(Program), "Main");

        Assert.Contains("試用期間（30日間）が終了しました。", Assert.Single(dialogs.Messages));
        // After the No answer, the checker thread must never have been started.
        Assert.Null(FormMain.chThread);
        // A tray icon left visible ends the process in its finalizer under Mono.
        Assert.False(FormMain.MainForm.notifyIcon1.Visible);
    }
}
