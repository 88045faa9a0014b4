namespace RssNewsFlash;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class AboutBox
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
        labelProductName = new Label();
        labelVersion = new Label();
        labelCopyright = new Label();
        textBoxDescription = new TextBox();
        buttonOk = new Button();
        SuspendLayout();
        // 
        // labelProductName
        // 
        labelProductName.AutoSize = true;
        labelProductName.Location = new Point(14, 14);
        labelProductName.Margin = new Padding(4, 0, 4, 0);
        labelProductName.Name = "labelProductName";
        labelProductName.Size = new Size(67, 15);
        labelProductName.TabIndex = 0;
        labelProductName.Text = "製品名";
        // 
        // labelVersion
        // 
        labelVersion.AutoSize = true;
        labelVersion.Location = new Point(14, 40);
        labelVersion.Margin = new Padding(4, 0, 4, 0);
        labelVersion.Name = "labelVersion";
        labelVersion.Size = new Size(55, 15);
        labelVersion.TabIndex = 1;
        labelVersion.Text = "バージョン";
        // 
        // labelCopyright
        // 
        labelCopyright.AutoSize = true;
        labelCopyright.Location = new Point(14, 66);
        labelCopyright.Margin = new Padding(4, 0, 4, 0);
        labelCopyright.Name = "labelCopyright";
        labelCopyright.Size = new Size(55, 15);
        labelCopyright.TabIndex = 2;
        labelCopyright.Text = "著作権";
        // 
        // textBoxDescription
        // 
        textBoxDescription.Location = new Point(14, 92);
        textBoxDescription.Margin = new Padding(4);
        textBoxDescription.Multiline = true;
        textBoxDescription.Name = "textBoxDescription";
        textBoxDescription.ReadOnly = true;
        textBoxDescription.ScrollBars = ScrollBars.Vertical;
        textBoxDescription.Size = new Size(400, 100);
        textBoxDescription.TabIndex = 3;
        textBoxDescription.TabStop = false;
        // 
        // buttonOk
        // 
        buttonOk.Location = new Point(326, 202);
        buttonOk.Margin = new Padding(4);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(88, 29);
        buttonOk.TabIndex = 4;
        buttonOk.Text = "OK";
        buttonOk.UseVisualStyleBackColor = true;
        buttonOk.Click += buttonOk_Click;
        // 
        // AboutBox
        // 
        AcceptButton = buttonOk;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonOk;
        ClientSize = new Size(428, 242);
        Controls.Add(buttonOk);
        Controls.Add(textBoxDescription);
        Controls.Add(labelCopyright);
        Controls.Add(labelVersion);
        Controls.Add(labelProductName);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AboutBox";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "バージョン情報";
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    private Label labelProductName;
    private Label labelVersion;
    private Label labelCopyright;
    private TextBox textBoxDescription;
    private Button buttonOk;
}
