namespace RssNewsFlash;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class FormAddRss
{
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private IContainer? components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        labelUrl = new Label();
        textBoxUrl = new TextBox();
        labelSite = new Label();
        textBoxSite = new TextBox();
        groupBoxNinsyo = new GroupBox();
        textBoxPassword = new TextBox();
        labelPassword = new Label();
        textBoxUser = new TextBox();
        labelUser = new Label();
        checkBoxNinsyo = new CheckBox();
        buttonOk = new Button();
        buttonCancel = new Button();
        groupBoxNinsyo.SuspendLayout();
        SuspendLayout();
        // 
        // labelUrl
        // 
        labelUrl.AutoSize = true;
        labelUrl.Location = new Point(14, 11);
        labelUrl.Margin = new Padding(4, 0, 4, 0);
        labelUrl.Name = "labelUrl";
        labelUrl.Size = new Size(75, 15);
        labelUrl.TabIndex = 0;
        labelUrl.Text = "RSSのURL(&R):";
        // 
        // textBoxUrl
        // 
        textBoxUrl.AllowDrop = true;
        textBoxUrl.Location = new Point(149, 8);
        textBoxUrl.Margin = new Padding(4);
        textBoxUrl.Name = "textBoxUrl";
        textBoxUrl.Size = new Size(437, 23);
        textBoxUrl.TabIndex = 1;
        textBoxUrl.DragDrop += textBoxUrl_DragDrop;
        textBoxUrl.DragEnter += textBoxUrl_DragEnter;
        textBoxUrl.KeyDown += textBoxUrl_KeyDown;
        // 
        // labelSite
        // 
        labelSite.AutoSize = true;
        labelSite.Enabled = false;
        labelSite.Location = new Point(14, 42);
        labelSite.Margin = new Padding(4, 0, 4, 0);
        labelSite.Name = "labelSite";
        labelSite.Size = new Size(87, 15);
        labelSite.TabIndex = 2;
        labelSite.Text = "Webサイト名(&S):";
        // 
        // textBoxSite
        // 
        textBoxSite.Enabled = false;
        textBoxSite.Location = new Point(149, 39);
        textBoxSite.Margin = new Padding(4);
        textBoxSite.Name = "textBoxSite";
        textBoxSite.Size = new Size(437, 23);
        textBoxSite.TabIndex = 3;
        // 
        // groupBoxNinsyo
        // 
        groupBoxNinsyo.Controls.Add(textBoxPassword);
        groupBoxNinsyo.Controls.Add(labelPassword);
        groupBoxNinsyo.Controls.Add(textBoxUser);
        groupBoxNinsyo.Controls.Add(labelUser);
        groupBoxNinsyo.Controls.Add(checkBoxNinsyo);
        groupBoxNinsyo.Location = new Point(14, 70);
        groupBoxNinsyo.Margin = new Padding(4);
        groupBoxNinsyo.Name = "groupBoxNinsyo";
        groupBoxNinsyo.Padding = new Padding(4);
        groupBoxNinsyo.Size = new Size(573, 89);
        groupBoxNinsyo.TabIndex = 4;
        groupBoxNinsyo.TabStop = false;
        // 
        // textBoxPassword
        // 
        textBoxPassword.Enabled = false;
        textBoxPassword.Location = new Point(135, 51);
        textBoxPassword.Margin = new Padding(4);
        textBoxPassword.Name = "textBoxPassword";
        textBoxPassword.PasswordChar = '*';
        textBoxPassword.Size = new Size(430, 23);
        textBoxPassword.TabIndex = 4;
        // 
        // labelPassword
        // 
        labelPassword.AutoSize = true;
        labelPassword.Enabled = false;
        labelPassword.Location = new Point(30, 55);
        labelPassword.Margin = new Padding(4, 0, 4, 0);
        labelPassword.Name = "labelPassword";
        labelPassword.Size = new Size(69, 15);
        labelPassword.TabIndex = 3;
        labelPassword.Text = "パスワード(&P):";
        // 
        // textBoxUser
        // 
        textBoxUser.Enabled = false;
        textBoxUser.Location = new Point(135, 20);
        textBoxUser.Margin = new Padding(4);
        textBoxUser.Name = "textBoxUser";
        textBoxUser.Size = new Size(430, 23);
        textBoxUser.TabIndex = 2;
        // 
        // labelUser
        // 
        labelUser.AutoSize = true;
        labelUser.Enabled = false;
        labelUser.Location = new Point(30, 24);
        labelUser.Margin = new Padding(4, 0, 4, 0);
        labelUser.Name = "labelUser";
        labelUser.Size = new Size(66, 15);
        labelUser.TabIndex = 1;
        labelUser.Text = "ユーザ名(&U):";
        // 
        // checkBoxNinsyo
        // 
        checkBoxNinsyo.AutoSize = true;
        checkBoxNinsyo.Location = new Point(7, 0);
        checkBoxNinsyo.Margin = new Padding(4);
        checkBoxNinsyo.Name = "checkBoxNinsyo";
        checkBoxNinsyo.Size = new Size(119, 19);
        checkBoxNinsyo.TabIndex = 0;
        checkBoxNinsyo.Text = "認証を利用する(&N)";
        checkBoxNinsyo.UseVisualStyleBackColor = true;
        checkBoxNinsyo.CheckedChanged += checkBoxNinsyo_CheckedChanged;
        // 
        // buttonOk
        // 
        buttonOk.Location = new Point(405, 166);
        buttonOk.Margin = new Padding(4);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(88, 29);
        buttonOk.TabIndex = 5;
        buttonOk.Text = "&OK";
        buttonOk.UseVisualStyleBackColor = true;
        buttonOk.Click += buttonOk_Click;
        // 
        // buttonCancel
        // 
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new Point(499, 166);
        buttonCancel.Margin = new Padding(4);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(88, 29);
        buttonCancel.TabIndex = 6;
        buttonCancel.Text = "キャンセル";
        buttonCancel.UseVisualStyleBackColor = true;
        buttonCancel.Click += buttonCancel_Click;
        // 
        // FormAddRss
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonCancel;
        ClientSize = new Size(601, 206);
        Controls.Add(buttonCancel);
        Controls.Add(buttonOk);
        Controls.Add(groupBoxNinsyo);
        Controls.Add(textBoxSite);
        Controls.Add(labelSite);
        Controls.Add(textBoxUrl);
        Controls.Add(labelUrl);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormAddRss";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "RSSの編集";
        groupBoxNinsyo.ResumeLayout(false);
        groupBoxNinsyo.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    private Label labelUrl;
    public TextBox textBoxUrl;
    public Label labelSite;
    public TextBox textBoxSite;
    private GroupBox groupBoxNinsyo;
    private Label labelPassword;
    public TextBox textBoxUser;
    private Label labelUser;
    public CheckBox checkBoxNinsyo;
    public TextBox textBoxPassword;
    private Button buttonOk;
    private Button buttonCancel;
}
