namespace RssNewsFlash
{
    public partial class FormSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewRss = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStripRss = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修正UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.全てチェックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全てチェック解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBoxHide = new System.Windows.Forms.CheckBox();
            this.labelArgumentMemo = new System.Windows.Forms.Label();
            this.textBoxArgument = new System.Windows.Forms.TextBox();
            this.labelArgument = new System.Windows.Forms.Label();
            this.textBoxAplFile = new System.Windows.Forms.TextBox();
            this.labelAplFile = new System.Windows.Forms.Label();
            this.checkBoxAplUse = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxViewToolTip = new System.Windows.Forms.CheckBox();
            this.labelDisplayCoordinatesValue = new System.Windows.Forms.Label();
            this.labelDisplayCoordinatesTitle = new System.Windows.Forms.Label();
            this.labelScrollFast = new System.Windows.Forms.Label();
            this.trackBarScroll = new System.Windows.Forms.TrackBar();
            this.labelScrollSlow = new System.Windows.Forms.Label();
            this.labelScrollSpeed = new System.Windows.Forms.Label();
            this.checkBoxScroll = new System.Windows.Forms.CheckBox();
            this.groupBoxWhenScreenWidth = new System.Windows.Forms.GroupBox();
            this.radioButtonEllipsisCharacter = new System.Windows.Forms.RadioButton();
            this.radioButtonMultiLine = new System.Windows.Forms.RadioButton();
            this.checkBoxAntiAlias = new System.Windows.Forms.CheckBox();
            this.buttonMoveDefault = new System.Windows.Forms.Button();
            this.numericUpDownFuchiSize = new System.Windows.Forms.NumericUpDown();
            this.labelFuchiWidth = new System.Windows.Forms.Label();
            this.checkBoxFuchi = new System.Windows.Forms.CheckBox();
            this.buttonFuchiColor = new System.Windows.Forms.Button();
            this.buttonFontColor = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.labelFont = new System.Windows.Forms.Label();
            this.labelFontName = new System.Windows.Forms.Label();
            this.buttonViewTest = new System.Windows.Forms.Button();
            this.radioButtonSuper = new System.Windows.Forms.RadioButton();
            this.radioButtonBalloon = new System.Windows.Forms.RadioButton();
            this.labelViewType = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBoxSound = new System.Windows.Forms.CheckBox();
            this.labelWarningSpeech = new System.Windows.Forms.Label();
            this.pictureBoxWarningSpeech = new System.Windows.Forms.PictureBox();
            this.checkBoxSpeech = new System.Windows.Forms.CheckBox();
            this.labelSpeechApi = new System.Windows.Forms.Label();
            this.comboBoxSpeechApi = new System.Windows.Forms.ComboBox();
            this.buttonSpeechTest = new System.Windows.Forms.Button();
            this.labelSpeechVoice = new System.Windows.Forms.Label();
            this.comboBoxSpeechVoice = new System.Windows.Forms.ComboBox();
            this.labelRepeatDisplay2 = new System.Windows.Forms.Label();
            this.numericUpDownRepeatDisplayCnt = new System.Windows.Forms.NumericUpDown();
            this.labelRepeatDisplay1 = new System.Windows.Forms.Label();
            this.checkBoxRepeatDisplay = new System.Windows.Forms.CheckBox();
            this.buttonSoundFile = new System.Windows.Forms.Button();
            this.textBoxSoundFile = new System.Windows.Forms.TextBox();
            this.labelSoundFile = new System.Windows.Forms.Label();
            this.textBoxRegularExpression = new System.Windows.Forms.TextBox();
            this.labelRegularExpression = new System.Windows.Forms.Label();
            this.checkBoxRegularExpression = new System.Windows.Forms.CheckBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.checkBoxTitle = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorShow = new System.Windows.Forms.CheckBox();
            this.checkBoxTodayOnly = new System.Windows.Forms.CheckBox();
            this.labelWarningViewSec = new System.Windows.Forms.Label();
            this.pictureBoxWarningViewSec = new System.Windows.Forms.PictureBox();
            this.labelDisplaySec = new System.Windows.Forms.Label();
            this.numericUpDownViewSec = new System.Windows.Forms.NumericUpDown();
            this.labelDisplayTime = new System.Windows.Forms.Label();
            this.labelWarningCheckMin = new System.Windows.Forms.Label();
            this.pictureBoxWarningCheckMin = new System.Windows.Forms.PictureBox();
            this.labelIntervalMin = new System.Windows.Forms.Label();
            this.numericUpDownCheckMin = new System.Windows.Forms.NumericUpDown();
            this.labelCheckInterval = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBoxWebBrowser = new System.Windows.Forms.GroupBox();
            this.buttonWebBrowserFileOpen = new System.Windows.Forms.Button();
            this.textBoxWebBrowserExe = new System.Windows.Forms.TextBox();
            this.labelWebBrowserExe = new System.Windows.Forms.Label();
            this.radioButtonWebBrowser5 = new System.Windows.Forms.RadioButton();
            this.radioButtonWebBrowser3 = new System.Windows.Forms.RadioButton();
            this.radioButtonWebBrowser8 = new System.Windows.Forms.RadioButton();
            this.radioButtonWebBrowser7 = new System.Windows.Forms.RadioButton();
            this.radioButtonWebBrowser1 = new System.Windows.Forms.RadioButton();
            this.labelWebBrowserComment = new System.Windows.Forms.Label();
            this.groupBoxSimpleBrowser = new System.Windows.Forms.GroupBox();
            this.checkBoxGmt = new System.Windows.Forms.CheckBox();
            this.radioButtonPain3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPain2 = new System.Windows.Forms.RadioButton();
            this.labelPaneView = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.checkBoxAddStartup = new System.Windows.Forms.CheckBox();
            this.labelStartup = new System.Windows.Forms.Label();
            this.numericUpDownStartup = new System.Windows.Forms.NumericUpDown();
            this.checkBoxStartup = new System.Windows.Forms.CheckBox();
            this.labelStartupSleep = new System.Windows.Forms.Label();
            this.numericUpDownStartupSleep = new System.Windows.Forms.NumericUpDown();
            this.checkBoxStartupSleep = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStripRss.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScroll)).BeginInit();
            this.groupBoxWhenScreenWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFuchiSize)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningSpeech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeatDisplayCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningViewSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownViewSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningCheckMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMin)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBoxWebBrowser.SuspendLayout();
            this.groupBoxSimpleBrowser.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartupSleep)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.ItemSize = new System.Drawing.Size(65, 20);
            this.tabControl1.Location = new System.Drawing.Point(14, 15);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(650, 615);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonDown);
            this.tabPage1.Controls.Add(this.buttonUp);
            this.tabPage1.Controls.Add(this.buttonAdd);
            this.tabPage1.Controls.Add(this.listViewRss);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Size = new System.Drawing.Size(642, 587);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "RSS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDown.Enabled = false;
            this.buttonDown.Location = new System.Drawing.Point(558, 104);
            this.buttonDown.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(71, 29);
            this.buttonDown.TabIndex = 4;
            this.buttonDown.Text = "↓";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUp.Enabled = false;
            this.buttonUp.Location = new System.Drawing.Point(558, 68);
            this.buttonUp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(71, 29);
            this.buttonUp.TabIndex = 3;
            this.buttonUp.Text = "↑";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(558, 8);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(71, 29);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "追加(&A)";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewRss
            // 
            this.listViewRss.AllowDrop = true;
            this.listViewRss.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRss.AutoArrange = false;
            this.listViewRss.CheckBoxes = true;
            this.listViewRss.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewRss.ContextMenuStrip = this.contextMenuStripRss;
            this.listViewRss.FullRowSelect = true;
            this.listViewRss.GridLines = true;
            this.listViewRss.Location = new System.Drawing.Point(7, 8);
            this.listViewRss.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listViewRss.Name = "listViewRss";
            this.listViewRss.Size = new System.Drawing.Size(543, 566);
            this.listViewRss.TabIndex = 1;
            this.listViewRss.UseCompatibleStateImageBehavior = false;
            this.listViewRss.View = System.Windows.Forms.View.Details;
            this.listViewRss.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewRss_ItemChecked);
            this.listViewRss.SelectedIndexChanged += new System.EventHandler(this.listViewRss_SelectedIndexChanged);
            this.listViewRss.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewRss_DragDrop);
            this.listViewRss.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewRss_DragEnter);
            this.listViewRss.DoubleClick += new System.EventHandler(this.listViewRss_DoubleClick);
            this.listViewRss.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewRss_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "サイト名";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "URL";
            this.columnHeader2.Width = 310;
            // 
            // contextMenuStripRss
            // 
            this.contextMenuStripRss.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripRss.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.追加AToolStripMenuItem,
            this.修正UToolStripMenuItem,
            this.削除DToolStripMenuItem,
            this.toolStripSeparator1,
            this.全てチェックToolStripMenuItem,
            this.全てチェック解除ToolStripMenuItem});
            this.contextMenuStripRss.Name = "contextMenuStripRss";
            this.contextMenuStripRss.Size = new System.Drawing.Size(160, 120);
            this.contextMenuStripRss.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRss_Opening);
            // 
            // 追加AToolStripMenuItem
            // 
            this.追加AToolStripMenuItem.Name = "追加AToolStripMenuItem";
            this.追加AToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.追加AToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.追加AToolStripMenuItem.Text = "追加(&A)...";
            this.追加AToolStripMenuItem.Click += new System.EventHandler(this.追加AToolStripMenuItem_Click);
            // 
            // 修正UToolStripMenuItem
            // 
            this.修正UToolStripMenuItem.Name = "修正UToolStripMenuItem";
            this.修正UToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.修正UToolStripMenuItem.Text = "修正(&U)...";
            this.修正UToolStripMenuItem.Click += new System.EventHandler(this.修正UToolStripMenuItem_Click);
            // 
            // 削除DToolStripMenuItem
            // 
            this.削除DToolStripMenuItem.Name = "削除DToolStripMenuItem";
            this.削除DToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.削除DToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.削除DToolStripMenuItem.Text = "削除(&D)";
            this.削除DToolStripMenuItem.Click += new System.EventHandler(this.削除DToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(156, 6);
            // 
            // 全てチェックToolStripMenuItem
            // 
            this.全てチェックToolStripMenuItem.Name = "全てチェックToolStripMenuItem";
            this.全てチェックToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.全てチェックToolStripMenuItem.Text = "全てチェック";
            this.全てチェックToolStripMenuItem.Click += new System.EventHandler(this.全てチェックToolStripMenuItem_Click);
            // 
            // 全てチェック解除ToolStripMenuItem
            // 
            this.全てチェック解除ToolStripMenuItem.Name = "全てチェック解除ToolStripMenuItem";
            this.全てチェック解除ToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.全てチェック解除ToolStripMenuItem.Text = "全てチェック解除";
            this.全てチェック解除ToolStripMenuItem.Click += new System.EventHandler(this.全てチェック解除ToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.checkBoxHide);
            this.tabPage2.Controls.Add(this.labelArgumentMemo);
            this.tabPage2.Controls.Add(this.textBoxArgument);
            this.tabPage2.Controls.Add(this.labelArgument);
            this.tabPage2.Controls.Add(this.textBoxAplFile);
            this.tabPage2.Controls.Add(this.labelAplFile);
            this.tabPage2.Controls.Add(this.checkBoxAplUse);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.buttonViewTest);
            this.tabPage2.Controls.Add(this.radioButtonSuper);
            this.tabPage2.Controls.Add(this.radioButtonBalloon);
            this.tabPage2.Controls.Add(this.labelViewType);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage2.Size = new System.Drawing.Size(642, 587);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表示";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // checkBoxHide
            // 
            this.checkBoxHide.AutoSize = true;
            this.checkBoxHide.Enabled = false;
            this.checkBoxHide.Location = new System.Drawing.Point(33, 556);
            this.checkBoxHide.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxHide.Name = "checkBoxHide";
            this.checkBoxHide.Size = new System.Drawing.Size(229, 19);
            this.checkBoxHide.TabIndex = 30;
            this.checkBoxHide.Text = "外部アプリケーションのウインドウを非表示(&I)";
            this.checkBoxHide.UseVisualStyleBackColor = true;
            this.checkBoxHide.CheckedChanged += new System.EventHandler(this.checkBoxHide_CheckedChanged);

            // 
            // labelArgumentMemo
            // 
            this.labelArgumentMemo.AutoSize = true;
            this.labelArgumentMemo.Enabled = false;
            this.labelArgumentMemo.Location = new System.Drawing.Point(210, 538);
            this.labelArgumentMemo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelArgumentMemo.Name = "labelArgumentMemo";
            this.labelArgumentMemo.Size = new System.Drawing.Size(215, 15);
            this.labelArgumentMemo.TabIndex = 29;
            this.labelArgumentMemo.Text = "$M=速報メッセージ 、 $U=URL 、 $T=日時";
            // 
            // textBoxArgument
            // 
            this.textBoxArgument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxArgument.Enabled = false;
            this.textBoxArgument.Location = new System.Drawing.Point(209, 511);
            this.textBoxArgument.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxArgument.Name = "textBoxArgument";
            this.textBoxArgument.Size = new System.Drawing.Size(417, 23);
            this.textBoxArgument.TabIndex = 28;
            // 
            // labelArgument
            // 
            this.labelArgument.AutoSize = true;
            this.labelArgument.Enabled = false;
            this.labelArgument.Location = new System.Drawing.Point(143, 511);
            this.labelArgument.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelArgument.Name = "labelArgument";
            this.labelArgument.Size = new System.Drawing.Size(50, 15);
            this.labelArgument.TabIndex = 27;
            this.labelArgument.Text = "引数(&G):";
            // 
            // textBoxAplFile
            // 
            this.textBoxAplFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAplFile.Enabled = false;
            this.textBoxAplFile.Location = new System.Drawing.Point(209, 479);
            this.textBoxAplFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxAplFile.Name = "textBoxAplFile";
            this.textBoxAplFile.Size = new System.Drawing.Size(417, 23);
            this.textBoxAplFile.TabIndex = 26;
            // 
            // labelAplFile
            // 
            this.labelAplFile.AutoSize = true;
            this.labelAplFile.Enabled = false;
            this.labelAplFile.Location = new System.Drawing.Point(30, 483);
            this.labelAplFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAplFile.Name = "labelAplFile";
            this.labelAplFile.Size = new System.Drawing.Size(150, 15);
            this.labelAplFile.TabIndex = 25;
            this.labelAplFile.Text = "アプリケーションのファイル名(&X):";
            // 
            // checkBoxAplUse
            // 
            this.checkBoxAplUse.AutoSize = true;
            this.checkBoxAplUse.Location = new System.Drawing.Point(7, 452);
            this.checkBoxAplUse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxAplUse.Name = "checkBoxAplUse";
            this.checkBoxAplUse.Size = new System.Drawing.Size(298, 19);
            this.checkBoxAplUse.TabIndex = 24;
            this.checkBoxAplUse.Text = "速報表示のタイミングで外部アプリケーションを呼び出す(&P)";
            this.checkBoxAplUse.UseVisualStyleBackColor = true;
            this.checkBoxAplUse.CheckedChanged += new System.EventHandler(this.checkBoxAplUse_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.checkBoxViewToolTip);
            this.groupBox3.Controls.Add(this.labelDisplayCoordinatesValue);
            this.groupBox3.Controls.Add(this.labelDisplayCoordinatesTitle);
            this.groupBox3.Controls.Add(this.labelScrollFast);
            this.groupBox3.Controls.Add(this.trackBarScroll);
            this.groupBox3.Controls.Add(this.labelScrollSlow);
            this.groupBox3.Controls.Add(this.labelScrollSpeed);
            this.groupBox3.Controls.Add(this.checkBoxScroll);
            this.groupBox3.Controls.Add(this.groupBoxWhenScreenWidth);
            this.groupBox3.Controls.Add(this.checkBoxAntiAlias);
            this.groupBox3.Controls.Add(this.buttonMoveDefault);
            this.groupBox3.Controls.Add(this.numericUpDownFuchiSize);
            this.groupBox3.Controls.Add(this.labelFuchiWidth);
            this.groupBox3.Controls.Add(this.checkBoxFuchi);
            this.groupBox3.Controls.Add(this.buttonFuchiColor);
            this.groupBox3.Controls.Add(this.buttonFontColor);
            this.groupBox3.Controls.Add(this.buttonChange);
            this.groupBox3.Controls.Add(this.labelFont);
            this.groupBox3.Controls.Add(this.labelFontName);
            this.groupBox3.Location = new System.Drawing.Point(43, 78);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(591, 357);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // checkBoxViewToolTip
            // 
            this.checkBoxViewToolTip.AutoSize = true;
            this.checkBoxViewToolTip.Location = new System.Drawing.Point(7, 326);
            this.checkBoxViewToolTip.Name = "checkBoxViewToolTip";
            this.checkBoxViewToolTip.Size = new System.Drawing.Size(145, 19);
            this.checkBoxViewToolTip.TabIndex = 23;
            this.checkBoxViewToolTip.Text = "ツールチップを表示する(&T)";
            this.checkBoxViewToolTip.UseVisualStyleBackColor = true;
            // 
            // labelDisplayCoordinatesValue
            // 
            this.labelDisplayCoordinatesValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDisplayCoordinatesValue.Location = new System.Drawing.Point(230, 294);
            this.labelDisplayCoordinatesValue.Name = "labelDisplayCoordinatesValue";
            this.labelDisplayCoordinatesValue.Size = new System.Drawing.Size(101, 23);
            this.labelDisplayCoordinatesValue.TabIndex = 21;
            // 
            // labelDisplayCoordinatesTitle
            // 
            this.labelDisplayCoordinatesTitle.AutoSize = true;
            this.labelDisplayCoordinatesTitle.Location = new System.Drawing.Point(14, 297);
            this.labelDisplayCoordinatesTitle.Name = "labelDisplayCoordinatesTitle";
            this.labelDisplayCoordinatesTitle.Size = new System.Drawing.Size(82, 15);
            this.labelDisplayCoordinatesTitle.TabIndex = 20;
            this.labelDisplayCoordinatesTitle.Text = "表示位置座標:";
            // 
            // labelScrollFast
            // 
            this.labelScrollFast.AutoSize = true;
            this.labelScrollFast.Location = new System.Drawing.Point(500, 258);
            this.labelScrollFast.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelScrollFast.Name = "labelScrollFast";
            this.labelScrollFast.Size = new System.Drawing.Size(29, 15);
            this.labelScrollFast.TabIndex = 26;
            this.labelScrollFast.Text = "速い";
            // 
            // trackBarScroll
            // 
            this.trackBarScroll.LargeChange = 10;
            this.trackBarScroll.Location = new System.Drawing.Point(218, 234);
            this.trackBarScroll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.trackBarScroll.Maximum = 100;
            this.trackBarScroll.Minimum = 1;
            this.trackBarScroll.Name = "trackBarScroll";
            this.trackBarScroll.Size = new System.Drawing.Size(286, 45);
            this.trackBarScroll.TabIndex = 19;
            this.trackBarScroll.TickFrequency = 10;
            this.trackBarScroll.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarScroll.Value = 1;
            // 
            // labelScrollSlow
            // 
            this.labelScrollSlow.AutoSize = true;
            this.labelScrollSlow.Location = new System.Drawing.Point(148, 258);
            this.labelScrollSlow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelScrollSlow.Name = "labelScrollSlow";
            this.labelScrollSlow.Size = new System.Drawing.Size(29, 15);
            this.labelScrollSlow.TabIndex = 24;
            this.labelScrollSlow.Text = "遅い";
            // 
            // labelScrollSpeed
            // 
            this.labelScrollSpeed.AutoSize = true;
            this.labelScrollSpeed.Location = new System.Drawing.Point(31, 258);
            this.labelScrollSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelScrollSpeed.Name = "labelScrollSpeed";
            this.labelScrollSpeed.Size = new System.Drawing.Size(92, 15);
            this.labelScrollSpeed.TabIndex = 18;
            this.labelScrollSpeed.Text = "スクロール速度(&D)";
            // 
            // checkBoxScroll
            // 
            this.checkBoxScroll.AutoSize = true;
            this.checkBoxScroll.Location = new System.Drawing.Point(7, 234);
            this.checkBoxScroll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxScroll.Name = "checkBoxScroll";
            this.checkBoxScroll.Size = new System.Drawing.Size(110, 19);
            this.checkBoxScroll.TabIndex = 17;
            this.checkBoxScroll.Text = "スクロール表示(&R)";
            this.checkBoxScroll.UseVisualStyleBackColor = true;
            this.checkBoxScroll.CheckedChanged += new System.EventHandler(this.checkBoxScroll_CheckedChanged);
            // 
            // groupBoxWhenScreenWidth
            // 
            this.groupBoxWhenScreenWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWhenScreenWidth.Controls.Add(this.radioButtonEllipsisCharacter);
            this.groupBoxWhenScreenWidth.Controls.Add(this.radioButtonMultiLine);
            this.groupBoxWhenScreenWidth.Location = new System.Drawing.Point(7, 145);
            this.groupBoxWhenScreenWidth.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxWhenScreenWidth.Name = "groupBoxWhenScreenWidth";
            this.groupBoxWhenScreenWidth.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxWhenScreenWidth.Size = new System.Drawing.Size(577, 81);
            this.groupBoxWhenScreenWidth.TabIndex = 14;
            this.groupBoxWhenScreenWidth.TabStop = false;
            this.groupBoxWhenScreenWidth.Text = "画面幅を超えた場合の字幕の表示方法";
            // 
            // radioButtonEllipsisCharacter
            // 
            this.radioButtonEllipsisCharacter.AutoSize = true;
            this.radioButtonEllipsisCharacter.Location = new System.Drawing.Point(7, 50);
            this.radioButtonEllipsisCharacter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonEllipsisCharacter.Name = "radioButtonEllipsisCharacter";
            this.radioButtonEllipsisCharacter.Size = new System.Drawing.Size(347, 19);
            this.radioButtonEllipsisCharacter.TabIndex = 16;
            this.radioButtonEllipsisCharacter.TabStop = true;
            this.radioButtonEllipsisCharacter.Text = "１行で表示する（表示しきれない場合、省略記号「...」で表示）(&E)";
            this.radioButtonEllipsisCharacter.UseVisualStyleBackColor = true;
            this.radioButtonEllipsisCharacter.CheckedChanged += new System.EventHandler(this.radioButtonEllipsisCharacter_CheckedChanged);
            // 
            // radioButtonMultiLine
            // 
            this.radioButtonMultiLine.AutoSize = true;
            this.radioButtonMultiLine.Location = new System.Drawing.Point(7, 22);
            this.radioButtonMultiLine.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonMultiLine.Name = "radioButtonMultiLine";
            this.radioButtonMultiLine.Size = new System.Drawing.Size(131, 19);
            this.radioButtonMultiLine.TabIndex = 15;
            this.radioButtonMultiLine.TabStop = true;
            this.radioButtonMultiLine.Text = "複数行で表示する(&H)";
            this.radioButtonMultiLine.UseVisualStyleBackColor = true;
            this.radioButtonMultiLine.CheckedChanged += new System.EventHandler(this.radioButtonMultiLine_CheckedChanged);
            // 
            // checkBoxAntiAlias
            // 
            this.checkBoxAntiAlias.AutoSize = true;
            this.checkBoxAntiAlias.Location = new System.Drawing.Point(7, 118);
            this.checkBoxAntiAlias.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxAntiAlias.Name = "checkBoxAntiAlias";
            this.checkBoxAntiAlias.Size = new System.Drawing.Size(276, 19);
            this.checkBoxAntiAlias.TabIndex = 13;
            this.checkBoxAntiAlias.Text = "字幕文字をなめらか表示（アンチエイリアシング）(&A)";
            this.checkBoxAntiAlias.UseVisualStyleBackColor = true;
            // 
            // buttonMoveDefault
            // 
            this.buttonMoveDefault.Location = new System.Drawing.Point(338, 290);
            this.buttonMoveDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonMoveDefault.Name = "buttonMoveDefault";
            this.buttonMoveDefault.Size = new System.Drawing.Size(224, 29);
            this.buttonMoveDefault.TabIndex = 22;
            this.buttonMoveDefault.Text = "表示位置を元に戻す(&D)";
            this.buttonMoveDefault.UseVisualStyleBackColor = true;
            this.buttonMoveDefault.Click += new System.EventHandler(this.buttonMoveDefault_Click);
            // 
            // numericUpDownFuchiSize
            // 
            this.numericUpDownFuchiSize.Location = new System.Drawing.Point(160, 86);
            this.numericUpDownFuchiSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownFuchiSize.Name = "numericUpDownFuchiSize";
            this.numericUpDownFuchiSize.Size = new System.Drawing.Size(50, 23);
            this.numericUpDownFuchiSize.TabIndex = 12;
            this.numericUpDownFuchiSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownFuchiSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelFuchiWidth
            // 
            this.labelFuchiWidth.AutoSize = true;
            this.labelFuchiWidth.Location = new System.Drawing.Point(31, 89);
            this.labelFuchiWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFuchiWidth.Name = "labelFuchiWidth";
            this.labelFuchiWidth.Size = new System.Drawing.Size(73, 15);
            this.labelFuchiWidth.TabIndex = 11;
            this.labelFuchiWidth.Text = "縁取り幅(&W):";
            // 
            // checkBoxFuchi
            // 
            this.checkBoxFuchi.AutoSize = true;
            this.checkBoxFuchi.Location = new System.Drawing.Point(9, 59);
            this.checkBoxFuchi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxFuchi.Name = "checkBoxFuchi";
            this.checkBoxFuchi.Size = new System.Drawing.Size(186, 19);
            this.checkBoxFuchi.TabIndex = 10;
            this.checkBoxFuchi.Text = "字幕文字に縁取りを表示する(&M)";
            this.checkBoxFuchi.UseVisualStyleBackColor = true;
            this.checkBoxFuchi.CheckedChanged += new System.EventHandler(this.checkBoxFuchi_CheckedChanged);
            // 
            // buttonFuchiColor
            // 
            this.buttonFuchiColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFuchiColor.Location = new System.Drawing.Point(422, 50);
            this.buttonFuchiColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonFuchiColor.Name = "buttonFuchiColor";
            this.buttonFuchiColor.Size = new System.Drawing.Size(162, 29);
            this.buttonFuchiColor.TabIndex = 9;
            this.buttonFuchiColor.Text = "縁取りカラー(&U)";
            this.buttonFuchiColor.UseVisualStyleBackColor = true;
            this.buttonFuchiColor.Click += new System.EventHandler(this.buttonFuchiColor_Click);
            // 
            // buttonFontColor
            // 
            this.buttonFontColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFontColor.Location = new System.Drawing.Point(449, 14);
            this.buttonFontColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonFontColor.Name = "buttonFontColor";
            this.buttonFontColor.Size = new System.Drawing.Size(135, 29);
            this.buttonFontColor.TabIndex = 8;
            this.buttonFontColor.Text = "フォントカラー(&C)";
            this.buttonFontColor.UseVisualStyleBackColor = true;
            this.buttonFontColor.Click += new System.EventHandler(this.buttonFontColor_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChange.Location = new System.Drawing.Point(332, 14);
            this.buttonChange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(112, 29);
            this.buttonChange.TabIndex = 7;
            this.buttonChange.Text = "フォント変更(&F)";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // labelFont
            // 
            this.labelFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFont.Location = new System.Drawing.Point(80, 19);
            this.labelFont.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new System.Drawing.Size(244, 24);
            this.labelFont.TabIndex = 6;
            // 
            // labelFontName
            // 
            this.labelFontName.AutoSize = true;
            this.labelFontName.Location = new System.Drawing.Point(7, 20);
            this.labelFontName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFontName.Name = "labelFontName";
            this.labelFontName.Size = new System.Drawing.Size(43, 15);
            this.labelFontName.TabIndex = 5;
            this.labelFontName.Text = "フォント:";
            // 
            // buttonViewTest
            // 
            this.buttonViewTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonViewTest.Location = new System.Drawing.Point(475, 19);
            this.buttonViewTest.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonViewTest.Name = "buttonViewTest";
            this.buttonViewTest.Size = new System.Drawing.Size(152, 29);
            this.buttonViewTest.TabIndex = 3;
            this.buttonViewTest.Text = "表示テスト(&V)";
            this.buttonViewTest.UseVisualStyleBackColor = true;
            this.buttonViewTest.Click += new System.EventHandler(this.buttonViewTest_Click);
            // 
            // radioButtonSuper
            // 
            this.radioButtonSuper.AutoSize = true;
            this.radioButtonSuper.Location = new System.Drawing.Point(20, 50);
            this.radioButtonSuper.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonSuper.Name = "radioButtonSuper";
            this.radioButtonSuper.Size = new System.Drawing.Size(98, 19);
            this.radioButtonSuper.TabIndex = 2;
            this.radioButtonSuper.TabStop = true;
            this.radioButtonSuper.Text = "字幕スーパー(&S)";
            this.radioButtonSuper.UseVisualStyleBackColor = true;
            this.radioButtonSuper.CheckedChanged += new System.EventHandler(this.radioButtonSuper_CheckedChanged);
            // 
            // radioButtonBalloon
            // 
            this.radioButtonBalloon.AutoSize = true;
            this.radioButtonBalloon.Checked = true;
            this.radioButtonBalloon.Location = new System.Drawing.Point(20, 22);
            this.radioButtonBalloon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonBalloon.Name = "radioButtonBalloon";
            this.radioButtonBalloon.Size = new System.Drawing.Size(182, 19);
            this.radioButtonBalloon.TabIndex = 1;
            this.radioButtonBalloon.TabStop = true;
            this.radioButtonBalloon.Text = "トースト通知（バルーン通知）(&B)";
            this.radioButtonBalloon.UseVisualStyleBackColor = true;
            this.radioButtonBalloon.CheckedChanged += new System.EventHandler(this.radioButtonBalloon_CheckedChanged);
            // 
            // labelViewType
            // 
            this.labelViewType.AutoSize = true;
            this.labelViewType.Location = new System.Drawing.Point(4, 4);
            this.labelViewType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelViewType.Name = "labelViewType";
            this.labelViewType.Size = new System.Drawing.Size(85, 15);
            this.labelViewType.TabIndex = 0;
            this.labelViewType.Text = "速報表示タイプ:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkBoxSound);
            this.tabPage3.Controls.Add(this.labelWarningSpeech);
            this.tabPage3.Controls.Add(this.pictureBoxWarningSpeech);
            this.tabPage3.Controls.Add(this.checkBoxSpeech);
            this.tabPage3.Controls.Add(this.labelSpeechApi);
            this.tabPage3.Controls.Add(this.comboBoxSpeechApi);
            this.tabPage3.Controls.Add(this.buttonSpeechTest);
            this.tabPage3.Controls.Add(this.labelSpeechVoice);
            this.tabPage3.Controls.Add(this.comboBoxSpeechVoice);
            this.tabPage3.Controls.Add(this.labelRepeatDisplay2);
            this.tabPage3.Controls.Add(this.numericUpDownRepeatDisplayCnt);
            this.tabPage3.Controls.Add(this.labelRepeatDisplay1);
            this.tabPage3.Controls.Add(this.checkBoxRepeatDisplay);
            this.tabPage3.Controls.Add(this.buttonSoundFile);
            this.tabPage3.Controls.Add(this.textBoxSoundFile);
            this.tabPage3.Controls.Add(this.labelSoundFile);
            this.tabPage3.Controls.Add(this.textBoxRegularExpression);
            this.tabPage3.Controls.Add(this.labelRegularExpression);
            this.tabPage3.Controls.Add(this.checkBoxRegularExpression);
            this.tabPage3.Controls.Add(this.textBoxTitle);
            this.tabPage3.Controls.Add(this.labelTitle);
            this.tabPage3.Controls.Add(this.checkBoxTitle);
            this.tabPage3.Controls.Add(this.checkBoxErrorShow);
            this.tabPage3.Controls.Add(this.checkBoxTodayOnly);
            this.tabPage3.Controls.Add(this.labelWarningViewSec);
            this.tabPage3.Controls.Add(this.pictureBoxWarningViewSec);
            this.tabPage3.Controls.Add(this.labelDisplaySec);
            this.tabPage3.Controls.Add(this.numericUpDownViewSec);
            this.tabPage3.Controls.Add(this.labelDisplayTime);
            this.tabPage3.Controls.Add(this.labelWarningCheckMin);
            this.tabPage3.Controls.Add(this.pictureBoxWarningCheckMin);
            this.tabPage3.Controls.Add(this.labelIntervalMin);
            this.tabPage3.Controls.Add(this.numericUpDownCheckMin);
            this.tabPage3.Controls.Add(this.labelCheckInterval);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage3.Size = new System.Drawing.Size(642, 587);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "動作";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBoxSound
            // 
            this.checkBoxSound.AutoSize = true;
            this.checkBoxSound.Location = new System.Drawing.Point(7, 206);
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.Size = new System.Drawing.Size(188, 19);
            this.checkBoxSound.TabIndex = 28;
            this.checkBoxSound.Text = "速報表示時にサウンド再生する(&S)";
            this.checkBoxSound.UseVisualStyleBackColor = true;
            this.checkBoxSound.CheckedChanged += new System.EventHandler(this.checkBoxSound_CheckedChanged);
            // 
            // labelWarningSpeech
            // 
            this.labelWarningSpeech.AutoSize = true;
            this.labelWarningSpeech.Location = new System.Drawing.Point(352, 290);
            this.labelWarningSpeech.Name = "labelWarningSpeech";
            this.labelWarningSpeech.Size = new System.Drawing.Size(184, 15);
            this.labelWarningSpeech.TabIndex = 27;
            this.labelWarningSpeech.Text = "音声合成関連エラーメッセージ表示域";
            // 
            // pictureBoxWarningSpeech
            // 
            this.pictureBoxWarningSpeech.Image = global::RssNewsFlash.Resources.Resources.warning;
            this.pictureBoxWarningSpeech.Location = new System.Drawing.Point(333, 288);
            this.pictureBoxWarningSpeech.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxWarningSpeech.Name = "pictureBoxWarningSpeech";
            this.pictureBoxWarningSpeech.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxWarningSpeech.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxWarningSpeech.TabIndex = 26;
            this.pictureBoxWarningSpeech.TabStop = false;
            this.pictureBoxWarningSpeech.Visible = false;
            // 
            // checkBoxSpeech
            // 
            this.checkBoxSpeech.AutoSize = true;
            this.checkBoxSpeech.Location = new System.Drawing.Point(7, 289);
            this.checkBoxSpeech.Name = "checkBoxSpeech";
            this.checkBoxSpeech.Size = new System.Drawing.Size(199, 19);
            this.checkBoxSpeech.TabIndex = 18;
            this.checkBoxSpeech.Text = "速報表示時に音声読み上げする(&A)";
            this.checkBoxSpeech.UseVisualStyleBackColor = true;
            this.checkBoxSpeech.CheckedChanged += new System.EventHandler(this.checkBoxSpeech_CheckedChanged);
            // 
            // labelSpeechApi
            // 
            this.labelSpeechApi.AutoSize = true;
            this.labelSpeechApi.Location = new System.Drawing.Point(25, 315);
            this.labelSpeechApi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeechApi.Name = "labelSpeechApi";
            this.labelSpeechApi.Size = new System.Drawing.Size(64, 15);
            this.labelSpeechApi.TabIndex = 40;
            this.labelSpeechApi.Text = "音声タイプ:";
            // 
            // comboBoxSpeechApi
            // 
            this.comboBoxSpeechApi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeechApi.DropDownWidth = 320;
            this.comboBoxSpeechApi.FormattingEnabled = true;
            this.comboBoxSpeechApi.Location = new System.Drawing.Point(105, 312);
            this.comboBoxSpeechApi.Name = "comboBoxSpeechApi";
            this.comboBoxSpeechApi.Size = new System.Drawing.Size(320, 23);
            this.comboBoxSpeechApi.TabIndex = 41;
            this.comboBoxSpeechApi.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpeechApi_SelectedIndexChanged);
            // 
            // buttonSpeechTest
            // 
            this.buttonSpeechTest.Location = new System.Drawing.Point(105, 362);
            this.buttonSpeechTest.Name = "buttonSpeechTest";
            this.buttonSpeechTest.Size = new System.Drawing.Size(80, 23);
            this.buttonSpeechTest.TabIndex = 46;
            this.buttonSpeechTest.Text = "テスト(&T)";
            this.buttonSpeechTest.UseVisualStyleBackColor = true;
            this.buttonSpeechTest.Click += new System.EventHandler(this.buttonSpeechTest_Click);
            // 
            // labelSpeechVoice
            // 
            this.labelSpeechVoice.AutoSize = true;
            this.labelSpeechVoice.Location = new System.Drawing.Point(25, 340);
            this.labelSpeechVoice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeechVoice.Name = "labelSpeechVoice";
            this.labelSpeechVoice.Size = new System.Drawing.Size(36, 15);
            this.labelSpeechVoice.TabIndex = 44;
            this.labelSpeechVoice.Text = "音声:";
            // 
            // comboBoxSpeechVoice
            // 
            this.comboBoxSpeechVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeechVoice.DropDownWidth = 400;
            this.comboBoxSpeechVoice.FormattingEnabled = true;
            this.comboBoxSpeechVoice.Location = new System.Drawing.Point(105, 337);
            this.comboBoxSpeechVoice.Name = "comboBoxSpeechVoice";
            this.comboBoxSpeechVoice.Size = new System.Drawing.Size(412, 23);
            this.comboBoxSpeechVoice.TabIndex = 45;
            this.comboBoxSpeechVoice.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpeechVoice_SelectedIndexChanged);
            // 
            // labelRepeatDisplay2
            // 
            this.labelRepeatDisplay2.AutoSize = true;
            this.labelRepeatDisplay2.Location = new System.Drawing.Point(183, 492);
            this.labelRepeatDisplay2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRepeatDisplay2.Name = "labelRepeatDisplay2";
            this.labelRepeatDisplay2.Size = new System.Drawing.Size(52, 15);
            this.labelRepeatDisplay2.TabIndex = 25;
            this.labelRepeatDisplay2.Text = "件を表示";
            // 
            // numericUpDownRepeatDisplayCnt
            // 
            this.numericUpDownRepeatDisplayCnt.Location = new System.Drawing.Point(113, 490);
            this.numericUpDownRepeatDisplayCnt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownRepeatDisplayCnt.Name = "numericUpDownRepeatDisplayCnt";
            this.numericUpDownRepeatDisplayCnt.Size = new System.Drawing.Size(63, 23);
            this.numericUpDownRepeatDisplayCnt.TabIndex = 24;
            this.numericUpDownRepeatDisplayCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRepeatDisplay1
            // 
            this.labelRepeatDisplay1.AutoSize = true;
            this.labelRepeatDisplay1.Location = new System.Drawing.Point(25, 492);
            this.labelRepeatDisplay1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRepeatDisplay1.Name = "labelRepeatDisplay1";
            this.labelRepeatDisplay1.Size = new System.Drawing.Size(77, 15);
            this.labelRepeatDisplay1.TabIndex = 23;
            this.labelRepeatDisplay1.Text = "履歴内の最新";
            // 
            // checkBoxRepeatDisplay
            // 
            this.checkBoxRepeatDisplay.AutoSize = true;
            this.checkBoxRepeatDisplay.Location = new System.Drawing.Point(7, 469);
            this.checkBoxRepeatDisplay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxRepeatDisplay.Name = "checkBoxRepeatDisplay";
            this.checkBoxRepeatDisplay.Size = new System.Drawing.Size(205, 19);
            this.checkBoxRepeatDisplay.TabIndex = 22;
            this.checkBoxRepeatDisplay.Text = "表示済み速報を繰り返し表示する(&D)";
            this.checkBoxRepeatDisplay.UseVisualStyleBackColor = true;
            this.checkBoxRepeatDisplay.CheckedChanged += new System.EventHandler(this.checkBoxRepeatDisplay_CheckedChanged);
            // 
            // buttonSoundFile
            // 
            this.buttonSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSoundFile.Image = global::RssNewsFlash.Resources.Resources.folder_open;
            this.buttonSoundFile.Location = new System.Drawing.Point(601, 246);
            this.buttonSoundFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSoundFile.Name = "buttonSoundFile";
            this.buttonSoundFile.Size = new System.Drawing.Size(35, 26);
            this.buttonSoundFile.TabIndex = 17;
            this.buttonSoundFile.UseVisualStyleBackColor = true;
            this.buttonSoundFile.Click += new System.EventHandler(this.buttonSoundFile_Click);
            // 
            // textBoxSoundFile
            // 
            this.textBoxSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSoundFile.Location = new System.Drawing.Point(28, 247);
            this.textBoxSoundFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxSoundFile.Name = "textBoxSoundFile";
            this.textBoxSoundFile.Size = new System.Drawing.Size(574, 23);
            this.textBoxSoundFile.TabIndex = 16;
            // 
            // labelSoundFile
            // 
            this.labelSoundFile.AutoSize = true;
            this.labelSoundFile.Location = new System.Drawing.Point(26, 228);
            this.labelSoundFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSoundFile.Name = "labelSoundFile";
            this.labelSoundFile.Size = new System.Drawing.Size(94, 15);
            this.labelSoundFile.TabIndex = 15;
            this.labelSoundFile.Text = "サウンドファイル(&F):";
            // 
            // textBoxRegularExpression
            // 
            this.textBoxRegularExpression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRegularExpression.Location = new System.Drawing.Point(26, 438);
            this.textBoxRegularExpression.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxRegularExpression.Name = "textBoxRegularExpression";
            this.textBoxRegularExpression.Size = new System.Drawing.Size(200, 23);
            this.textBoxRegularExpression.TabIndex = 21;
            // 
            // labelRegularExpression
            // 
            this.labelRegularExpression.AutoSize = true;
            this.labelRegularExpression.Location = new System.Drawing.Point(25, 419);
            this.labelRegularExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRegularExpression.Name = "labelRegularExpression";
            this.labelRegularExpression.Size = new System.Drawing.Size(89, 15);
            this.labelRegularExpression.TabIndex = 20;
            this.labelRegularExpression.Text = "正規表現で指定";
            // 
            // checkBoxRegularExpression
            // 
            this.checkBoxRegularExpression.AutoSize = true;
            this.checkBoxRegularExpression.Location = new System.Drawing.Point(7, 396);
            this.checkBoxRegularExpression.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxRegularExpression.Name = "checkBoxRegularExpression";
            this.checkBoxRegularExpression.Size = new System.Drawing.Size(238, 19);
            this.checkBoxRegularExpression.TabIndex = 19;
            this.checkBoxRegularExpression.Text = "特定文字列がある場合、速報表示しない(&R)";
            this.checkBoxRegularExpression.UseVisualStyleBackColor = true;
            this.checkBoxRegularExpression.CheckedChanged += new System.EventHandler(this.checkBoxRegularExpression_CheckedChanged);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.Location = new System.Drawing.Point(28, 174);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(605, 23);
            this.textBoxTitle.TabIndex = 14;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(26, 155);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(151, 15);
            this.labelTitle.TabIndex = 13;
            this.labelTitle.Text = "$T = RSSタイトル（サイト名）";
            // 
            // checkBoxTitle
            // 
            this.checkBoxTitle.AutoSize = true;
            this.checkBoxTitle.Location = new System.Drawing.Point(7, 131);
            this.checkBoxTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxTitle.Name = "checkBoxTitle";
            this.checkBoxTitle.Size = new System.Drawing.Size(200, 19);
            this.checkBoxTitle.TabIndex = 12;
            this.checkBoxTitle.Text = "速報表示時にタイトルを表示する(&T):";
            this.checkBoxTitle.UseVisualStyleBackColor = true;
            this.checkBoxTitle.CheckedChanged += new System.EventHandler(this.checkBoxTitle_CheckedChanged);
            // 
            // checkBoxErrorShow
            // 
            this.checkBoxErrorShow.AutoSize = true;
            this.checkBoxErrorShow.Location = new System.Drawing.Point(7, 92);
            this.checkBoxErrorShow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxErrorShow.Name = "checkBoxErrorShow";
            this.checkBoxErrorShow.Size = new System.Drawing.Size(184, 19);
            this.checkBoxErrorShow.TabIndex = 11;
            this.checkBoxErrorShow.Text = "エラーをトースト通知で表示する(&E)";
            this.checkBoxErrorShow.UseVisualStyleBackColor = true;
            // 
            // checkBoxTodayOnly
            // 
            this.checkBoxTodayOnly.AutoSize = true;
            this.checkBoxTodayOnly.Location = new System.Drawing.Point(7, 65);
            this.checkBoxTodayOnly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxTodayOnly.Name = "checkBoxTodayOnly";
            this.checkBoxTodayOnly.Size = new System.Drawing.Size(141, 19);
            this.checkBoxTodayOnly.TabIndex = 10;
            this.checkBoxTodayOnly.Text = "当日のRSSのみ表示(&O)";
            this.checkBoxTodayOnly.UseVisualStyleBackColor = true;
            // 
            // labelWarningViewSec
            // 
            this.labelWarningViewSec.AutoSize = true;
            this.labelWarningViewSec.Location = new System.Drawing.Point(320, 40);
            this.labelWarningViewSec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWarningViewSec.Name = "labelWarningViewSec";
            this.labelWarningViewSec.Size = new System.Drawing.Size(242, 15);
            this.labelWarningViewSec.TabIndex = 9;
            this.labelWarningViewSec.Text = "バルーンメッセージの場合は最大30秒まで表示可。";
            this.labelWarningViewSec.Visible = false;
            // 
            // pictureBoxWarningViewSec
            // 
            this.pictureBoxWarningViewSec.Image = global::RssNewsFlash.Resources.Resources.warning;
            this.pictureBoxWarningViewSec.Location = new System.Drawing.Point(305, 38);
            this.pictureBoxWarningViewSec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxWarningViewSec.Name = "pictureBoxWarningViewSec";
            this.pictureBoxWarningViewSec.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxWarningViewSec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxWarningViewSec.TabIndex = 8;
            this.pictureBoxWarningViewSec.TabStop = false;
            this.pictureBoxWarningViewSec.Visible = false;
            // 
            // labelDisplaySec
            // 
            this.labelDisplaySec.AutoSize = true;
            this.labelDisplaySec.Location = new System.Drawing.Point(275, 42);
            this.labelDisplaySec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDisplaySec.Name = "labelDisplaySec";
            this.labelDisplaySec.Size = new System.Drawing.Size(19, 15);
            this.labelDisplaySec.TabIndex = 7;
            this.labelDisplaySec.Text = "秒";
            // 
            // numericUpDownViewSec
            // 
            this.numericUpDownViewSec.Location = new System.Drawing.Point(210, 34);
            this.numericUpDownViewSec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownViewSec.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownViewSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownViewSec.Name = "numericUpDownViewSec";
            this.numericUpDownViewSec.Size = new System.Drawing.Size(58, 23);
            this.numericUpDownViewSec.TabIndex = 6;
            this.numericUpDownViewSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownViewSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownViewSec.ValueChanged += new System.EventHandler(this.numericUpDownViewSec_ValueChanged);
            // 
            // labelDisplayTime
            // 
            this.labelDisplayTime.AutoSize = true;
            this.labelDisplayTime.Location = new System.Drawing.Point(7, 42);
            this.labelDisplayTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDisplayTime.Name = "labelDisplayTime";
            this.labelDisplayTime.Size = new System.Drawing.Size(104, 15);
            this.labelDisplayTime.TabIndex = 5;
            this.labelDisplayTime.Text = "速報の表示時間(&V)";
            // 
            // labelWarningCheckMin
            // 
            this.labelWarningCheckMin.AutoSize = true;
            this.labelWarningCheckMin.Location = new System.Drawing.Point(320, 14);
            this.labelWarningCheckMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWarningCheckMin.Name = "labelWarningCheckMin";
            this.labelWarningCheckMin.Size = new System.Drawing.Size(255, 15);
            this.labelWarningCheckMin.TabIndex = 4;
            this.labelWarningCheckMin.Text = "インターネット(非イントラ)環境では10分以上を推奨。";
            this.labelWarningCheckMin.Visible = false;
            // 
            // pictureBoxWarningCheckMin
            // 
            this.pictureBoxWarningCheckMin.Image = global::RssNewsFlash.Resources.Resources.warning;
            this.pictureBoxWarningCheckMin.Location = new System.Drawing.Point(305, 11);
            this.pictureBoxWarningCheckMin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxWarningCheckMin.Name = "pictureBoxWarningCheckMin";
            this.pictureBoxWarningCheckMin.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxWarningCheckMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxWarningCheckMin.TabIndex = 3;
            this.pictureBoxWarningCheckMin.TabStop = false;
            this.pictureBoxWarningCheckMin.Visible = false;
            // 
            // labelIntervalMin
            // 
            this.labelIntervalMin.AutoSize = true;
            this.labelIntervalMin.Location = new System.Drawing.Point(275, 16);
            this.labelIntervalMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelIntervalMin.Name = "labelIntervalMin";
            this.labelIntervalMin.Size = new System.Drawing.Size(19, 15);
            this.labelIntervalMin.TabIndex = 2;
            this.labelIntervalMin.Text = "分";
            // 
            // numericUpDownCheckMin
            // 
            this.numericUpDownCheckMin.Location = new System.Drawing.Point(210, 8);
            this.numericUpDownCheckMin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownCheckMin.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numericUpDownCheckMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCheckMin.Name = "numericUpDownCheckMin";
            this.numericUpDownCheckMin.Size = new System.Drawing.Size(58, 23);
            this.numericUpDownCheckMin.TabIndex = 1;
            this.numericUpDownCheckMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCheckMin.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownCheckMin.ValueChanged += new System.EventHandler(this.numericUpDownCheckMin_ValueChanged);
            // 
            // labelCheckInterval
            // 
            this.labelCheckInterval.AutoSize = true;
            this.labelCheckInterval.Location = new System.Drawing.Point(7, 16);
            this.labelCheckInterval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCheckInterval.Name = "labelCheckInterval";
            this.labelCheckInterval.Size = new System.Drawing.Size(99, 15);
            this.labelCheckInterval.TabIndex = 0;
            this.labelCheckInterval.Text = "RSSの更新間隔(&C)";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBoxWebBrowser);
            this.tabPage4.Controls.Add(this.groupBoxSimpleBrowser);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage4.Size = new System.Drawing.Size(642, 587);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "ブラウザ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBoxWebBrowser
            // 
            this.groupBoxWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWebBrowser.Controls.Add(this.buttonWebBrowserFileOpen);
            this.groupBoxWebBrowser.Controls.Add(this.textBoxWebBrowserExe);
            this.groupBoxWebBrowser.Controls.Add(this.labelWebBrowserExe);
            this.groupBoxWebBrowser.Controls.Add(this.radioButtonWebBrowser5);
            this.groupBoxWebBrowser.Controls.Add(this.radioButtonWebBrowser3);
            this.groupBoxWebBrowser.Controls.Add(this.radioButtonWebBrowser8);
            this.groupBoxWebBrowser.Controls.Add(this.radioButtonWebBrowser7);
            this.groupBoxWebBrowser.Controls.Add(this.radioButtonWebBrowser1);
            this.groupBoxWebBrowser.Controls.Add(this.labelWebBrowserComment);
            this.groupBoxWebBrowser.Location = new System.Drawing.Point(7, 144);
            this.groupBoxWebBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxWebBrowser.Name = "groupBoxWebBrowser";
            this.groupBoxWebBrowser.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxWebBrowser.Size = new System.Drawing.Size(627, 241);
            this.groupBoxWebBrowser.TabIndex = 1;
            this.groupBoxWebBrowser.TabStop = false;
            this.groupBoxWebBrowser.Text = "Webブラウザ";
            // 
            // buttonWebBrowserFileOpen
            // 
            this.buttonWebBrowserFileOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWebBrowserFileOpen.Enabled = false;
            this.buttonWebBrowserFileOpen.Image = global::RssNewsFlash.Resources.Resources.folder_open;
            this.buttonWebBrowserFileOpen.Location = new System.Drawing.Point(585, 198);
            this.buttonWebBrowserFileOpen.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonWebBrowserFileOpen.Name = "buttonWebBrowserFileOpen";
            this.buttonWebBrowserFileOpen.Size = new System.Drawing.Size(35, 26);
            this.buttonWebBrowserFileOpen.TabIndex = 8;
            this.buttonWebBrowserFileOpen.UseVisualStyleBackColor = true;
            this.buttonWebBrowserFileOpen.Click += new System.EventHandler(this.buttonWebBrowserFileOpen_Click);
            // 
            // textBoxWebBrowserExe
            // 
            this.textBoxWebBrowserExe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebBrowserExe.Enabled = false;
            this.textBoxWebBrowserExe.Location = new System.Drawing.Point(142, 198);
            this.textBoxWebBrowserExe.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxWebBrowserExe.Name = "textBoxWebBrowserExe";
            this.textBoxWebBrowserExe.Size = new System.Drawing.Size(442, 23);
            this.textBoxWebBrowserExe.TabIndex = 7;
            // 
            // labelWebBrowserExe
            // 
            this.labelWebBrowserExe.AutoSize = true;
            this.labelWebBrowserExe.Enabled = false;
            this.labelWebBrowserExe.Location = new System.Drawing.Point(42, 201);
            this.labelWebBrowserExe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWebBrowserExe.Name = "labelWebBrowserExe";
            this.labelWebBrowserExe.Size = new System.Drawing.Size(83, 15);
            this.labelWebBrowserExe.TabIndex = 6;
            this.labelWebBrowserExe.Text = "実行ファイル(&X):";
            // 
            // radioButtonWebBrowser5
            // 
            this.radioButtonWebBrowser5.AutoSize = true;
            this.radioButtonWebBrowser5.Location = new System.Drawing.Point(24, 171);
            this.radioButtonWebBrowser5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonWebBrowser5.Name = "radioButtonWebBrowser5";
            this.radioButtonWebBrowser5.Size = new System.Drawing.Size(143, 19);
            this.radioButtonWebBrowser5.TabIndex = 5;
            this.radioButtonWebBrowser5.TabStop = true;
            this.radioButtonWebBrowser5.Text = "その他のWebブラウザ(&O)";
            this.radioButtonWebBrowser5.UseVisualStyleBackColor = true;
            this.radioButtonWebBrowser5.CheckedChanged += new System.EventHandler(this.radioButtonWebBrowser5_CheckedChanged);
            // 
            // radioButtonWebBrowser3
            // 
            this.radioButtonWebBrowser3.AutoSize = true;
            this.radioButtonWebBrowser3.Location = new System.Drawing.Point(24, 135);
            this.radioButtonWebBrowser3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonWebBrowser3.Name = "radioButtonWebBrowser3";
            this.radioButtonWebBrowser3.Size = new System.Drawing.Size(116, 19);
            this.radioButtonWebBrowser3.TabIndex = 4;
            this.radioButtonWebBrowser3.TabStop = true;
            this.radioButtonWebBrowser3.Text = "Mozilla Firefox(&F)";
            this.radioButtonWebBrowser3.UseVisualStyleBackColor = true;
            this.radioButtonWebBrowser3.CheckedChanged += new System.EventHandler(this.radioButtonWebBrowser3_CheckedChanged);
            // 
            // radioButtonWebBrowser8
            // 
            this.radioButtonWebBrowser8.AutoSize = true;
            this.radioButtonWebBrowser8.Location = new System.Drawing.Point(24, 108);
            this.radioButtonWebBrowser8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonWebBrowser8.Name = "radioButtonWebBrowser8";
            this.radioButtonWebBrowser8.Size = new System.Drawing.Size(118, 19);
            this.radioButtonWebBrowser8.TabIndex = 3;
            this.radioButtonWebBrowser8.TabStop = true;
            this.radioButtonWebBrowser8.Text = "Microfoft Edge(&E)";
            this.radioButtonWebBrowser8.UseVisualStyleBackColor = true;
            this.radioButtonWebBrowser8.CheckedChanged += new System.EventHandler(this.radioButtonWebBrowser8_CheckedChanged);
            // 
            // radioButtonWebBrowser7
            // 
            this.radioButtonWebBrowser7.AutoSize = true;
            this.radioButtonWebBrowser7.Location = new System.Drawing.Point(24, 80);
            this.radioButtonWebBrowser7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonWebBrowser7.Name = "radioButtonWebBrowser7";
            this.radioButtonWebBrowser7.Size = new System.Drawing.Size(123, 19);
            this.radioButtonWebBrowser7.TabIndex = 2;
            this.radioButtonWebBrowser7.TabStop = true;
            this.radioButtonWebBrowser7.Text = "Google Chrome(&G)";
            this.radioButtonWebBrowser7.UseVisualStyleBackColor = true;
            this.radioButtonWebBrowser7.CheckedChanged += new System.EventHandler(this.radioButtonWebBrowser7_CheckedChanged);
            // 
            // radioButtonWebBrowser1
            // 
            this.radioButtonWebBrowser1.AutoSize = true;
            this.radioButtonWebBrowser1.Location = new System.Drawing.Point(24, 52);
            this.radioButtonWebBrowser1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonWebBrowser1.Name = "radioButtonWebBrowser1";
            this.radioButtonWebBrowser1.Size = new System.Drawing.Size(135, 19);
            this.radioButtonWebBrowser1.TabIndex = 1;
            this.radioButtonWebBrowser1.TabStop = true;
            this.radioButtonWebBrowser1.Text = "既定のWebブラウザ(&D)";
            this.radioButtonWebBrowser1.UseVisualStyleBackColor = true;
            this.radioButtonWebBrowser1.CheckedChanged += new System.EventHandler(this.radioButtonWebBrowser1_CheckedChanged);
            // 
            // labelWebBrowserComment
            // 
            this.labelWebBrowserComment.AutoSize = false;
            this.labelWebBrowserComment.Location = new System.Drawing.Point(7, 19);
            this.labelWebBrowserComment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWebBrowserComment.Name = "labelWebBrowserComment";
            this.labelWebBrowserComment.Size = new System.Drawing.Size(612, 30);
            this.labelWebBrowserComment.TabIndex = 0;
            this.labelWebBrowserComment.Text = "速報表示をクリックしたとき、または、簡易ブラウザの項目をダブルクリックした時に開くWebブラウザ";
            // 
            // groupBoxSimpleBrowser
            // 
            this.groupBoxSimpleBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSimpleBrowser.Controls.Add(this.checkBoxGmt);
            this.groupBoxSimpleBrowser.Controls.Add(this.radioButtonPain3);
            this.groupBoxSimpleBrowser.Controls.Add(this.radioButtonPain2);
            this.groupBoxSimpleBrowser.Controls.Add(this.labelPaneView);
            this.groupBoxSimpleBrowser.Location = new System.Drawing.Point(7, 8);
            this.groupBoxSimpleBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxSimpleBrowser.Name = "groupBoxSimpleBrowser";
            this.groupBoxSimpleBrowser.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxSimpleBrowser.Size = new System.Drawing.Size(627, 129);
            this.groupBoxSimpleBrowser.TabIndex = 0;
            this.groupBoxSimpleBrowser.TabStop = false;
            this.groupBoxSimpleBrowser.Text = "簡易ブラウザ";
            // 
            // checkBoxGmt
            // 
            this.checkBoxGmt.AutoSize = true;
            this.checkBoxGmt.Location = new System.Drawing.Point(9, 90);
            this.checkBoxGmt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxGmt.Name = "checkBoxGmt";
            this.checkBoxGmt.Size = new System.Drawing.Size(306, 19);
            this.checkBoxGmt.TabIndex = 3;
            this.checkBoxGmt.Text = "GMT(世界標準時)の時刻を日本時間に変換し表示する(&J)";
            this.checkBoxGmt.UseVisualStyleBackColor = true;
            // 
            // radioButtonPain3
            // 
            this.radioButtonPain3.AutoSize = true;
            this.radioButtonPain3.Location = new System.Drawing.Point(23, 64);
            this.radioButtonPain3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonPain3.Name = "radioButtonPain3";
            this.radioButtonPain3.Size = new System.Drawing.Size(232, 19);
            this.radioButtonPain3.TabIndex = 2;
            this.radioButtonPain3.TabStop = true;
            this.radioButtonPain3.Text = "&3ペイン（ツリー、一覧、簡易Webブラウザ）";
            this.radioButtonPain3.UseVisualStyleBackColor = true;
            // 
            // radioButtonPain2
            // 
            this.radioButtonPain2.AutoSize = true;
            this.radioButtonPain2.Location = new System.Drawing.Point(23, 38);
            this.radioButtonPain2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonPain2.Name = "radioButtonPain2";
            this.radioButtonPain2.Size = new System.Drawing.Size(140, 19);
            this.radioButtonPain2.TabIndex = 1;
            this.radioButtonPain2.TabStop = true;
            this.radioButtonPain2.Text = "&2ペイン（ツリー、一覧）";
            this.radioButtonPain2.UseVisualStyleBackColor = true;
            // 
            // labelPaneView
            // 
            this.labelPaneView.AutoSize = true;
            this.labelPaneView.Location = new System.Drawing.Point(7, 19);
            this.labelPaneView.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPaneView.Name = "labelPaneView";
            this.labelPaneView.Size = new System.Drawing.Size(59, 15);
            this.labelPaneView.TabIndex = 0;
            this.labelPaneView.Text = "ペイン表示";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.checkBoxAddStartup);
            this.tabPage5.Controls.Add(this.labelStartup);
            this.tabPage5.Controls.Add(this.numericUpDownStartup);
            this.tabPage5.Controls.Add(this.checkBoxStartup);
            this.tabPage5.Controls.Add(this.labelStartupSleep);
            this.tabPage5.Controls.Add(this.numericUpDownStartupSleep);
            this.tabPage5.Controls.Add(this.checkBoxStartupSleep);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(642, 587);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "起動";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // checkBoxAddStartup
            // 
            this.checkBoxAddStartup.AutoSize = true;
            this.checkBoxAddStartup.Location = new System.Drawing.Point(4, 114);
            this.checkBoxAddStartup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxAddStartup.Name = "checkBoxAddStartup";
            this.checkBoxAddStartup.Size = new System.Drawing.Size(152, 19);
            this.checkBoxAddStartup.TabIndex = 6;
            this.checkBoxAddStartup.Text = "スタートアップに登録する(&S)";
            this.checkBoxAddStartup.UseVisualStyleBackColor = true;
            this.checkBoxAddStartup.CheckedChanged += new System.EventHandler(this.checkBoxAddStartup_CheckedChanged);
            // 
            // labelStartup
            // 
            this.labelStartup.AutoSize = true;
            this.labelStartup.Enabled = false;
            this.labelStartup.Location = new System.Drawing.Point(84, 91);
            this.labelStartup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartup.Name = "labelStartup";
            this.labelStartup.Size = new System.Drawing.Size(62, 15);
            this.labelStartup.TabIndex = 5;
            this.labelStartup.Text = "件表示する";
            // 
            // numericUpDownStartup
            // 
            this.numericUpDownStartup.Enabled = false;
            this.numericUpDownStartup.Location = new System.Drawing.Point(24, 82);
            this.numericUpDownStartup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownStartup.Name = "numericUpDownStartup";
            this.numericUpDownStartup.Size = new System.Drawing.Size(52, 23);
            this.numericUpDownStartup.TabIndex = 4;
            this.numericUpDownStartup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStartup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxStartup
            // 
            this.checkBoxStartup.AutoSize = true;
            this.checkBoxStartup.Location = new System.Drawing.Point(4, 61);
            this.checkBoxStartup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxStartup.Name = "checkBoxStartup";
            this.checkBoxStartup.Size = new System.Drawing.Size(210, 19);
            this.checkBoxStartup.TabIndex = 3;
            this.checkBoxStartup.Text = "起動時に読み込んだRSSを表示する(&S)";
            this.checkBoxStartup.UseVisualStyleBackColor = true;
            this.checkBoxStartup.CheckedChanged += new System.EventHandler(this.checkBoxStartup_CheckedChanged);
            // 
            // labelStartupSleep
            // 
            this.labelStartupSleep.AutoSize = true;
            this.labelStartupSleep.Enabled = false;
            this.labelStartupSleep.Location = new System.Drawing.Point(84, 39);
            this.labelStartupSleep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartupSleep.Name = "labelStartupSleep";
            this.labelStartupSleep.Size = new System.Drawing.Size(74, 15);
            this.labelStartupSleep.TabIndex = 2;
            this.labelStartupSleep.Text = "秒間待機する";
            // 
            // numericUpDownStartupSleep
            // 
            this.numericUpDownStartupSleep.Enabled = false;
            this.numericUpDownStartupSleep.Location = new System.Drawing.Point(24, 30);
            this.numericUpDownStartupSleep.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.numericUpDownStartupSleep.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownStartupSleep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownStartupSleep.Name = "numericUpDownStartupSleep";
            this.numericUpDownStartupSleep.Size = new System.Drawing.Size(52, 23);
            this.numericUpDownStartupSleep.TabIndex = 1;
            this.numericUpDownStartupSleep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStartupSleep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxStartupSleep
            // 
            this.checkBoxStartupSleep.AutoSize = true;
            this.checkBoxStartupSleep.Location = new System.Drawing.Point(4, 9);
            this.checkBoxStartupSleep.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxStartupSleep.Name = "checkBoxStartupSleep";
            this.checkBoxStartupSleep.Size = new System.Drawing.Size(193, 19);
            this.checkBoxStartupSleep.TabIndex = 0;
            this.checkBoxStartupSleep.Text = "起動時に更新チェックを遅らせる(&D)";
            this.checkBoxStartupSleep.UseVisualStyleBackColor = true;
            this.checkBoxStartupSleep.CheckedChanged += new System.EventHandler(this.checkBoxStartupSleep_CheckedChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(388, 638);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(88, 29);
            this.buttonOk.TabIndex = 78;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.Location = new System.Drawing.Point(482, 638);
            this.buttonUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(88, 29);
            this.buttonUpdate.TabIndex = 79;
            this.buttonUpdate.Text = "更新";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(577, 638);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 29);
            this.buttonCancel.TabIndex = 80;
            this.buttonCancel.Text = "閉じる";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Color = System.Drawing.SystemColors.ControlText;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new System.Drawing.Point(18, 645);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(62, 15);
            this.labelLanguage.TabIndex = 81;
            this.labelLanguage.Text = "&Language:";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.ItemHeight = 20;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(86, 641);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(250, 26);
            this.comboBoxLanguage.TabIndex = 82;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            this.comboBoxLanguage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxLanguage_DrawItem);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 681);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControl1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSetting";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.contextMenuStripRss.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScroll)).EndInit();
            this.groupBoxWhenScreenWidth.ResumeLayout(false);
            this.groupBoxWhenScreenWidth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFuchiSize)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningSpeech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeatDisplayCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningViewSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownViewSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningCheckMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMin)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBoxWebBrowser.ResumeLayout(false);
            this.groupBoxWebBrowser.PerformLayout();
            this.groupBoxSimpleBrowser.ResumeLayout(false);
            this.groupBoxSimpleBrowser.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartupSleep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
