/*
 * Checks that the language chosen in the settings dialog reaches the tray menu texts and the tab
 * captions of a newly built settings dialog. ChooseLanguage registers a Dialogs handler for
 * FormSetting before it raises the tray menu's Settings handler, because the dialog opens inside
 * that call. TrayMenu and NewSettingsTabs then read the visible texts back, and the test switches
 * to English and back to Japanese.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RssNewsFlash.Tests;

public class LanguageTests
{
    /// <summary>Tray menu Settings: picks the language (0 Japanese, 1 English) and presses OK.</summary>
    private static void ChooseLanguage(FormMain main, int index)
    {
        // The handler has to exist before the click below opens the dialog; with using var, its
        // scope ends when this method returns.
        using var dialogs = new Dialogs().On<FormSetting>(f =>
        {
            Ui.Field<ComboBox>(f, "comboBoxLanguage").SelectedIndex = index;
            Ui.Raise(f, "buttonOk_Click");
        });
        Ui.Raise(main, "設定SToolStripMenuItem_Click");
    }

    /// <summary>The tray menu's texts after a right-click on the icon.</summary>
    private static string[] TrayMenu(FormMain main)
    {
        // The right-button MouseUp on the icon is raised first, so the item texts are read after
        // the icon's handler has dealt with the menu.
        Ui.Raise(main, "notifyIcon1_MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        return new[] { "設定SToolStripMenuItem", "バージョン情報AToolStripMenuItem", "終了XToolStripMenuItem" }
            .Select(name => Ui.Field<ToolStripMenuItem>(main, name).Text).ToArray();
    }

    private static string[] NewSettingsTabs()
    {
        using var set = new FormSetting();
        // A new FormSetting is built on each call, so its tab captions show the language in effect
        // now and not those of an earlier dialog.
        return set.tabControl1.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
    }

    [Fact]
    public void LanguageChosenInSettingsReachesTrayMenuAndSettingsDialog()
    {
        using var box = new Sandbox();
        var main = box.StartMain();

        // Index 1 is English and index 0 switches back to Japanese, so the second pair of asserts
        // shows the change can also be undone.
        ChooseLanguage(main, 1);
        Assert.Equal(new[] { "Settings(&S)...", "About(&A)...", "Exit(&X)" }, TrayMenu(main));
        Assert.Equal(new[] { "RSS", "View", "Operation", "Browser", "Startup" }, NewSettingsTabs());

        ChooseLanguage(main, 0);
        Assert.Equal(new[] { "設定(&S)...", "バージョン情報(&A)...", "終了(&X)" }, TrayMenu(main));
        Assert.Equal(new[] { "RSS", "表示", "動作", "ブラウザ", "起動" }, NewSettingsTabs());
    }
}
