namespace RssNewsFlash
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            簡易ブラウザBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            更新チェックRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ライセンス登録LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            notifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
            labelDummy = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 簡易ブラウザBToolStripMenuItem, toolStripSeparator1, 更新チェックRToolStripMenuItem, toolStripSeparator2, 設定SToolStripMenuItem, toolStripSeparator3, ヘルプHToolStripMenuItem, ライセンス登録LToolStripMenuItem, バージョン情報AToolStripMenuItem, toolStripSeparator4, 終了XToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(181, 182);
            // 
            // 簡易ブラウザBToolStripMenuItem
            // 
            簡易ブラウザBToolStripMenuItem.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            簡易ブラウザBToolStripMenuItem.Name = "簡易ブラウザBToolStripMenuItem";
            簡易ブラウザBToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            簡易ブラウザBToolStripMenuItem.Text = "簡易ブラウザ(&B)...";
            簡易ブラウザBToolStripMenuItem.Click += 簡易ブラウザBToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // 更新チェックRToolStripMenuItem
            // 
            更新チェックRToolStripMenuItem.Name = "更新チェックRToolStripMenuItem";
            更新チェックRToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            更新チェックRToolStripMenuItem.Text = "更新チェック(&R)";
            更新チェックRToolStripMenuItem.Click += 更新チェックRToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // 設定SToolStripMenuItem
            // 
            設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
            設定SToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            設定SToolStripMenuItem.Text = "設定(&S)...";
            設定SToolStripMenuItem.Click += 設定SToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // ヘルプHToolStripMenuItem
            // 
            ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)...";
            ヘルプHToolStripMenuItem.Click += ヘルプHToolStripMenuItem_Click;
            // 
            // ライセンス登録LToolStripMenuItem
            // 
            ライセンス登録LToolStripMenuItem.Name = "ライセンス登録LToolStripMenuItem";
            ライセンス登録LToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            ライセンス登録LToolStripMenuItem.Text = "ライセンス登録(&L)...";
            ライセンス登録LToolStripMenuItem.Click += ライセンス登録LToolStripMenuItem_Click;
            // 
            // バージョン情報AToolStripMenuItem
            // 
            バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)...";
            バージョン情報AToolStripMenuItem.Click += バージョン情報AToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            終了XToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            終了XToolStripMenuItem.Text = "終了(&X)";
            終了XToolStripMenuItem.Click += 終了XToolStripMenuItem_Click;
            // 
            // notifyIcon1
            // 
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Text = "RSS News Flash Viewer";
            notifyIcon1.Visible = true;
            notifyIcon1.BalloonTipClicked += notifyIcon1_BalloonTipClicked;
            notifyIcon1.BalloonTipClosed += notifyIcon1_BalloonTipClosed;
            notifyIcon1.MouseDoubleClick += notifyIcon1_MouseDoubleClick;
            notifyIcon1.MouseUp += notifyIcon1_MouseUp;
            // 
            // labelDummy
            // 
            labelDummy.AutoSize = true;
            labelDummy.ForeColor = System.Drawing.Color.Red;
            labelDummy.Location = new System.Drawing.Point(0, 0);
            labelDummy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelDummy.Name = "labelDummy";
            labelDummy.Size = new System.Drawing.Size(48, 15);
            labelDummy.TabIndex = 0;
            labelDummy.Text = "Dummy";
            // 
            // FormMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            ClientSize = new System.Drawing.Size(124, 92);
            ContextMenuStrip = contextMenuStrip1;
            ControlBox = false;
            Controls.Add(labelDummy);
            Cursor = System.Windows.Forms.Cursors.Hand;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormMain";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            TopMost = true;
            TransparencyKey = System.Drawing.Color.FromArgb(64, 64, 64);
            FormClosed += FormMain_FormClosed;
            Load += FormMain_Load;
            Click += FormMain_Click;
            Paint += FormMain_Paint;
            DoubleClick += FormMain_DoubleClick;
            MouseDown += FormMain_MouseDown;
            MouseMove += FormMain_MouseMove;
            MouseUp += FormMain_MouseUp;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 簡易ブラウザBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 更新チェックRToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ライセンス登録LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        public System.Windows.Forms.Label labelDummy;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.NotifyIcon notifyIcon1;

    }
}
