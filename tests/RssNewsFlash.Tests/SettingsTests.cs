/*
 * Tests the settings dialog and the windows it leads to. The cases are feed list editing, the
 * 100-feed limit, view and operation settings, reordering, Cancel, warning icons, the display and
 * speech tests, startup registration, the About box and feed selection. OpenSettings shows a
 * FormSetting and waits for its load flag. Nested dialogs are answered by Dialogs handlers
 * registered before the click that opens them. Saved reads back the file that Update writes, and
 * the asserts also check FormMain's statics.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

namespace RssNewsFlash.Tests;

public class SettingsTests
{
    /// <summary>Opens the settings dialog (its Load runs as on the tray menu's Settings) and returns it.</summary>
    internal static FormSetting OpenSettings()
    {
        // Show runs Load. The pump waits up to 5 s for frmLoadFlg, so no test touches controls
        // before Load has filled them.
        var set = new FormSetting();
        set.Show();
        Ui.PumpUntil(() => Ui.Field<bool>(set, "frmLoadFlg"), 5000);
        return set;
    }

    private static T Get<T>(FormSetting set, string name) => Ui.Field<T>(set, name);

    /// <summary>The settings file's elements of that name.</summary>
    private static XmlElement[] Saved(string element)
    {
        // Reads Program.settingFile again on each call.
        var doc = new XmlDocument();
        doc.Load(Program.settingFile);
        return doc.GetElementsByTagName(element).Cast<XmlElement>().ToArray();
    }

    private static string[] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

    private static void AddFeed(FormSetting set, string url, string user = "", string password = "")
    {
        using var dialogs = new Dialogs().On<FormAddRss>(f =>
        {
            f.textBoxUrl.Text = url;
            // The user and password boxes are filled only if enabled, which ticking the
            // authentication box is expected to do. An empty user leaves the box unticked and both
            // fields empty.
            f.checkBoxNinsyo.Checked = user != "";
            f.textBoxUser.Text = f.textBoxUser.Enabled ? user : "";
            f.textBoxPassword.Text = f.textBoxPassword.Enabled ? password : "";
            Ui.Raise(f, "buttonOk_Click");
        });
        // Mono's WebBrowser loads no page, so RssOrHtmItemAdd waits its 30 s and adds the URL itself.
        Ui.Raise(set, "buttonAdd_Click");
    }

    [Fact]
    public void FeedIsAddedWithUserAndPasswordEditedMovedUncheckedDeletedAndSaved()
    {
        using var box = new Sandbox();
        using var server = new FeedServer(box.Dir);
        box.Write("a.xml", Feeds.Rss2("Feed A", ("A1", "http://a.example/1", null)));
        box.StartMain();
        var set = OpenSettings();
        var list = Get<ListView>(set, "listViewRss");

        // The list then holds the default feed plus "Feed A", the title read from the served feed.
        AddFeed(set, server.Url + "a.xml", "alice", "s3cret");
        Assert.Equal(new[] { "LormeRia", "Feed A" }, Rows(list));

        // Edit and Up act on the added row, which is expected to stay selected after adding. Up
        // moves it to the top and Down moves it back.
        using (new Dialogs().On<FormAddRss>(f => { f.textBoxSite.Text = "My A"; Ui.Raise(f, "buttonOk_Click"); }))
            Ui.Raise(set, "修正UToolStripMenuItem_Click");
        Ui.Raise(set, "buttonUp_Click");
        Assert.Equal(new[] { "My A", "LormeRia" }, Rows(list));
        Assert.True(list.Items[0].Selected);
        Ui.Raise(set, "buttonDown_Click");
        Assert.Equal(new[] { "LormeRia", "My A" }, Rows(list));
        Assert.True(list.Items[1].Selected);

        // The added row is unticked and only the default row is selected, so answering Yes deletes
        // the default row.
        list.Items[1].Checked = false;
        list.Items[1].Selected = false;
        list.Items[0].Selected = true;
        using (new Dialogs { MessageBoxAnswer = DialogResult.Yes })
            Ui.Raise(set, "削除DToolStripMenuItem_Click");
        Assert.Equal(new[] { "My A" }, Rows(list));
        // With one row left, neither Up nor Down can act, so both are disabled.
        Assert.False(Get<Button>(set, "buttonUp").Enabled || Get<Button>(set, "buttonDown").Enabled);
        var menu = Get<ContextMenuStrip>(set, "contextMenuStripRss");
        var edit = Get<ToolStripMenuItem>(set, "修正UToolStripMenuItem");
        // With no row selected, the context menu's Edit and Delete are disabled; selecting the row
        // enables Edit. The menu is closed each time so the next Show opens it again.
        menu.Show(list, Point.Empty);
        Assert.False(edit.Enabled || Get<ToolStripMenuItem>(set, "削除DToolStripMenuItem").Enabled);
        menu.Close();
        list.Items[0].Selected = true;
        menu.Show(list, Point.Empty);
        Assert.True(edit.Enabled);
        menu.Close();
        // Update saves one rss element with the new title, URL, user and check False. The password
        // is stored non-empty and not as plain text, while rssItems keeps it plain. A null
        // rssItems[1, 1] shows the deleted row left no second entry.
        Ui.Raise(set, "buttonUpdate_Click");

        var rss = Saved("rss").Single();
        Assert.Equal(new[] { "My A", server.Url + "a.xml", "alice", "False" }, new[] { "title", "uri", "user", "check" }.Select(rss.GetAttribute));
        Assert.NotEqual("", rss.GetAttribute("pass"));
        Assert.NotEqual("s3cret", rss.GetAttribute("pass"));
        Assert.Equal("s3cret", FormMain.rssItems[0, 3]);
        Assert.Equal("My A", FormMain.rssItems[0, 0]);
        Assert.Null(FormMain.rssItems[1, 1]);
    }

    [Fact]
    public void FullListDeletesWithoutLeftoversAndTakesNoFeedPastTheHundredth()
    {
        using var box = new Sandbox();
        using var server = new FeedServer(box.Dir);
        box.Write("a.xml", Feeds.Rss2("Feed A"));
        box.Write("b.xml", Feeds.Rss2("Feed B"));
        box.StartMain();
        // Fills the table to 100 unchecked entries, F0 to F99, pointing at files that do not
        // exist.
        for (int i = 0; i < 100; i++)
        {
            FormMain.rssItemsCheck[i] = false;
            FormMain.rssItems[i, 0] = "F" + i;
            FormMain.rssItems[i, 1] = Path.Combine(box.Dir, "f" + i);
        }
        var set = OpenSettings();
        var list = Get<ListView>(set, "listViewRss");

        list.Items[0].Selected = true;
        using (new Dialogs { MessageBoxAnswer = DialogResult.Yes })
            Ui.Raise(set, "削除DToolStripMenuItem_Click");
        // Deleting F0 must shift the rest up, leaving 99 rows, F1 to F99.
        Assert.Equal(Enumerable.Range(1, 99).Select(i => "F" + i), Rows(list));

        // Two links ticked in the feed selection dialog are added one after the other; the second finds the list full.
        using var dialogs = new Dialogs();
        // The first call fills row 100 with Feed A's title. The second finds the list full and
        // shows the single message.
        Ui.Call(set, "RssItemAdd", server.Url + "a.xml", "", "", "");
        Ui.Call(set, "RssItemAdd", server.Url + "b.xml", "", "", "");
        Assert.Equal(100, list.Items.Count);
        Assert.Equal("Feed A", list.Items[99].Text);
        Assert.Single(dialogs.Messages);
    }

    [Fact]
    public void ViewAndOperationSettingsAreAppliedAndSaved()
    {
        using var box = new Sandbox();
        box.StartMain();
        var set = OpenSettings();

        // As the font and colour dialogs leave them after OK.
        var fields = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(FormSetting).GetField("fontName", fields).SetValue(set, "DejaVu Sans");
        // fontSize is a float field, hence 18f; a value of another type would make SetValue throw.
        typeof(FormSetting).GetField("fontSize", fields).SetValue(set, 18f);
        typeof(FormSetting).GetField("fontColor", fields).SetValue(set, Color.Yellow);
        typeof(FormSetting).GetField("fuchiColor", fields).SetValue(set, Color.Blue);
        Get<RadioButton>(set, "radioButtonBalloon").Checked = true;
        Get<NumericUpDown>(set, "numericUpDownCheckMin").Value = 15;
        // Index 1 of the language combo is English, saved as "en".
        Get<ComboBox>(set, "comboBoxLanguage").SelectedIndex = 1;
        Ui.Raise(set, "buttonUpdate_Click");

        Assert.Equal(("DejaVu Sans", 18f, Color.Yellow, Color.Blue), (FormMain.fontName, FormMain.fontSize, FormMain.fontColor, FormMain.fuchiColor));
        // The balloon radio button maps to view type 2.
        Assert.Equal((2, 15, "en", false), (FormMain.viewMsgType, FormMain.checkMin, Program.language, LocalizationHelper.IsJapanese));
        var font = Saved("font")[0];
        // Colours are saved by name, and the size 18f is saved as "18".
        Assert.Equal(new[] { "DejaVu Sans", "18", "Yellow", "Blue" }, new[] { "name", "size", "color", "fuchiColor" }.Select(font.GetAttribute));
        Assert.Equal(new[] { "2", "en" }, new[] { "type", "language" }.Select(Saved("view")[0].GetAttribute));
        Assert.Equal("15", Saved("check")[0].GetAttribute("minutes"));
    }

    [Fact]
    public void ReorderedFeedsKeepTheirSavedArticles()
    {
        using var box = new Sandbox();
        string a = box.Write("a.xml", Feeds.Rss2("A", ("A1", "http://a.example/1", null)));
        string b = box.Write("b.xml", Feeds.Rss2("B", ("B1", "http://b.example/1", null)));
        // An empty regularExpression attribute leaves titles unfiltered.
        box.Write("setting.xml", "<setting><items><rss title=\"A\" uri=\"" + a + "\" check=\"True\"/><rss title=\"B\" uri=\"" + b +
            "\" check=\"True\"/></items><view/><font/><application/><check startup=\"False\" viewSecond=\"1\" title=\"\" " +
            "regularExpression=\"\"/><ticker/><browser/></setting>");
        box.StartMain();
        // The first pass only records the articles (no start-up display).
        Assert.True(Ui.PumpUntil(() => FormMain.saveItems[1, 0, 1] != null));

        var set = OpenSettings();
        // Up moves B above A and Update applies the new order. A's file then gains A2, and
        // refreshNowFlg asks for a check at once.
        Get<ListView>(set, "listViewRss").Items[1].Selected = true;
        Ui.Raise(set, "buttonUp_Click");
        Ui.Raise(set, "buttonUpdate_Click");
        box.Write("a.xml", Feeds.Rss2("A", ("A2", "http://a.example/2", null), ("A1", "http://a.example/1", null)));
        FormMain.refreshNowFlg = true;

        // Exactly one history change, with A2 on top, is expected only if A's saved articles moved
        // with A to its new index.
        Assert.True(Ui.PumpUntil(() => FormMain.historyVersion > 0));
        Assert.Equal("A2", FormMain.historyItem[0, 0]);
        Assert.Equal(1, FormMain.historyVersion);
    }

    [Fact]
    public void CancelAppliesNothing()
    {
        using var box = new Sandbox();
        box.StartMain();
        var set = OpenSettings();

        // Values are changed and then Cancel is pressed: checkMin stays 30, the feed stays
        // checked, the language stays ja, and no settings file is written.
        Get<NumericUpDown>(set, "numericUpDownCheckMin").Value = 15;
        Get<ListView>(set, "listViewRss").Items[0].Checked = false;
        Get<ComboBox>(set, "comboBoxLanguage").SelectedIndex = 1;
        Ui.Raise(set, "buttonCancel_Click");

        Assert.Equal((30, true, "ja", true), (FormMain.checkMin, FormMain.rssItemsCheck[0], Program.language, LocalizationHelper.IsJapanese));
        Assert.False(File.Exists(box.SettingFile));
    }

    [Fact]
    public void WarningsShowForShortIntervalsAndLongBalloons()
    {
        using var box = new Sandbox();
        box.StartMain();
        var set = OpenSettings();
        set.tabControl1.SelectedTab = Get<TabPage>(set, "tabPage3");
        var checkMin = Get<NumericUpDown>(set, "numericUpDownCheckMin");
        var viewSec = Get<NumericUpDown>(set, "numericUpDownViewSec");
        var checkMinWarning = Get<PictureBox>(set, "pictureBoxWarningCheckMin");
        var viewSecWarning = Get<PictureBox>(set, "pictureBoxWarningViewSec");

        // The interval warning shows below 10 minutes: 9 shows it and 10 hides it.
        checkMin.Value = 9;
        Assert.True(checkMinWarning.Visible);
        checkMin.Value = 10;
        Assert.False(checkMinWarning.Visible);

        // 31 seconds warns only with the balloon display; 30 stays within the limit even then.
        viewSec.Value = 31;
        Assert.False(viewSecWarning.Visible);
        Get<RadioButton>(set, "radioButtonBalloon").Checked = true;
        Assert.True(viewSecWarning.Visible);
        viewSec.Value = 30;
        Assert.False(viewSecWarning.Visible);
    }

    [Fact]
    public void ViewTestShowsTheDialogsCaptionAndLeavesTheSavedSettings()
    {
        using var box = new Sandbox();
        // One unchecked feed at a file that does not exist, so the checker has nothing to fetch.
        box.Write("setting.xml", SettingFiles.Settings(SettingFiles.Rss("Off", box.Dir + "/off.xml", false)));
        box.StartMain();
        Ui.PumpUntil(() => false, 500);   // the checker's first pass (nothing to fetch) ends by hiding the caption
        var set = OpenSettings();
        typeof(FormSetting).GetField("fontColor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(set, Color.Yellow);
        (string message, Color color, bool visible) shown = default;
        // The timer is expected to fire while the view test is showing. It records the caption,
        // colour and visibility, then stops so it records only once.
        using var look = new System.Windows.Forms.Timer { Interval = 500, Enabled = true };
        look.Tick += (s, e) => { look.Stop(); shown = (FormMain.paintMessage, FormMain.fontColor, FormMain.MainForm.Visible); };

        Ui.Raise(set, "buttonViewTest_Click");

        // During the test, the yellow chosen in the dialog is shown. Afterwards the saved white is
        // back and the caption is cleared.
        Assert.Equal(("これは速報表示のテストです。", Color.Yellow, true), shown);
        Assert.Equal(Color.White, FormMain.fontColor);
        Assert.Null(FormMain.paintMessage);
    }

    [Fact]
    public void SpeechTestButtonSpeaksTheSampleWithTheChosenEngineAndVoice()
    {
        using var box = new Sandbox();
        box.StartMain();
        var set = OpenSettings();
        // Speech on, engine index 1 and a voice chosen in the combo. The last console line must be
        // the resource sample spoken by that engine and voice.
        Get<CheckBox>(set, "checkBoxSpeech").Checked = true;
        Get<ComboBox>(set, "comboBoxSpeechApi").SelectedIndex = 1;
        Get<ComboBox>(set, "comboBoxSpeechVoice").SelectedItem = "Microsoft David";

        var lines = SettingFiles.ConsoleLines(_ => Ui.Raise(set, "buttonSpeechTest_Click"));

        Assert.Equal("[OneCore] speak (Microsoft David): " + Properties.Resources.SettingOperationSpeechTestSample, lines.Last());
    }

    [Fact]
    public void StartupBoxRegistersAndRemovesTheProgram()
    {
        using var box = new Sandbox();
        box.StartMain();
        // The Run key under the current user. Its RssNewsFlash value is read first and written
        // back in finally, because the test unregisters it.
        const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
        object before = Registry.CurrentUser.OpenSubKey(run)?.GetValue("RssNewsFlash");
        StartupHelper.Unregister("RssNewsFlash");
        try
        {
            var set = OpenSettings();
            var startup = Get<CheckBox>(set, "checkBoxAddStartup");
            // After unregistering, the box must start unticked. Ticking and unticking it must
            // register and remove the entry at once.
            Assert.False(startup.Checked);

            startup.Checked = true;
            Assert.True(StartupHelper.IsRegistered());
            startup.Checked = false;
            Assert.False(StartupHelper.IsRegistered());
        }
        finally
        {
            if (before != null)
                using (var key = Registry.CurrentUser.CreateSubKey(run)) key.SetValue("RssNewsFlash", before);
        }
    }

    [Fact]
    public void VersionMenuOpensOneAboutBoxWithNameAndVersion()
    {
        using var box = new Sandbox();
        var main = box.StartMain();
        // A modal box would block the click: close it so the test fails instead of hanging.
        using var guard = new Dialogs().On<AboutBox>(f => { if (f.Modal) f.Close(); });

        // The menu is clicked twice, and afterwards exactly one About box must be open and
        // visible.
        Ui.Raise(main, "バージョン情報AToolStripMenuItem_Click");
        Ui.Raise(main, "バージョン情報AToolStripMenuItem_Click");

        var about = Application.OpenForms.OfType<AboutBox>().Single();
        Assert.True(about.Visible);
        Assert.Equal("バージョン情報", about.Text);
        Assert.Equal("RSS News Flash", Ui.Field<Label>(about, "labelProductName").Text);
        // The version label must contain the assembly's version.
        Assert.Contains(typeof(FormMain).Assembly.GetName().Version.ToString(), Ui.Field<Label>(about, "labelVersion").Text);
    }

    [Fact]
    public void SelectRssReturnsTheCheckedUrls()
    {
        using var box = new Sandbox();
        string[] urls = { "http://127.0.0.1/rss1", "http://127.0.0.1/rss2", "http://127.0.0.1/atom" };
        // The list is filled before ShowDialog. The handler ticks the first and third links and
        // presses OK, so CheckedItems then holds those two in order.
        var fsr = new FormSelectRss();
        fsr.checkedListBoxRss.Items.AddRange(urls);

        using (new Dialogs().On<FormSelectRss>(f =>
        {
            f.checkedListBoxRss.SetItemChecked(0, true);
            f.checkedListBoxRss.SetItemChecked(2, true);
            Ui.Raise(f, "buttonOk_Click");
        }))
            Assert.Equal(DialogResult.OK, fsr.ShowDialog());

        Assert.Equal(new[] { urls[0], urls[2] }, fsr.checkedListBoxRss.CheckedItems.Cast<string>());
    }
}
