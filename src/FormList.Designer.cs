namespace RssNewsFlash
{
    partial class FormList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormList));
            toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            treeView1 = new System.Windows.Forms.TreeView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            rSSを確認RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rSSの追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            listView1 = new System.Windows.Forms.ListView();
            webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            記事一覧の更新LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ブラウザ領域のページを更新BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            フィードの更新チェックRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            全て更新AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            ペイン表示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ペイン表示ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            ペイン表示ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.TopToolStripPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)webView21).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            toolStripContainer1.BottomToolStripPanel.Controls.Add(statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            toolStripContainer1.ContentPanel.Controls.Add(splitContainer1);
            toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(978, 578);
            toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            toolStripContainer1.Margin = new System.Windows.Forms.Padding(4);
            toolStripContainer1.Name = "toolStripContainer1";
            toolStripContainer1.Size = new System.Drawing.Size(978, 625);
            toolStripContainer1.TabIndex = 0;
            toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            toolStripContainer1.TopToolStripPanel.Controls.Add(toolStrip1);
            // 
            // statusStrip1
            // 
            statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1, toolStripProgressBar1 });
            statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            statusStrip1.Location = new System.Drawing.Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            statusStrip1.Size = new System.Drawing.Size(978, 22);
            statusStrip1.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            toolStripProgressBar1.Visible = false;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(treeView1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new System.Drawing.Size(978, 578);
            splitContainer1.SplitterDistance = 209;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 0;
            splitContainer1.MouseLeave += new System.EventHandler(splitContainer1_MouseLeave);
            // 
            // treeView1
            // 
            treeView1.CheckBoxes = true;
            treeView1.ContextMenuStrip = contextMenuStrip1;
            treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            treeView1.HideSelection = false;
            treeView1.Location = new System.Drawing.Point(0, 0);
            treeView1.Margin = new System.Windows.Forms.Padding(4);
            treeView1.Name = "treeView1";
            treeView1.ShowNodeToolTips = true;
            treeView1.Size = new System.Drawing.Size(209, 578);
            treeView1.TabIndex = 0;
            treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(treeView1_AfterCheck);
            treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treeView1_AfterSelect);
            treeView1.DoubleClick += new System.EventHandler(treeView1_DoubleClick);
            treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(treeView1_MouseDown);
            treeView1.MouseEnter += new System.EventHandler(treeView1_MouseEnter);
            treeView1.MouseLeave += new System.EventHandler(treeView1_MouseLeave);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { rSSを確認RToolStripMenuItem, rSSの追加AToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // rSSを確認RToolStripMenuItem
            // 
            rSSを確認RToolStripMenuItem.Name = "rSSを確認RToolStripMenuItem";
            rSSを確認RToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            rSSを確認RToolStripMenuItem.Text = "RSSを確認(&R)";
            rSSを確認RToolStripMenuItem.Click += new System.EventHandler(rSSを確認RToolStripMenuItem_Click);
            // 
            // rSSの追加AToolStripMenuItem
            // 
            rSSの追加AToolStripMenuItem.Name = "rSSの追加AToolStripMenuItem";
            rSSの追加AToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            rSSの追加AToolStripMenuItem.Text = "RSSの追加(&A)...";
            rSSの追加AToolStripMenuItem.Click += new System.EventHandler(rSSの追加AToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(listView1);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(webView21);
            splitContainer2.Size = new System.Drawing.Size(764, 578);
            splitContainer2.SplitterDistance = 173;
            splitContainer2.SplitterWidth = 5;
            splitContainer2.TabIndex = 0;
            // 
            // listView1
            // 
            listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Location = new System.Drawing.Point(0, 0);
            listView1.Margin = new System.Windows.Forms.Padding(4);
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(764, 173);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(listView1_ColumnClick);
            listView1.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(listView1_ItemMouseHover);
            listView1.SelectedIndexChanged += new System.EventHandler(listView1_SelectedIndexChanged);
            listView1.DoubleClick += new System.EventHandler(listView1_DoubleClick);
            listView1.MouseEnter += new System.EventHandler(listView1_MouseEnter);
            listView1.MouseLeave += new System.EventHandler(listView1_MouseLeave);
            // 
            // webView21
            // 
            webView21.AllowExternalDrop = true;
            webView21.CreationProperties = null;
            webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            webView21.Location = new System.Drawing.Point(0, 0);
            webView21.Margin = new System.Windows.Forms.Padding(4);
            webView21.Name = "webView21";
            webView21.Size = new System.Drawing.Size(764, 400);
            webView21.TabIndex = 1;
            webView21.ZoomFactor = 1D;
            webView21.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(webView21_NavigationStarting);
            webView21.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(webView21_NavigationCompleted);
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripSeparator1, toolStripButton3, toolStripSeparator2, toolStripSplitButton1, toolStripSeparator4, toolStripButtonSettings, toolStripSeparator5, toolStripSplitButton2, toolStripComboBox1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(192, 25);
            toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Enabled = false;
            toolStripButton1.Image = RssNewsFlash.Resources.Resources.arrow_back;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.ToolTipText = "前に戻る";
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Enabled = false;
            toolStripButton2.Image = RssNewsFlash.Resources.Resources.arrow_next;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.ToolTipText = "次に進む";
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Enabled = false;
            toolStripButton3.Image = RssNewsFlash.Resources.Resources.cancel;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.ToolTipText = "中止";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 記事一覧の更新LToolStripMenuItem, ブラウザ領域のページを更新BToolStripMenuItem, フィードの更新チェックRToolStripMenuItem, toolStripSeparator3, 全て更新AToolStripMenuItem });
            toolStripSplitButton1.Image = RssNewsFlash.Resources.Resources.refresh;
            toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new System.Drawing.Size(32, 22);
            toolStripSplitButton1.ToolTipText = "全て更新";
            toolStripSplitButton1.ButtonClick += new System.EventHandler(toolStripSplitButton1_ButtonClick);
            // 
            // 記事一覧の更新LToolStripMenuItem
            // 
            記事一覧の更新LToolStripMenuItem.Name = "記事一覧の更新LToolStripMenuItem";
            記事一覧の更新LToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            記事一覧の更新LToolStripMenuItem.Text = "記事一覧の更新(&L)";
            記事一覧の更新LToolStripMenuItem.Click += new System.EventHandler(記事一覧の更新LToolStripMenuItem_Click);
            // 
            // ブラウザ領域のページを更新BToolStripMenuItem
            // 
            ブラウザ領域のページを更新BToolStripMenuItem.Name = "ブラウザ領域のページを更新BToolStripMenuItem";
            ブラウザ領域のページを更新BToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            ブラウザ領域のページを更新BToolStripMenuItem.Text = "ブラウザ領域のページを更新(&B)";
            ブラウザ領域のページを更新BToolStripMenuItem.Click += new System.EventHandler(ブラウザ領域のページを更新BToolStripMenuItem_Click);
            // 
            // フィードの更新チェックRToolStripMenuItem
            // 
            フィードの更新チェックRToolStripMenuItem.Name = "フィードの更新チェックRToolStripMenuItem";
            フィードの更新チェックRToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            フィードの更新チェックRToolStripMenuItem.Text = "フィードの更新チェック(&R)";
            フィードの更新チェックRToolStripMenuItem.Click += new System.EventHandler(フィードの更新チェックRToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // 全て更新AToolStripMenuItem
            // 
            全て更新AToolStripMenuItem.Name = "全て更新AToolStripMenuItem";
            全て更新AToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            全て更新AToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            全て更新AToolStripMenuItem.Text = "全て更新(&A)";
            全て更新AToolStripMenuItem.Click += new System.EventHandler(全て更新AToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSettings
            // 
            toolStripButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonSettings.Image = RssNewsFlash.Resources.Resources.setting;
            toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonSettings.Name = "toolStripButtonSettings";
            toolStripButtonSettings.Size = new System.Drawing.Size(23, 22);
            toolStripButtonSettings.ToolTipText = "設定";
            toolStripButtonSettings.Click += new System.EventHandler(toolStripButtonSettings_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSplitButton2
            // 
            toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ペイン表示ToolStripMenuItem1, ペイン表示ToolStripMenuItem2, ペイン表示ToolStripMenuItem3 });
            toolStripSplitButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripSplitButton2.Image");
            toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripSplitButton2.Name = "toolStripSplitButton2";
            toolStripSplitButton2.Size = new System.Drawing.Size(32, 22);
            toolStripSplitButton2.ToolTipText = "ペイン表示切替";
            toolStripSplitButton2.ButtonClick += new System.EventHandler(toolStripSplitButton2_ButtonClick);
            // 
            // ペイン表示ToolStripMenuItem1
            // 
            ペイン表示ToolStripMenuItem1.Image = RssNewsFlash.Resources.Resources.screen_1;
            ペイン表示ToolStripMenuItem1.Name = "ペイン表示ToolStripMenuItem1";
            ペイン表示ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1;
            ペイン表示ToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            ペイン表示ToolStripMenuItem1.Text = "1ペイン表示";
            ペイン表示ToolStripMenuItem1.Click += new System.EventHandler(ペイン表示ToolStripMenuItem1_Click);
            // 
            // ペイン表示ToolStripMenuItem2
            // 
            ペイン表示ToolStripMenuItem2.Image = RssNewsFlash.Resources.Resources.screen_2;
            ペイン表示ToolStripMenuItem2.Name = "ペイン表示ToolStripMenuItem2";
            ペイン表示ToolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2;
            ペイン表示ToolStripMenuItem2.Size = new System.Drawing.Size(171, 22);
            ペイン表示ToolStripMenuItem2.Text = "2ペイン表示";
            ペイン表示ToolStripMenuItem2.Click += new System.EventHandler(ペイン表示ToolStripMenuItem2_Click);
            // 
            // ペイン表示ToolStripMenuItem3
            // 
            ペイン表示ToolStripMenuItem3.Image = RssNewsFlash.Resources.Resources.screen_3;
            ペイン表示ToolStripMenuItem3.Name = "ペイン表示ToolStripMenuItem3";
            ペイン表示ToolStripMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3;
            ペイン表示ToolStripMenuItem3.Size = new System.Drawing.Size(171, 22);
            ペイン表示ToolStripMenuItem3.Text = "3ペイン表示";
            ペイン表示ToolStripMenuItem3.Click += new System.EventHandler(ペイン表示ToolStripMenuItem3_Click);
            // 
            // toolStripComboBox1
            // 
            toolStripComboBox1.DropDownWidth = 500;
            toolStripComboBox1.Name = "toolStripComboBox1";
            toolStripComboBox1.Size = new System.Drawing.Size(500, 25);
            toolStripComboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(toolStripComboBox1_KeyPress);
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            // 
            // FormList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(978, 625);
            Controls.Add(toolStripContainer1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FormList";
            Text = "簡易ブラウザ";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormList_FormClosing);
            Load += new System.EventHandler(FormList_Load);
            Resize += new System.EventHandler(FormList_Resize);
            toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            toolStripContainer1.BottomToolStripPanel.PerformLayout();
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.PerformLayout();
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)webView21).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem 記事一覧の更新LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ブラウザ領域のページを更新BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フィードの更新チェックRToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 全て更新AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem ペイン表示ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ペイン表示ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ペイン表示ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem rSSを確認RToolStripMenuItem;
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListView listView1;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem rSSの追加AToolStripMenuItem;
    }
}
