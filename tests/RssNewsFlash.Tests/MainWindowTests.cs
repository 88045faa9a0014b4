/*
 * Starts the program in a sandbox against feeds that are written to local files or served by a
 * FeedServer. Each test then pumps the message loop until FormMain's static state shows the
 * expected result. The tests cover the first headline and the tray icon during a fetch, the
 * balloon display, the external program's arguments, today-only filtering under another date
 * separator, feed formats, the default filter, the unlicensed feed limit, speech and sound.
 * SettingFiles builds setting.xml in the layout the program reads and captures console output.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RssNewsFlash.Tests;

/// <summary>Settings files as the program writes them, with short timings: viewSecond 1, checks 600 minutes apart.</summary>
internal static class SettingFiles
{
    /// <summary>
    /// The bool is interpolated as True or False, the casing the tests expect back in saved files.
    /// Title and uri go in unescaped.
    /// </summary>
    public static string Rss(string title, string uri, bool check = true) =>
        $"<rss title=\"{title}\" uri=\"{uri}\" check=\"{check}\"/>";

    /// <summary>Every section ReadParameter reads; check adds attributes to &lt;check&gt; (title "" skips the flashing; no regularExpression, so the default applies).</summary>
    public static string Settings(string feeds, string check = "title=\"\"", string view = "type=\"1\"", string license = "") =>
        "<setting><items>" + feeds + "</items><view " + view + "/><font/><application/>" +
        "<check minutes=\"600\" viewSecond=\"1\" errorShow=\"False\" " + check + "/><ticker/><browser/>" + license + "</setting>";

    /// <summary>The text of the balloon the tray icon shows last (Mono draws it as a form).</summary>
    public static string BalloonText(string field = "text") =>
        Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "BalloonWindow")
            .Select(f => Ui.Field<string>(f, field)).LastOrDefault();

    /// <summary>Runs body with Console.Out captured (the speech stand-in writes there) and returns the lines.</summary>
    public static string[] ConsoleLines(Action<StringWriter> body)
    {
        // Console.Out is swapped for a StringWriter and restored in finally, so a failing body
        // leaves the console as it was.
        var saved = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try { body(writer); }
        finally { Console.SetOut(saved); }
        // Empty entries are dropped, so a trailing newline adds no blank line.
        return writer.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }
}

public class MainWindowTests
{
    [Fact]
    public void FirstPassAnnouncesTheNewestHeadlineAndTheTrayIconFollowsEachFetch()
    {
        using var box = new Sandbox();
        box.Write("slow.xml", Feeds.Rss2("Slow"));
        using var slow = new FeedServer(box.Dir);
        // Resetting Release is expected to hold the slow feed's response, so the icon can be
        // checked while that request is open.
        slow.Release.Reset();
        string news = box.Write("news.xml", Feeds.Rss2("News", ("Headline one", "http://news.test/1", null), ("Headline two", "http://news.test/2", null)));
        // missing.xml is never written, so the third feed's fetch fails and its path is expected
        // in errorMessage.
        string missing = Path.Combine(box.Dir, "missing.xml");
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news) + SettingFiles.Rss("Slow", slow.Url + "slow.xml") + SettingFiles.Rss("Gone", missing)));

        var main = box.StartMain();

        // The first pass must show "Headline one" with the form visible and the normal icon. Only
        // one history row is expected, so only a single headline is announced.
        Assert.True(Ui.PumpUntil(() => FormMain.paintMessage == "Headline one" && main.Visible));
        Assert.Same(FormMain.normalIcon, main.notifyIcon1.Icon);
        Assert.True(Ui.PumpUntil(() => slow.Requests == 1));
        // While the slow request is held, the icon must be the access icon. After release, the
        // failed third feed must leave the warning icon.
        Assert.Same(FormMain.accessIcon, main.notifyIcon1.Icon);
        slow.Release.Set();
        Assert.True(Ui.PumpUntil(() => main.notifyIcon1.Icon == FormMain.warningIcon));
        Assert.Equal(new[] { "Headline one", "http://news.test/1", "News" },
            new[] { FormMain.historyItem[0, 0], FormMain.historyItem[0, 1], FormMain.historyItem[0, 4] });
        Assert.Null(FormMain.historyItem[1, 0]);

        string error = Ui.Field<string>(typeof(FormMain), "errorMessage");
        Assert.Contains(missing, error);
        // A left click on the icon must show the stored error in the balloon and reset the icon to
        // normal.
        Ui.Raise(main, "notifyIcon1_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.Equal(error, SettingFiles.BalloonText());
        Assert.Same(FormMain.normalIcon, main.notifyIcon1.Icon);
    }

    [Fact]
    public void BalloonTypeShowsTheHeadlineUnderTheTitleText()
    {
        using var box = new Sandbox();
        string news = box.Write("news.xml", Feeds.Rss2("News", ("Balloon headline", "http://news.test/1", null)));
        // View type 2 selects the balloon. $T in the title setting becomes the feed title, so
        // "Flash [$T]" gives "Flash [News]".
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news), "title=\"Flash [$T]\"", "type=\"2\""));

        box.StartMain();

        Assert.True(Ui.PumpUntil(() => SettingFiles.BalloonText() == "Balloon headline"));
        Assert.Equal("Flash [News]", SettingFiles.BalloonText("title"));
    }

    [Fact]
    public void ExternalProgramGetsTheHeadlineAndTheLinkAsOneArgumentEach()
    {
        using var box = new Sandbox();
        string args = Path.Combine(box.Dir, "args.txt");
        // The script writes each argument it receives in brackets on its own line, so any
        // splitting or merging of arguments shows in the file.
        string script = box.Write("args.sh", "for a in \"$@\"; do echo \"[$a]\"; done > " + args + "\n");
        // The headline holds $U and double quotes. The expected first argument keeps both
        // literally, so $U inside the title is not replaced and the quotes do not split the
        // argument.
        string news = box.Write("news.xml", Feeds.Rss2("News", ("Costs $U \"5\"", "http://news.test/1", null)));
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news))
            .Replace("<application/>", $"<application use=\"True\" file=\"/bin/sh\" argument=\"{script} $M $U\"/>"));

        box.StartMain();

        // Waits for at least two lines, since the file may exist before the script has finished
        // writing it.
        Assert.True(Ui.PumpUntil(() => File.Exists(args) && File.ReadAllLines(args).Length >= 2));
        Assert.Equal(new[] { "[Costs $U \"5\"]", "[http://news.test/1]" }, File.ReadAllLines(args));
    }

    [Fact]
    public void TodayOnlyShowsTodaysItemWhateverTheDateSeparator()
    {
        using var box = new Sandbox();
        // Today's date in ISO form with a fixed time and offset; the other item is dated 2020.
        string today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "T09:00:00+09:00";
        string news = box.Write("news.xml", Feeds.Rss1("News", ("Old", "http://news.test/old", "2020-01-01T09:00:00+09:00"), ("Today", "http://news.test/today", today)));
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news), "title=\"\" todayOnly=\"True\""));
        // A culture with "." as its date separator becomes the default for threads started
        // meanwhile, and finally puts the default back.
        var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        culture.DateTimeFormat.DateSeparator = ".";
        bool shown;

        CultureInfo.DefaultThreadCurrentCulture = culture;
        try
        {
            box.StartMain();
            // Waits up to 5 s for any row to reach the history.
            shown = Ui.PumpUntil(() => FormMain.historyItem[0, 0] != null, 5000);
        }
        finally { CultureInfo.DefaultThreadCurrentCulture = null; }

        Assert.True(shown);
        // Only the item dated today may reach the history, so row 1 stays null.
        Assert.Equal("Today", FormMain.historyItem[0, 0]);
        Assert.Null(FormMain.historyItem[1, 0]);
    }

    [Fact]
    public void RssCheckItemReadsRss1Rss2AndAtomAndRefusesAnotherRoot()
    {
        using var box = new Sandbox();
        // Builds a FormMain without starting the program and gives it a fresh feed table, so
        // RssCheckItem can be called directly.
        using var main = new FormMain();
        FormMain.rssItems = new string[FormMain.rssItemsMax, 4];
        var work = new string[FormMain.itemMax, 3];
        // Writes the feed to the same file each time, points feed 0 at it, and returns the first
        // item's title, link and date plus the second item's link. work is reused, so the all-null
        // result for the HTML root also shows that earlier results are cleared.
        string[] Read(string feed)
        {
            FormMain.rssItems[0, 1] = box.Write("feed.xml", feed);
            FormMain.RssCheckItem(0, work);
            return new[] { work[0, 0], work[0, 1], work[0, 2], work[1, 1] };
        }

        // 2024-05-01T09:30:00+09:00, Wed, 01 May 2024 09:30:00 and 2024-05-01T09:30:00Z must all
        // become "2024/05/01  09:30" with two spaces. So the clock time is kept as written,
        // whatever offset it carries.
        var expected = new[] { "One", "http://a.test/1", "2024/05/01  09:30", null };
        Assert.Equal(expected, Read(Feeds.Rss1("F", ("One", "http://a.test/1", "2024-05-01T09:30:00+09:00"))));
        Assert.Equal(expected, Read(Feeds.Rss2("F", ("One", "http://a.test/1", "Wed, 01 May 2024 09:30:00"))));
        Assert.Equal(expected, Read(Feeds.Atom("F", ("One", "http://a.test/1", "2024-05-01T09:30:00Z"))));
        // An html root is refused: all four values are null, the format error is in errorMessage
        // and the icon is the warning icon.
        Assert.Equal(new string[4], Read("<html><title>One</title></html>"));
        Assert.Contains("不正なフィード形式です。", Ui.Field<string>(typeof(FormMain), "errorMessage"));
        Assert.Same(FormMain.warningIcon, main.notifyIcon1.Icon);
    }

    [Fact]
    public void DefaultRegularExpressionKeepsAnAdvertFromBeingShown()
    {
        using var box = new Sandbox();
        // "AD: Buy now" matches the default pattern ^AD:|^PR:, so only "Real news" reaches the
        // history.
        string news = box.Write("news.xml", Feeds.Rss2("News", ("AD: Buy now", "http://news.test/ad", null), ("Real news", "http://news.test/1", null)));
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news)));

        box.StartMain();

        Assert.True(Ui.PumpUntil(() => FormMain.historyItem[0, 0] != null));
        Assert.Equal("^AD:|^PR:", FormMain.regularExpression);
        Assert.Equal("Real news", FormMain.historyItem[0, 0]);
        Assert.Null(FormMain.historyItem[1, 0]);
    }

    [Fact]
    public void WithoutLicenceOnlyTheFirstThreeCheckedFeedsAreFetched()
    {
        using var box = new Sandbox();
        string news = box.Write("news.xml", Feeds.Rss2("News", ("Headline", "http://news.test/1", null)));
        // Five feeds all point at the same file, and the second is unchecked. The menu's check
        // below runs the pass.
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("A", news) + SettingFiles.Rss("Off", news, false) +
            SettingFiles.Rss("B", news) + SettingFiles.Rss("C", news) + SettingFiles.Rss("D", news), "title=\"\" startup=\"False\""));

        var main = box.StartMain();
        Ui.Raise(main, "更新チェックRToolStripMenuItem_Click");

        // firstViewFlg turning false is taken as the end of the pass.
        Assert.True(Ui.PumpUntil(() => !FormMain.firstViewFlg));
        // Articles are saved for A, B and C only. "Off" is unchecked, and D, the fourth checked
        // feed, is past the three fetched without a licence.
        Assert.Equal(new[] { true, false, true, true, false }, Enumerable.Range(0, 5).Select(i => FormMain.saveItems[i, 0, 1] != null));
    }

    [Fact]
    public void SpeechSpeaksTheHeadlineWithTheSavedVoiceAndAMiddleClickStopsIt()
    {
        using var box = new Sandbox();
        string news = box.Write("news.xml", Feeds.Rss2("News", ("Spoken headline", "http://news.test/1", null)));
        // speechApiMode 1 with a saved voice is expected to speak through the OneCore engine with
        // that voice.
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news),
            "title=\"\" speech=\"True\" speechApiMode=\"1\" speechVoiceNameNew=\"Microsoft David\""));
        FormMain main = null;
        bool spoken = false;

        var lines = SettingFiles.ConsoleLines(console =>
        {
            main = box.StartMain();
            // Waits for both the caption and the spoken line, since the speech may be written
            // after the text appears.
            spoken = Ui.PumpUntil(() => FormMain.paintMessage == "Spoken headline" &&
                console.ToString().Contains("[OneCore] speak (Microsoft David): Spoken headline"));
            // A middle-button MouseDown followed by Click is expected to stop the speech, clear
            // the caption and hide the form.
            Ui.Raise(main, "FormMain_MouseDown", new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0));
            Ui.Raise(main, "FormMain_Click");
        });

        Assert.True(spoken);
        // The stop line is looked for only after the first speak line, so a stop written before
        // speaking would not count.
        Assert.Contains("[OneCore] stop", lines.SkipWhile(l => !l.Contains("speak")));
        Assert.Null(FormMain.paintMessage);
        Assert.False(main.Visible);
    }

    [Fact]
    public void SpeechPicksTheEngineByModeAndFallsBackToItsDefaultVoice()
    {
        using var box = new Sandbox();

        var lines = SettingFiles.ConsoleLines(_ =>
        {
            // Mode 0 uses System.Speech with speechVoiceNameOld, and mode 1 uses OneCore with
            // speechVoiceNameNew. The last two calls pass a mode and a voice name that does not
            // exist, so each falls back to its engine's default voice.
            ClassTextToSpeech.InitializeSynthesizer();
            FormMain.speechApiMode = 0;
            FormMain.speechVoiceNameOld = "Microsoft Zira Desktop";
            ClassTextToSpeech.Speak("one");
            FormMain.speechApiMode = 1;
            FormMain.speechVoiceNameNew = "Microsoft David";
            ClassTextToSpeech.Speak("two");
            ClassTextToSpeech.Speak("three", 0, "Gone Voice");
            ClassTextToSpeech.Speak("four", 1, "Gone Voice");
        });

        Assert.Equal(new[]
        {
            "[System.Speech] speak (Microsoft Zira Desktop): one",
            "[OneCore] speak (Microsoft David): two",
            "[System.Speech] speak (Microsoft Haruka Desktop): three",
            "[OneCore] speak (Microsoft Ayumi): four",
        }, lines);
    }

    /// <summary>
    /// C library dup and dup2 copy and replace file descriptors; here they redirect descriptor 2
    /// and then restore it.
    /// </summary>
    [DllImport("libc")] private static extern int dup(int fd);
    [DllImport("libc")] private static extern int dup2(int fd, int fd2);

    [Fact]
    public void WithSoundOnTheHeadlineIsShownAndTheSoundFileIsPlayed()
    {
        using var box = new Sandbox();
        string news = box.Write("news.xml", Feeds.Rss2("News", ("Sound headline", "http://news.test/1", null)));
        // An empty file is enough, since only the logged path is checked.
        string sound = box.Write("arrive.wav", "");
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("News", news), $"title=\"\" sound=\"True\" soundFile=\"{sound}\""));
        string stderr = Path.Combine(box.Dir, "stderr.txt");
        bool shown;

        // The stand-in libwinmm.so writes to the process's native standard error (fd 2): point it at a file meanwhile.
        int savedErr = dup(2);
        // While the file is open, descriptor 2 points at it. The finally restores the saved
        // descriptor before the file is closed.
        using (var file = new FileStream(stderr, FileMode.Create))
        {
            dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
            try
            {
                box.StartMain();
                shown = Ui.PumpUntil(() => FormMain.historyItem[0, 0] == "Sound headline");
            }
            finally { dup2(savedErr, 2); }
        }

        Assert.True(shown);
        // The library is expected to log "PlaySound: " followed by the path.
        Assert.Contains("PlaySound: " + sound, File.ReadAllText(stderr));
    }
}
