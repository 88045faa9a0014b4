/*
 * Shows a browsing window with three panes: a tree of the viewing history and the registered
 * feeds, an article list, and an embedded WebView2 page, all fed by static arrays and flags on
 * FormMain. Load restores the window from FormMain.fLstClass and ShowTreeView builds the tree.
 * Selecting a tree node has treeItemSelect fill the list from FormMain.historyItem or
 * FormMain.saveItems, keeping each article's URL in the row's tooltip. Selecting a row copies that
 * URL into the address combo box, and Go then navigates the WebView2 or hands the URL to an
 * external browser through showBrowser, depending on whether the WebView2 is visible. A background
 * worker wakes once a second to advance the shared pVal counter, which its ProgressChanged handler
 * and the navigation events use to drive the status-bar progress bar.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Web.WebView2.Core;

namespace RssNewsFlash
{
    public partial class FormList : Form
    {
        // ソート用指定
        private ListViewItemComparer listViewItemSorter;

        // webViewの中止ボタンのEnable状態はNavigationCompletedで制御しているが
        // 運が悪いと一瞬Enableになり、別のサイトが起動しているようにも見えてしまうので
        // 状態立ち上がりを監視し、プログレスバーが動いている時のみ中止ボタンをEnableにする。
        // この変数には、プログレスバーの状態を保持  
        int pVal = 0;

        // ブレーキングニュースの一覧を選択後に更新した時、選択状態を保持する
        private bool refSkipFlg = false;

        // 一覧に表示される最後の記事のブレットを初期化する
        private int blueItemIdx;

        // WebView2 の NavigationCompleted イベントが正常終了したか
        private bool webNaviCompeated = false;

        // HistoryItem の変更検知用バージョン番号
        private int lastHistoryVersion = -1;

        /// <summary>
        /// Only builds the controls and starts WebView2 set-up here; the tree, list and window
        /// geometry are filled in later by FormList_Load.
        /// </summary>
        public FormList(FormMain _fMain)
        {
            // Must run first, because InitializeAsync works on webView21, which only exists once
            // InitializeComponent has created it.
            InitializeComponent();
            // InitializeAsync is async void, so the constructor returns before the WebView2
            // environment is ready and nothing here waits for it.
            InitializeAsync();
        }        

        /// <summary>
        /// WebView2初期化完了イベント
        /// </summary>
        async void InitializeAsync()
        {
            // The first CreateAsync argument is null, so the installed WebView2 runtime is used,
            // and Program.localAppFolder is passed as the user data folder; a failure in either
            // await lands in the catch below.
            try
            {
                // WebView2 実行環境の作成
                var env = await CoreWebView2Environment.CreateAsync(null, Program.localAppFolder);
                // WebView2 に環境を適用して初期化
                await webView21.EnsureCoreWebView2Async(env);
            }
            catch (Exception ex)
            {
                // Every failure is reported as a missing runtime, whatever the actual exception
                // was, and the window is then closed.
                MessageBox.Show("WebView2 Runtime not found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        /// <summary>
        /// 閲覧履歴一覧を表示する
        /// </summary>
        public void viewHistoryList()
        {
            // Node 0 is the history root built by ShowTreeView; while it is unchecked this method
            // leaves the list exactly as it is.
            if (treeView1.Nodes[0].Checked == true)
            {
                // 現在の表示件数を取得
                int currentCount = 0;
                // The count stops at the first entry with a null URL, and there are at most
                // historyItemsMax history entries.
                for (int idx1 = 0; idx1 < FormMain.historyItemsMax; idx1++)
                {
                    // historyItem columns as used here: 0 title, 1 URL, 2 article date, 3 display
                    // date, 4 site name; a null URL marks the end of the filled entries.
                    if (FormMain.historyItem[idx1, 1] == null)
                    {
                        break;
                    }
                    currentCount++;
                }

                // 表示中の件数が同じで、かつデータの更新がない場合はスキップ
                if (listView1.Items.Count == currentCount && lastHistoryVersion == FormMain.historyVersion)
                {
                    // Rebuilding is skipped only when both match; for example 12 rows shown, 12
                    // entries counted and an unchanged FormMain.historyVersion returns here, while
                    // any change in either forces a full rebuild.
                    return;
                }
                // Recorded before the rebuild so that a later call with the same version and count
                // takes the early return above.
                lastHistoryVersion = FormMain.historyVersion;

                listView1.Items.Clear();
                listView1.Columns.Clear();
                // The title column gets no width of its own; FormList_Resize below gives it
                // whatever width the fixed columns leave.
                listView1.Columns.Add(RssNewsFlash.Properties.Resources.ListListViewColumnsTitle);
                listView1.Columns.Add(RssNewsFlash.Properties.Resources.ListListViewColumnsSite, 180);
                listView1.Columns.Add(RssNewsFlash.Properties.Resources.ListListViewColumnsDateTime, 145);
                listView1.Columns.Add(RssNewsFlash.Properties.Resources.ListListViewColumnsDisplayDateTime, 145);
                // Called with null arguments only to re-run the column sizing now that the new
                // columns exist; the handler ignores its arguments.
                FormList_Resize(null, null);
                // Unlike the counting loop, this one does not stop at a null URL; it skips such
                // slots and keeps going to historyItemsMax.
                for (int idx = 0; idx < FormMain.historyItemsMax; idx++)
                {
                    if (FormMain.historyItem[idx, 1] != null)
                    {
                        // 一覧表示
                        ListViewItem lvi = listView1.Items.Add(FormMain.historyItem[idx, 0]);
                        // Second column is the site name, matching the column order added above.
                        lvi.SubItems.Add(FormMain.historyItem[idx, 4]);
                        // Each date column is added only when that date is present; an undated article keeps an
                        // empty date column so that the display time stays in its own column.
                        if (FormMain.historyItem[idx, 2] != null || FormMain.historyItem[idx, 3] != null)
                        {
                            lvi.SubItems.Add(LocalizationHelper.ReformatDateTime(FormMain.historyItem[idx, 2]));
                        }
                        if (FormMain.historyItem[idx, 3] != null)
                        {
                            lvi.SubItems.Add(LocalizationHelper.ReformatDateTime(FormMain.historyItem[idx, 3]));
                        }
                        // The URL is kept only in the tooltip; listView1_DoubleClick and
                        // listView1_SelectedIndexChanged read it back from ToolTipText.
                        lvi.ToolTipText = FormMain.historyItem[idx, 1];
                    }
                }

                // 日付順でソート
                listViewItemSorter = new ListViewItemComparer();
                // One mode per column, so the two date columns compare as dates rather than as
                // text.
                listViewItemSorter.ColumnModes = new ListViewItemComparer.ComparerMode[] { ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.DateTime, ListViewItemComparer.ComparerMode.DateTime };
                listView1.ListViewItemSorter = listViewItemSorter;
                // Sorts on column 3, the display time, newest first; listView1_ColumnClick later
                // reuses this sorter and only changes the column.
                listViewItemSorter.Column = 3;
                listViewItemSorter.Order = SortOrder.Descending;
                listView1.Sort();
            }
        }

        /// <summary>
        /// 選択されたツリー項目に応じて記事一覧を表示する
        /// </summary>
        private void treeItemSelect(TreeNode tn)
        {
            // The wait cursor is reset at the end of the method, after whichever branch ran.
            this.Cursor = Cursors.WaitCursor;

            // The flag is set by treeView1_MouseDown just before a right-click changes the
            // selection; that one selection is consumed here without touching the list, and
            // clearing the flag lets the next selection rebuild normally.
            if (refSkipFlg == true)
            {
                refSkipFlg = false;
            }
            else if (treeView1.SelectedNode.Text.Equals(RssNewsFlash.Properties.Resources.ListTreeViewHistoryList))
            {
                // Compares the selected node's text with the localized history label, so the
                // history view is chosen by text, not by node position.
                viewHistoryList();
            }
            else
            {
                // Any other node, the feed root or a feed, gets a two-column title and date list.
                listView1.Items.Clear();
                listView1.Columns.Clear();
                listView1.Columns.Add(RssNewsFlash.Properties.Resources.ListListViewColumnsTitle);
                listView1.Columns.Add(RssNewsFlash.Properties.Resources.ListListViewColumnsDateTime, 145);
                FormList_Resize(null, null);

                int urlStart;
                for (int idx = 0; idx < FormMain.rssItemsMax; idx++)
                {
                    // Feed node tooltips are built as site name, newline, URL, so the URL starts
                    // one past the first newline; with "Site\n" in front the newline is at index 4
                    // and the URL starts at 5. A tooltip without a newline gives IndexOf -1, so
                    // urlStart is 0 and the whole tooltip is compared.
                    urlStart = tn.ToolTipText.IndexOf("\n") + 1;
                    // The node is matched to its feed row by URL; rssItems column 1 holds the feed
                    // URL and column 0 the site name.
                    if (tn.ToolTipText.Substring(urlStart, tn.ToolTipText.Length - urlStart) == FormMain.rssItems[idx, 1])
                    {
                        int idx2 = 0;
                        // saveItems is indexed by feed row and article: column 0 title, 1 URL, 2
                        // date. The loop stops at the first article with a null URL, and an
                        // unchecked node stops it at once, so nothing cached is listed.
                        for (idx2 = 0; idx2 < FormMain.itemMax; idx2++)
                        {
                            if (FormMain.saveItems[idx, idx2, 1] == null || tn.Checked==false)
                            {
                                break;
                            }
                            // 一覧表示
                            ListViewItem lvi = listView1.Items.Add(FormMain.saveItems[idx, idx2, 0]);
                            lvi.ToolTipText = FormMain.saveItems[idx, idx2, 1];
                            lvi.SubItems.Add(LocalizationHelper.ReformatDateTime(FormMain.saveItems[idx, idx2, 2]));
                        }
                        // Falls through to a fresh fetch when nothing cached was listed, either
                        // because the cache for this feed was empty or because the node is
                        // unchecked.
                        if (idx2 == 0 || tn.Checked==false)
                        {
                            // 子ノードの選択なら処理を行う
                            if (tn.FullPath.StartsWith(RssNewsFlash.Properties.Resources.ListTreeViewBreakingNewsList))
                            {
                                // Stores the node's check state as the feed's flag before
                                // fetching.
                                FormMain.rssItemsCheck[tn.Index] = tn.Checked;

                                // 要素のチェック状態を更新する
                                string[,] rssCheckItems = new string[FormMain.itemMax, 3];

                                FormMain.RssCheckItem(tn.Index, rssCheckItems);
                                for (int idx2x = 0; idx2x < FormMain.itemMax; idx2x++)
                                {
                                    // Every row is copied back into the cache, including rows with
                                    // a null URL, so older entries beyond the fetched ones are
                                    // cleared.
                                    FormMain.saveItems[tn.Index, idx2x, 0] = rssCheckItems[idx2x, 0];
                                    FormMain.saveItems[tn.Index, idx2x, 1] = rssCheckItems[idx2x, 1];
                                    FormMain.saveItems[tn.Index, idx2x, 2] = rssCheckItems[idx2x, 2];

                                    // Only rows that came back with a URL are listed.
                                    if (rssCheckItems[idx2x, 1] != null)
                                    {
                                        // 一覧表示
                                        ListViewItem lvi = listView1.Items.Add(FormMain.saveItems[idx, idx2x, 0]);
                                        lvi.ToolTipText = FormMain.saveItems[idx, idx2x, 1];
                                        // If formatting the date throws, the row stays in the list
                                        // with its title only.
                                        try
                                        {
                                            lvi.SubItems.Add(LocalizationHelper.ReformatDateTime(FormMain.saveItems[idx, idx2x, 2]));
                                        }
                                        catch (Exception e)
                                        {

                                        }
                                    }
                                }
                            }
                        }

                        // 日時順でソート
                        listViewItemSorter = new ListViewItemComparer();
                        // Two columns, the second compared as a date.
                        listViewItemSorter.ColumnModes = new ListViewItemComparer.ComparerMode[] { ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.DateTime };
                        listView1.ListViewItemSorter = listViewItemSorter;
                        // Sorts on the date column, newest first.
                        listViewItemSorter.Column = 1;
                        listViewItemSorter.Order=SortOrder.Descending;
                        listView1.Sort();

                        // Only the first feed row whose URL matches is used.
                        break;
                    }
                    else if (FormMain.rssItems[idx, 1] == null)
                    {
                        // rssItems is filled from the front, so the first null URL ends the
                        // search; a node matching no feed, such as the feed root, leaves the list
                        // with headers only.
                        break;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// ツリービューを作成する
        /// </summary>
        private void ShowTreeView()
        {
            // Rebuilds the whole tree from FormMain, at load and after each settings dialog, so
            // any earlier selection and list contents are replaced.
            treeView1.Nodes.Clear();
            // Node 0 is the history root and node 1 the feed root; FormList_FormClosing and
            // treeView1_AfterCheck rely on these positions.
            treeView1.Nodes.Add(RssNewsFlash.Properties.Resources.ListTreeViewHistoryList).Checked = true;
            TreeNode tn = treeView1.Nodes.Add(RssNewsFlash.Properties.Resources.ListTreeViewBreakingNewsList);

            for (int idx = 0; idx < FormMain.rssItemsMax; idx++)
            {
                // Feed rows end at the first row with a null URL, so there is one child node per
                // filled row, in row order.
                if (FormMain.rssItems[idx, 1] == null)
                {
                    break;
                }
                string siteName = FormMain.rssItems[idx, 0];
                TreeNode feedNode = tn.Nodes.Add(siteName);
                feedNode.ToolTipText = siteName;
                // Produces the name, newline, URL tooltip that treeItemSelect,
                // treeView1_DoubleClick and listView1_SelectedIndexChanged split at the first
                // newline to get the URL.
                feedNode.ToolTipText += "\n" + FormMain.rssItems[idx, 1];
                // Setting Checked on a node already in the tree raises treeView1_AfterCheck, so
                // restored flags also go through the unlicensed check limit there.
                feedNode.Checked = FormMain.rssItemsCheck[idx];
            }

            // ツリービューを見開いて選択を初期化
            tn.Checked = true;
            // Expands the feed root so that every feed node is visible.
            tn.ExpandAll();
            // After the two roots are added the count is 2, so the history node is selected, which
            // raises AfterSelect and fills the list through treeItemSelect.
            if (treeView1.Nodes.Count > 1)
            {
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
            // Re-applies the pane layout, because the settings dialog that may precede this call
            // can change FormMain.numOfPane.
            showPains();

            // Clears any status text left from an earlier run.
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// ペインの表示を変更する
        /// </summary>
        private void showPains()
        {
            bool browserVisibleFlg;

            // Needed to read the pane icons as embedded resource streams below.
            Assembly myAssembly = Assembly.GetExecutingAssembly();

            // すでに埋め込んだイメージを再変換することはできません。のケースが多いので回避するためにStreamで対応。
            Bitmap paneBitMap;

            // 1 shows only the browser, 2 shows the tree and list without the browser, and any
            // other value shows all three panes.
            switch (FormMain.numOfPane)
            {
                case 1:
                    splitContainer1.Panel1Collapsed = true;
                    splitContainer1.Panel2Collapsed = false;
                    splitContainer2.Panel1Collapsed = true;
                    splitContainer2.Panel2Collapsed = false;
                    browserVisibleFlg = true;
                    // Each case builds a new Bitmap from the embedded PNG stream and ticks only
                    // the menu item for the chosen mode.
                    paneBitMap = new Bitmap(myAssembly.GetManifestResourceStream("RssNewsFlash.Resources.screen_1.png"));
                    ペイン表示ToolStripMenuItem1.Checked = true;
                    ペイン表示ToolStripMenuItem2.Checked = false;
                    ペイン表示ToolStripMenuItem3.Checked = false;
                    break;
                case 2:
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = false;
                    splitContainer2.Panel1Collapsed = false;
                    splitContainer2.Panel2Collapsed = true;
                    browserVisibleFlg = false;
                    paneBitMap = new Bitmap(myAssembly.GetManifestResourceStream("RssNewsFlash.Resources.screen_2.png"));
                    ペイン表示ToolStripMenuItem1.Checked = false;
                    ペイン表示ToolStripMenuItem2.Checked = true;
                    ペイン表示ToolStripMenuItem3.Checked = false;
                    break;
                default:
                    // Any value other than 1 or 2 is stored back as 3, so FormMain.numOfPane
                    // always ends up as 1, 2 or 3 after this call.
                    FormMain.numOfPane = 3;
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel2Collapsed = false;
                    splitContainer2.Panel1Collapsed = false;
                    splitContainer2.Panel2Collapsed = false;
                    browserVisibleFlg = true;
                    paneBitMap = new Bitmap(myAssembly.GetManifestResourceStream("RssNewsFlash.Resources.screen_3.png"));
                    ペイン表示ToolStripMenuItem1.Checked = false;
                    ペイン表示ToolStripMenuItem2.Checked = false;
                    ペイン表示ToolStripMenuItem3.Checked = true;
                    break;
            }

            // The browser pane, the WebView2 and the browser-only buttons all follow one flag;
            // other handlers test webView21.Visible to choose between in-place navigation and an
            // external browser.
            splitContainer2.Panel2Collapsed = !browserVisibleFlg;
            webView21.Visible = browserVisibleFlg;
            // Back and forward are simply enabled here; webView21_NavigationCompleted later sets
            // them from CanGoBack and CanGoForward.
            toolStripButton1.Enabled = browserVisibleFlg;
            toolStripButton2.Enabled = browserVisibleFlg;
            toolStripButton3.Enabled = browserVisibleFlg;
            ブラウザ領域のページを更新BToolStripMenuItem.Enabled = browserVisibleFlg;
            // The old image is disposed only after the button holds the new one, so the button
            // never shows a disposed image; the first call disposes the image loaded by the
            // designer.
            Image oldBitMap = toolStripSplitButton2.Image;
            toolStripSplitButton2.Image = paneBitMap;
            oldBitMap?.Dispose();
        }

        /// <summary>
        /// 選択アイテムを各ブラウザで開く
        /// </summary>
        /// <param name="url">URL</param>
        private void showBrowser(string url)
        {
            // Anything that is not an absolute http or https URL is ignored without a message.
            if (!isWebUrl(url))
            {
                return;
            }

            try
            {
                // The trimmed setting chooses the launcher: empty means the system default,
                // "chrome" and "edge" use fixed install paths, and any other value is run as an
                // executable path.
                switch (FormMain.webBrowserExe.Trim())
                {
                    // 既定ブラウザ
                    case "":
                        // With UseShellExecute the URL itself is the file name, so the shell opens
                        // it with the handler registered for it.
                        Process.Start(new ProcessStartInfo
                        {
                            UseShellExecute = true,
                            FileName = url
                        });
                        break;

                    // Chrome
                    case "chrome":
                        // Chrome is looked up under the Program Files folder and Edge under the
                        // 32-bit Program Files folder; the URL goes through FormMain.QuoteArgument
                        // as the argument string.
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Google\Chrome\Application\chrome.exe",
                            Arguments = FormMain.QuoteArgument(url)
                        });
                        break;

                    // Edge
                    case "edge":
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Microsoft\Edge\Application\msedge.exe",
                            Arguments = FormMain.QuoteArgument(url)
                        });
                        break;

                    // 指定ブラウザ
                    default:
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = FormMain.webBrowserExe.Trim(),
                            Arguments = FormMain.QuoteArgument(url)
                        });
                        break;
                }
            }
            catch (Exception ex)
            {
                // On any launch failure a warning is shown and the settings dialog opens so the
                // browser setting can be changed.
                string errorMessage = null;

                if (LocalizationHelper.IsJapanese)
                {
                    errorMessage = "指定したWebブラウザを開けませんでした。\n設定を見直して下さい。" + "\n\n" + ex.Message;                    
                }
                else
                {
                    errorMessage = "The specified web browser could not be opened.\nPlease review your settings." + "\n\n";
                }

                MessageBox.Show(errorMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FormSetting fs = new FormSetting();
                // The tab is found by its localized caption; if none matches, the dialog opens on
                // its default tab.
                for (int idx = 0; idx < fs.tabControl1.TabPages.Count; idx++)
                {
                    if (fs.tabControl1.TabPages[idx].Text.Equals(RssNewsFlash.Properties.Resources.SettingTabBrowser))
                    {
                        fs.tabControl1.SelectedIndex = idx;
                        break;
                    }
                }
                // Modal, so the method returns only after the dialog is closed.
                fs.ShowDialog();
            }
        }

        /// <summary>
        /// http または https の絶対URLかどうかを判定する
        /// </summary>
        /// <param name="url">URL</param>
        private static bool isWebUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out Uri uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// セレクトボックについてた文字列のページへ移動する
        /// </summary>
        private void Go()
        {
            // A visible WebView2 means the browser pane is shown, so the address is opened in
            // place; otherwise it goes to an external browser.
            if (webView21.Visible == true)
            {
                // 簡易ブラウザへ移動
                try
                {
                    // CoreWebView2.Navigate throws for a malformed URI; the exception text is
                    // shown and the method carries on.
                    webView21.CoreWebView2.Navigate(toolStripComboBox1.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The stop button and the flag are reset even when Navigate threw; with the flag
                // false, backgroundWorker1_ProgressChanged does not force the bar to 100 until
                // NavigationCompleted sets it again.
                toolStripButton3.Enabled = true;
                webNaviCompeated = false;
            }
            else
            {
                // 外部ブラウザを起動
                showBrowser(toolStripComboBox1.Text);
            }

            // セレクトボックに要素を追加する
            bool listedFlg = false;
            // Each address is added to the drop-down once; duplicates are found by exact string
            // comparison, so text differing only in case is added again.
            for (int idx = 0; idx < toolStripComboBox1.Items.Count; idx++)
            {
                if (toolStripComboBox1.Items[idx].ToString() == toolStripComboBox1.Text)
                {
                    listedFlg = true;
                    break;
                }
            }
            if (listedFlg == false)
            {
                toolStripComboBox1.Items.Add(toolStripComboBox1.Text);
            }
        }

        /// <summary>
        /// フォームクローズ時のイベント
        /// </summary>
        private void FormList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動中のbackgroundWorker1に自分で終了させるように終了リクエストを送る
            backgroundWorker1.CancelAsync();

            // チェック状態をフィードのチェックフラグに反映
            TreeNode tn = treeView1.Nodes[1];
            // Child i of the feed root corresponds to rssItems row i, as ShowTreeView builds them,
            // so check states are written back by position.
            for (int idx = 0; idx < tn.Nodes.Count; idx++)
            {
                FormMain.rssItemsCheck[idx] = tn.Nodes[idx].Checked;
            }

            // ウィンドウサイズとペイン表示を記憶する
            FormMain.fLstClass.state = WindowState.ToString();
            // These values and the state string above are what FormList_Load reads on the next
            // opening.
            FormMain.fLstClass.left = Left;
            FormMain.fLstClass.top = Top;
            FormMain.fLstClass.width = Width;
            FormMain.fLstClass.height = Height;
            FormMain.fLstClass.splitX = splitContainer1.SplitterDistance;
            FormMain.fLstClass.splitY = splitContainer2.SplitterDistance;

            // Pumps messages until DoWork notices CancellationPending, which it checks once per
            // pass, so closing can wait up to about a second; progress reports keep being handled
            // meanwhile.
            while (backgroundWorker1.IsBusy)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// フォームロード時のイベント
        /// </summary>
        private void FormList_Load(object sender, EventArgs e)
        {
            // The state string is the FormWindowState name saved on close: maximized and minimized
            // restore only the state, empty or null keep the designer defaults, and any other
            // value restores position, size and splitters.
            switch (FormMain.fLstClass.state)
            {
                case "Maximized":
                    WindowState = FormWindowState.Maximized;
                    break;
                case "Minimized":
                    WindowState = FormWindowState.Minimized;
                    break;
                case "":
                    break;
                case null:
                    break;
                default:
                    // フォームの位置設定
                    if (FormMain.fLstClass.left < 0 || FormMain.fLstClass.left >= Screen.PrimaryScreen.WorkingArea.Width
                    || FormMain.fLstClass.top < 0 || FormMain.fLstClass.top >= Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        // 画面外にウィンドウがある場合、初期位置を調整
                        StartPosition = FormStartPosition.WindowsDefaultLocation;
                    }
                    else
                    {
                        // フォームを黙示的位置に再設定
                        StartPosition = FormStartPosition.Manual;
                        // Only reached when the saved top-left corner lies inside the primary
                        // screen's working area; otherwise Windows chooses the position.
                        Location = new System.Drawing.Point(FormMain.fLstClass.left, FormMain.fLstClass.top);
                    }

                    // The saved size is applied in both position cases.
                    Size = new System.Drawing.Size(FormMain.fLstClass.width, FormMain.fLstClass.height);

                    splitContainer1.SplitterDistance = FormMain.fLstClass.splitX;
                    splitContainer2.SplitterDistance = FormMain.fLstClass.splitY;
                    break;
            }

            // Builds the tree before changeLanguage, which then sets the localized window title
            // and menu texts.
            ShowTreeView();
            changeLanguage();

            // StatusStrip の ToolStripProgressBar コントロールのプロパティ設定
            toolStripProgressBar1.Minimum = 0;
            // The worker started below produces values from 0 to 100, matching this range.
            toolStripProgressBar1.Maximum = 100;

            // 読み込み状態の監視をスレッドで起動させる
            // 画面の戻るボタンや、進むボタンのenabledを制御している場合は特に必要  
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 画面サイズ変化時の処理
        /// </summary>
        private void FormList_Resize(object sender, EventArgs e)
        {
            // 一覧の表示サイズを調整する
            int column0Width = listView1.Width - 30;

            // Column 0 gets the list width minus 30 minus every other column; for a 764-pixel
            // history list that is 764 - 30 - (180 + 145 + 145) = 264, and for a feed list 764 -
            // 30 - 145 = 589.
            for (int idx = 1; idx < listView1.Columns.Count; idx++)
            {
                column0Width -= listView1.Columns[idx].Width;
            }

            // Guards resizes that happen before any list has been built and the list still has no
            // columns.
            if (listView1.Columns.Count > 0)
            {
                listView1.Columns[0].Width = column0Width;
            }
        }

        /// <summary>
        /// 簡易ブラウザの「戻る」ボタンが押された時、画面を１つ戻る
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            webView21.GoBack();
        }

        /// <summary>
        /// ビルトインブラウザの「進む」ボタンが押された時、画面を１つ進む
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            webView21.GoForward();
        }

        /// <summary>
        /// ビルトインブラウザの「中止」ボタンが押された時、読み込み中の画面を中止する
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            webView21.Stop();
        }

        /// <summary>
        /// プルダウンメニューやボタンで選択される処理は共通化しておくと管理が面倒にならない
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            // The split button's face runs the same handler as its last menu item, so both stay
            // identical.
            全て更新AToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// 更新ボタンの選択された場合の処理
        /// </summary>
        private void 記事一覧の更新LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the list for the current node from cached data; it does not refetch any
            // feed.
            treeItemSelect(treeView1.SelectedNode);
        }

        /// <summary>
        /// ブラウザ領域の更新が選択された場合の処理
        /// </summary>
        private void ブラウザ領域のページを更新BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webView21.Reload();
        }

        /// <summary>
        /// RSS一覧の更新（再取得）が選択された場合の処理
        /// </summary>
        private void フィードの更新チェックRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only raises the shared FormMain.refreshNowFlg; the list here is not rebuilt.
            FormMain.refreshNowFlg = true;
        }

        /// <summary>
        /// RSS一覧と記事一覧の更新が選択された場合の処理
        /// </summary>
        private void 全て更新AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The button is disabled and the wait cursor shown while the refresh runs on the UI
            // thread, then both are restored at the end.
            toolStripSplitButton1.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // The flag is raised first, and the list is then rebuilt for the current node,
            // followed by a page reload when the browser is shown.
            FormMain.refreshNowFlg = true;

            // ツリーノードの再生成が必要なため、再生成後に記事一覧再取得する
            treeItemSelect(treeView1.SelectedNode);
            
            // Only reloads when the browser pane is shown; in two-pane mode the page is left
            // alone.
            if (webView21.Visible == true)
            {
                webView21.Reload();
            }
            
            toolStripSplitButton1.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 設定が選択された場合の処理
        /// </summary>
        private void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog on the browser tab; the tree and texts are rebuilt
            // afterwards because feeds or language may have changed.
            FormSetting fs = new FormSetting();
            for (int idx = 0; idx < fs.tabControl1.TabPages.Count; idx++)
            {
                if (fs.tabControl1.TabPages[idx].Text.Equals(RssNewsFlash.Properties.Resources.SettingTabBrowser))
                {
                    fs.tabControl1.SelectedIndex = idx;
                    break;
                }
            }
            fs.ShowDialog();
            ShowTreeView();
            changeLanguage();
        }

        /// <summary>
        /// ペイン表示切替が選択された場合の処理
        /// </summary>
        private void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            // Cycles 1, 2, 3 and back to 1; from 3 the increment gives 4, which is reset to 1.
            FormMain.numOfPane++;
            if (FormMain.numOfPane > 3)
            {
                FormMain.numOfPane = 1;
            }
            showPains();
        }

        /// <summary>
        /// ペイン１が選択された場合の処理
        /// </summary>
        private void ペイン表示ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormMain.numOfPane = 1;
            showPains();
        }

        /// <summary>
        /// ペイン２が選択された場合の処理
        /// </summary>
        private void ペイン表示ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormMain.numOfPane = 2;
            showPains();
        }

        /// <summary>
        /// ペイン３が選択された場合の処理
        /// </summary>
        private void ペイン表示ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            FormMain.numOfPane = 3;
            showPains();
        }

        /// <summary>
        /// セレクトボックへキーイベントが入った場合に処理に割り込む
        /// </summary>
        private void toolStripComboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return; marking it handled stops the combo box from
            // processing the key itself before Go runs.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Go();
            }
        }

        /// <summary>
        /// ツリー項目をダブルクリックした時
        /// </summary>
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // Only feed nodes, whose parent is the feed root, open anything; the roots are
            // ignored.
            if (treeView1.SelectedNode==null) return;
            if (treeView1.SelectedNode.Parent!=null && treeView1.SelectedNode.Parent.Text.Equals(RssNewsFlash.Properties.Resources.ListTreeViewBreakingNewsList))
            {
                // The feed URL after the first newline of the tooltip is opened externally through
                // showBrowser, whatever the pane mode.
                int urlStart = treeView1.SelectedNode.ToolTipText.IndexOf("\n") + 1;
                string url = treeView1.SelectedNode.ToolTipText.Substring(urlStart, treeView1.SelectedNode.ToolTipText.Length - urlStart);
                showBrowser(url);
            }
        }

        /// <summary>
        /// ツリー項目上でマウスの右ボタンが押された時
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // マウスの右ボタンが押された
            if (e.Button == MouseButtons.Right)
            {
                // クリック位置にあるノードを取得してセットする
                TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
                // Empty space keeps the selection. The flag is set before the selection changes,
                // because only a change raises AfterSelect; see treeItemSelect.
                if (node != null && node != treeView1.SelectedNode)
                {
                    refSkipFlg = true;
                    treeView1.SelectedNode = node;
                }
                // 記事中はメニューを利用不可
                rSSを確認RToolStripMenuItem.Enabled = false;
                // "Check RSS" is enabled only for nodes below a root (Level above 0), that is feed
                // nodes; roots and empty space leave it disabled.
                if (node != null && 0 < node.Level)
                {
                    rSSを確認RToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// カーソルが項目に移動した時
        /// </summary>
        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            // Focus follows the pointer: entering the tree focuses it, and leaving hands focus
            // back to the visible browser.
            treeView1.Focus();
        }

        /// <summary>
        /// マウスが領域から離れた時
        /// </summary>
        private void treeView1_MouseLeave(object sender, EventArgs e)
        {
            if (webView21.Visible == true)
            {
                webView21.Focus();
            }
        }

        /// <summary>
        /// ツリー項目のチェック状態が変更された時
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // 履歴一覧を使用するチェック項目を更新した時
            if (e.Node.Text == RssNewsFlash.Properties.Resources.ListTreeViewHistoryList)
            {
                // Toggling the history root rebuilds the history list only when it becomes
                // checked; unchecking leaves the list as it is.
                viewHistoryList();
            }
            else
            {
                bool chkLimitFlg = false;
                if (e.Node.Text == RssNewsFlash.Properties.Resources.ListTreeViewBreakingNewsList)
                {
                    // 閲覧するRSSフィードのチェック項目を外してツリー項目を更新した場合
                    if (e.Node.Checked == false)
                    {
                        // Unchecking the feed root unchecks every feed, and each change raises
                        // this handler again for that child; checking the root does not check the
                        // children.
                        for (int idx = 0; idx < e.Node.Nodes.Count; idx++)
                        {
                            e.Node.Nodes[idx].Checked = false;
                        }
                    }
                }
                else
                {
                    // ブレーキングニュースの上限数を超えている場合はメッセージを投げる

                    if (Common.isStoreAplFlg == false && string.IsNullOrEmpty(Common.licenseKey) && e.Node.Checked == true)
                    {
                        // Counts checked feed nodes after the change, so the node just checked is
                        // included; with three already checked, checking a fourth gives 4, which
                        // is over the limit of 3.
                        int numOfChk = 0;
                        foreach (TreeNode tn in treeView1.Nodes[1].Nodes)
                        {
                            if (tn.Checked == true)
                            {
                                numOfChk++;
                            }
                        }

                        if (numOfChk > 3)
                        {
                            chkLimitFlg = true;
                        }
                    }

                    if (chkLimitFlg == true)
                    {
                        // Reverting the check raises this handler again with Checked false, which
                        // skips the limit test, so no second message appears.
                        e.Node.Checked = false;

                        string limMsg;
                        // The message is chosen by language; both state the same limit of three
                        // feeds.
                        if (LocalizationHelper.IsJapanese == true)
                        {
                            limMsg = "ライセンス未登録のため、RSS更新チェック対象は最大" + 3 + "件までです。\n"
                                + "制限を解除するにはライセンスを登録してください。";
                        }
                        else
                        {
                            limMsg = $"Without a license, RSS update check is limited to {3} items.\n" +
                                $"Please register a license to remove this restriction.";
                        }
                        MessageBox.Show(limMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// ツリービューで項目が選択された時
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection change comes here, including the one ShowTreeView makes and the one
            // a right-click makes, which treeItemSelect skips through refSkipFlg.
            treeItemSelect(e.Node);
        }

        /// <summary>
        /// スプリットコンテナ１のマウスが領域から離れた時
        /// </summary>
        private void splitContainer1_MouseLeave(object sender, EventArgs e)
        {
            if (webView21.Visible == true)
            {
                webView21.Focus();
            }
        }

        /// <summary>
        /// リストビューのカラム部分がクリックされた時
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Reuses the sorter from the last list build, keeping its descending order and the
            // column modes set for that list, and only changes the sort column.
            listViewItemSorter.Column = e.Column;
            listView1.Sort();
        }

        /// <summary>
        /// リスト項目をダブルクリックした時
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the row's URL externally through showBrowser, even when the
            // embedded browser is shown.
            if (listView1.SelectedItems.Count == 0) return;

            string url = listView1.SelectedItems[0].ToolTipText;
            showBrowser(url);
        }

        /// <summary>
        /// リスト項目の背景色装飾
        /// </summary>
        private void listView1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            try
            {
                // The stored index may point past the end after the list was rebuilt; that
                // exception is swallowed, and the finally block still highlights the hovered row
                // and records its index.
                listView1.Items[blueItemIdx].BackColor = listView1.BackColor;
            }
            catch
            {
                // 処理なし
            }
            finally {
                e.Item.BackColor = System.Drawing.Color.LightBlue;
                blueItemIdx = e.Item.Index;
            }
        }

        /// <summary>
        /// カーソルが項目に移動した時
        /// </summary>
        private void listView1_MouseEnter(object sender, EventArgs e)
        {
            // Same pointer-follows-focus handling as the tree.
            listView1.Focus();
        }

        /// <summary>
        /// マウスが領域から離れた時
        /// </summary>
        private void listView1_MouseLeave(object sender, EventArgs e)
        {
            if (webView21.Visible == true)
            {
                webView21.Focus();
            }
        }

        /// <summary>
        /// リスト画面がクリックされて選択表示が変更された時
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only acts when the browser is shown, copying the row's URL into the address box and
            // then navigating through Go.
            if (webView21.Visible == true)
            {
                if (treeView1.SelectedNode.Text.Equals(RssNewsFlash.Properties.Resources.ListTreeViewHistoryList))
                {
                    // History rows take their URL straight from the tooltip.
                    if (listView1.SelectedItems.Count>0)
                    {
                        toolStripComboBox1.Text = listView1.SelectedItems[0].ToolTipText;
                    }
                }
                else
                {
                    int urlStart;
                    for (int idx = 0; idx < FormMain.rssItemsMax; idx++)
                    {
                        urlStart = treeView1.SelectedNode.ToolTipText.IndexOf("\n") + 1;
                        if (treeView1.SelectedNode.ToolTipText.Substring(urlStart, treeView1.SelectedNode.ToolTipText.Length - urlStart) == FormMain.rssItems[idx, 1])
                        {
                            // For feed rows the selected URL is first looked up among the cached
                            // articles of the selected feed; if it is not found, the address box
                            // keeps its previous text.
                            for (int idx2 = 0; idx2 < FormMain.itemMax; idx2++)
                            {
                                if (listView1.SelectedItems.Count > 0 && FormMain.saveItems[idx, idx2, 1] == listView1.SelectedItems[0].ToolTipText)
                                {
                                    toolStripComboBox1.Text = listView1.SelectedItems[0].ToolTipText;
                                    break;
                                }
                                else if (FormMain.saveItems[idx, idx2, 1] == null)
                                {
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
                // Go reads the address box, so the navigation target is whatever text it holds at
                // this point.
                Go();
            }
        }

        /// <summary>
        /// WebView2へ要求したナビゲーションが完了した時の処理
        /// </summary>
        private void webView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Marks navigation as finished, so the next progress tick forces the bar to 100 and
            // hides it.
            webNaviCompeated = true;
            Text = "[" + RssNewsFlash.Properties.Resources.ListSimpleBrowser + "] - " + webView21.CoreWebView2.DocumentTitle;
            // The address box shows the URI actually loaded, which can differ from the one typed
            // or selected.
            toolStripComboBox1.Text = webView21.Source.AbsoluteUri;
            toolStripButton1.Enabled = webView21.CanGoBack;
            toolStripButton2.Enabled = webView21.CanGoForward;
            // The stop button is disabled once loading ends; Go enables it again for the next
            // navigation.
            toolStripButton3.Enabled = false;
        }

        /// <summary>
        /// WebView2が画像取得などを開始した時の処理
        /// </summary>
        private void webView21_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            // Starting at 5 makes the worker loop advance the value, which keeps the progress bar
            // shown and climbing until completion.
            pVal = 5;
            webNaviCompeated = false;
        }

        /// <summary>
        /// 常に動いているスレッドでの処理（ユーザーインターフェイスに操作を割り込まないようにNavigationCompleteは使わない）
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // スレッドループ内
            BackgroundWorker worker = sender as BackgroundWorker;
            // The designer already enables progress reporting; ReportProgress below requires it.
            worker.WorkerReportsProgress = true;    // プログレス通知を可能とする

            // Runs until cancelled: 100 and 0 are held, values from 1 to 69 rise by 5, and 70 to
            // 99 are held, so from 5 it takes thirteen passes, about 13 seconds, to reach 70 and
            // then waits for completion to set 100.
            while (true)
            {
                if (pVal >= 100)
                {
                    pVal = 100;
                }
                else if (pVal <= 0)
                {
                    pVal = 0;
                }
                else if (pVal < 70)
                {
                    pVal += 5;
                }
                // Hands the tick to the UI thread through backgroundWorker1_ProgressChanged, which
                // reads pVal directly rather than the reported percentage.
                worker.ReportProgress(pVal);

                // キャンセル要求
                if (worker.CancellationPending)
                {
                    // Cancellation is checked once per pass, after the report and before the
                    // one-second sleep.
                    e.Cancel = true;
                    break;
                }

                // 1秒待機
                System.Threading.Thread.Sleep(1000);

                // 終了処理（キャンセル時は不要）
                if (e.Cancel == false)
                {
                    // 戻り値の作成
                    e.Result = "Completed!";
                }
            }
        }

        /// <summary>
        /// プログレスパー用処理
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            //　ToolStripProgressBar を更新（進捗を表示）
            toolStripProgressBar1.Value = pVal;

            // 100 hides the bar, values from 1 to 99 show it, and 0 leaves its visibility
            // unchanged.
            if (pVal == 100)
            {
                toolStripProgressBar1.Visible = false;
            }
            else if (pVal > 0)
            {
                toolStripProgressBar1.Visible = true;
            }

            // A finished navigation or a hidden browser forces the value to 100, so the bar is
            // hidden on the next tick and the worker loop then holds it there.
            if (webNaviCompeated == true || webView21.Visible == false)
            {
                pVal = 100;
                toolStripProgressBar1.Value = pVal;
            }
        }

        private void rSSの追加削除AToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ツリーの右クリックメニューでRSSを確認が選択された場合の処理
        /// </summary>
        private void rSSを確認RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A right-click selects the node without rebuilding the list, through refSkipFlg; this
            // menu item performs that rebuild for the clicked node.
            treeItemSelect(treeView1.SelectedNode);
        }

        private void rSSの追加AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the settings button, but the dialog opens on the RSS tab.
            FormSetting fs = new FormSetting();
            for (int idx = 0; idx < fs.tabControl1.TabPages.Count; idx++)
            {
                if (fs.tabControl1.TabPages[idx].Text.Equals(RssNewsFlash.Properties.Resources.SettingTabRss))
                {
                    fs.tabControl1.SelectedIndex = idx;
                    break;
                }
            }
            fs.ShowDialog();
            ShowTreeView();
            changeLanguage();
        }

        /// <summary>
        /// 言語を日本語と英語で切り替える
        /// </summary>
        private void changeLanguage()
        {
            // Every visible text comes from the localized resources, so calling this after the
            // settings dialog applies a changed language; it also resets the window title until
            // the next navigation completes.
            this.Text = RssNewsFlash.Properties.Resources.ListSimpleBrowser;
            rSSを確認RToolStripMenuItem.Text = RssNewsFlash.Properties.Resources.ListCheckRss;
            rSSの追加AToolStripMenuItem.Text = RssNewsFlash.Properties.Resources.ListAddRss;
            記事一覧の更新LToolStripMenuItem.Text = RssNewsFlash.Properties.Resources.ListUpdateArticleList;
            ブラウザ領域のページを更新BToolStripMenuItem.Text = RssNewsFlash.Properties.Resources.ListUpdateBrowserArea;
            フィードの更新チェックRToolStripMenuItem.Text = RssNewsFlash.Properties.Resources.ListUpdateCheck;
            全て更新AToolStripMenuItem.Text = RssNewsFlash.Properties.Resources.ListUpdateAllMenu;
            ペイン表示ToolStripMenuItem1.Text = RssNewsFlash.Properties.Resources.List1Pane;
            ペイン表示ToolStripMenuItem2.Text = RssNewsFlash.Properties.Resources.List2Pane;
            ペイン表示ToolStripMenuItem3.Text = RssNewsFlash.Properties.Resources.List3Pane;
            toolStripButton1.ToolTipText = RssNewsFlash.Properties.Resources.ListBack;
            toolStripButton2.ToolTipText = RssNewsFlash.Properties.Resources.ListNext;
            toolStripButton3.ToolTipText = RssNewsFlash.Properties.Resources.ListStop;
            toolStripSplitButton1.ToolTipText = RssNewsFlash.Properties.Resources.ListUpdateAllButton;
            toolStripButtonSettings.ToolTipText = RssNewsFlash.Properties.Resources.ListSettings;
            toolStripSplitButton2.ToolTipText = RssNewsFlash.Properties.Resources.ListPaneSwitching;
        }
    }
}
