using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace RssNewsFlash.Tests;

public class StartTests
{
    [Fact]
    public void StartsInTheTrayAndWritesTheSettingsFileAtExit()
    {
        using var box = new Sandbox();
        Icon trayIcon = null;
        bool checking = false;
        var exit = new Timer { Interval = 200 };
        exit.Tick += (s, e) =>
        {
            if (FormMain.chThread == null) return;
            exit.Stop();
            trayIcon = FormMain.MainForm.notifyIcon1.Icon;
            checking = FormMain.chThread.IsAlive;
            Ui.Raise(FormMain.MainForm, "終了XToolStripMenuItem_Click");
        };
        exit.Start();

        Ui.Call(typeof(Program), "Main");

        Assert.True(checking);
        Assert.Contains(trayIcon, new[] { FormMain.normalIcon, FormMain.accessIcon, FormMain.warningIcon });
        var doc = new XmlDocument();
        doc.Load(box.SettingFile);
        Assert.Equal("ja", ((XmlElement)doc.GetElementsByTagName("view")[0]).GetAttribute("language"));
        Assert.Equal(System.DateTime.Today.ToString("yyyy/MM/dd"), ((XmlElement)doc.GetElementsByTagName("license")[0]).GetAttribute("startDate"));
    }
}
