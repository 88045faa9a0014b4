/*
 * Exercises the list window opened from the tray menu. It covers the rows listed for the history
 * node and for a feed node, what right clicks on the tree do to the selection, column sorting,
 * browsing with back, forward and reload, and the pane button's cycle. The test writes FormMain's
 * static arrays as the checker would and bumps historyVersion to mark the history as changed. It
 * reads the window's controls through Ui.Field by their field names.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace RssNewsFlash.Tests;

public class ListWindowTests
{
    /// <summary>Opens the list window from the tray menu, as a user does.</summary>
    private static FormList OpenList()
    {
        Ui.Raise(FormMain.MainForm, "簡易ブラウザBToolStripMenuItem_Click");
        // The window is read from FormMain's static frmList, which the menu handler is expected to
        // set.
        return Ui.Field<FormList>(typeof(FormMain), "frmList");
    }

    /// <summary>
    /// A row with fewer subitems than the column gives an empty string instead of throwing.
    /// </summary>
    private static string[] Column(ListView list, int column) =>
        list.Items.Cast<ListViewItem>().Select(i => column < i.SubItems.Count ? i.SubItems[column].Text : "").ToArray();

    private static void History(int row, string title, string date, string shown)
    {
        // Fills the five history columns in order: title, a link built from the title, date, time
        // shown and feed title. The date may be null.
        string[] values = { title, "https://news.example/" + title, date, shown, "LormeRia" };
        for (int t = 0; t < 5; t++) FormMain.historyItem[row, t] = values[t];
    }

    [Fact]
    public void ListWindowShowsHistoryAndArticlesAndBrowsesThem()
    {
        using var box = new Sandbox();
        using var dialogs = new Dialogs();
        box.StartMain();
        // Rows as the worker writes them; the first feed row is the default feed, whose fetch fails here.
        History(0, "older", "2026/01/05  08:00", "2026/01/05  09:30:00");
        History(1, "newer", "2026/01/04  08:00", "2026/01/05  10:15:00");
        // Marks the history as changed, as the worker does after writing it.
        FormMain.historyVersion++;
        // The four articles are written out of order and one has no date. Check RSS lists them by
        // title, and a click on the first column reverses that order.
        string[,] articles = { { "Bravo", "2026/01/05  09:00" }, { "Alpha", "2026/01/05  10:00" }, { "Delta", null }, { "Charlie", "2025/12/30  23:00" } };
        for (int i = 0; i < 4; i++)
        {
            FormMain.saveItems[0, i, 0] = articles[i, 0];
            FormMain.saveItems[0, i, 1] = "https://news.example/" + articles[i, 0];
            FormMain.saveItems[0, i, 2] = articles[i, 1];
        }

        FormList form = OpenList();
        // Waits up to 1.5 s in case the window closes itself after an error, then requires it to
        // be open with no message shown.
        Ui.PumpUntil(() => form.IsDisposed, 1500);
        Assert.False(form.IsDisposed);
        Assert.True(form.Visible);
        Assert.Empty(dialogs.Messages);

        var list = Ui.Field<ListView>(form, "listView1");
        Assert.Equal(new[] { "newer", "older" }, Column(list, 0));
        // A new headline arrives: the worker shifts the history down and redraws through FrmRefresh.
        for (int t = 0; t < 5; t++) FormMain.historyItem[2, t] = FormMain.historyItem[1, t];
        for (int t = 0; t < 5; t++) FormMain.historyItem[1, t] = FormMain.historyItem[0, t];
        History(0, "latest", null, "2026/01/05  11:00:00");
        FormMain.historyVersion++;
        // FrmRefresh is called directly as the worker's redraw. The assert follows without
        // pumping, so the new row must already be on top.
        FormMain.MainForm.FrmRefresh();
        Assert.Equal(new[] { "latest", "newer", "older" }, Column(list, 0));

        // A right click selects the feed node but keeps the list; the menu's Check RSS lists the feed.
        var feed = form.treeView1.Nodes[1].Nodes[0].Bounds;
        Ui.Call(form, "treeView1_MouseDown", form.treeView1, new MouseEventArgs(MouseButtons.Right, 1, feed.X + 5, feed.Y + 5, 0));
        Assert.Equal(new[] { "latest", "newer", "older" }, Column(list, 0));
        Ui.Field<ToolStripMenuItem>(form, "rSSを確認RToolStripMenuItem").PerformClick();
        Assert.Equal(new[] { "Alpha", "Bravo", "Charlie", "Delta" }, Column(list, 0));
        // A right click on empty tree space keeps the feed selected, so picking a row still browses.
        Ui.Call(form, "treeView1_MouseDown", form.treeView1, new MouseEventArgs(MouseButtons.Right, 1, 5, form.treeView1.Height - 5, 0));
        Assert.Same(form.treeView1.Nodes[1].Nodes[0], form.treeView1.SelectedNode);
        // With no node under the click, Check RSS is disabled even though the feed node stays
        // selected.
        Assert.False(Ui.Field<ToolStripMenuItem>(form, "rSSを確認RToolStripMenuItem").Enabled);
        Ui.Call(form, "listView1_ColumnClick", list, new ColumnClickEventArgs(0));
        Assert.Equal(new[] { "Delta", "Charlie", "Bravo", "Alpha" }, Column(list, 0));

        var web = Ui.Field<WebView2>(form, "webView21");
        var address = Ui.Field<ToolStripComboBox>(form, "toolStripComboBox1");
        var back = Ui.Field<ToolStripButton>(form, "toolStripButton1");
        var forward = Ui.Field<ToolStripButton>(form, "toolStripButton2");
        // After the descending sort, index 3 is Alpha and index 2 is Bravo. Source is read with ?.
        // because it is null until the first navigation.
        list.Items[3].Selected = true;
        Assert.True(Ui.PumpUntil(() => web.Source?.AbsoluteUri == "https://news.example/Alpha"));
        list.Items[2].Selected = true;
        // Waiting for back.Enabled as well covers the second navigation, which the WebView2
        // control completes through the message loop.
        Assert.True(Ui.PumpUntil(() => web.Source?.AbsoluteUri == "https://news.example/Bravo" && back.Enabled));
        Assert.Equal("https://news.example/Bravo", address.Text);
        Assert.False(web.CanGoForward);

        // Back is expected to put Alpha in the address box and enable forward. Forward then
        // returns to Bravo and, with nothing left ahead, disables the forward button again.
        Ui.Raise(form, "toolStripButton1_Click");
        Assert.True(Ui.PumpUntil(() => address.Text == "https://news.example/Alpha" && forward.Enabled));
        Assert.Equal("https://news.example/Alpha", web.Source.AbsoluteUri);
        Ui.Raise(form, "toolStripButton2_Click");
        Assert.True(Ui.PumpUntil(() => address.Text == "https://news.example/Bravo" && !forward.Enabled));

        // Counts NavigationCompleted from here on. A reload navigates to the current address
        // without adding history, so exactly one completion is expected and CanGoForward stays
        // false.
        int loads = 0;
        web.NavigationCompleted += (s, e) => loads++;
        Ui.Field<ToolStripMenuItem>(form, "ブラウザ領域のページを更新BToolStripMenuItem").PerformClick();
        Assert.True(Ui.PumpUntil(() => loads == 1, 3000));
        Assert.Equal("https://news.example/Bravo", web.Source.AbsoluteUri);
        Assert.False(web.CanGoForward);

        // A right click on the node already selected leaves the next selection to list its node.
        Ui.Call(form, "treeView1_MouseDown", form.treeView1, new MouseEventArgs(MouseButtons.Right, 1, feed.X + 5, feed.Y + 5, 0));
        form.treeView1.SelectedNode = form.treeView1.Nodes[0];
        Assert.Equal(new[] { "latest", "newer", "older" }, Column(list, 0));
        Assert.Empty(dialogs.Messages);
    }

    [Fact]
    public void PaneButtonCyclesThreeOneTwoAndShowsTheBrowserOnlyWithIt()
    {
        using var box = new Sandbox();
        box.StartMain();
        FormList form = OpenList();
        var web = Ui.Field<WebView2>(form, "webView21");
        var outer = Ui.Field<SplitContainer>(form, "splitContainer1");
        var inner = Ui.Field<SplitContainer>(form, "splitContainer2");
        // The pane count starts at 3, and each click steps it to 1, then 2, then back to 3. One
        // pane collapses the outer split's first panel. Two panes collapse the inner split's
        // second panel and hide the browser.
        Assert.Equal(3, FormMain.numOfPane);
        Assert.True(web.Visible);

        Ui.Raise(form, "toolStripSplitButton2_ButtonClick");
        Assert.Equal(1, FormMain.numOfPane);
        Assert.True(outer.Panel1Collapsed);
        Assert.True(web.Visible);

        Ui.Raise(form, "toolStripSplitButton2_ButtonClick");
        Assert.Equal(2, FormMain.numOfPane);
        Assert.False(outer.Panel1Collapsed);
        Assert.True(inner.Panel2Collapsed);
        Assert.False(web.Visible);

        Ui.Raise(form, "toolStripSplitButton2_ButtonClick");
        Assert.Equal(3, FormMain.numOfPane);
        Assert.False(inner.Panel2Collapsed);
        Assert.True(web.Visible);
    }
}
