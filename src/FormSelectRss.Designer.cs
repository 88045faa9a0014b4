namespace RssNewsFlash;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class FormSelectRss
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
        labelExplanation = new Label();
        checkedListBoxRss = new CheckedListBox();
        buttonOk = new Button();
        buttonCancel = new Button();
        SuspendLayout();
        // 
        // labelExplanation
        // 
        labelExplanation.AutoSize = true;
        labelExplanation.Location = new Point(14, 11);
        labelExplanation.Margin = new Padding(4, 0, 4, 0);
        labelExplanation.Name = "labelExplanation";
        labelExplanation.Size = new Size(223, 15);
        labelExplanation.TabIndex = 0;
        labelExplanation.Text = "登録するRSSにチェックを付けてください。";
        // 
        // checkedListBoxRss
        // 
        checkedListBoxRss.CheckOnClick = true;
        checkedListBoxRss.FormattingEnabled = true;
        checkedListBoxRss.HorizontalScrollbar = true;
        checkedListBoxRss.Location = new Point(14, 34);
        checkedListBoxRss.Margin = new Padding(4);
        checkedListBoxRss.Name = "checkedListBoxRss";
        checkedListBoxRss.Size = new Size(573, 166);
        checkedListBoxRss.TabIndex = 1;
        // 
        // buttonOk
        // 
        buttonOk.Location = new Point(405, 210);
        buttonOk.Margin = new Padding(4);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(88, 29);
        buttonOk.TabIndex = 2;
        buttonOk.Text = "OK";
        buttonOk.UseVisualStyleBackColor = true;
        buttonOk.Click += buttonOk_Click;
        // 
        // buttonCancel
        // 
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new Point(499, 210);
        buttonCancel.Margin = new Padding(4);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(88, 29);
        buttonCancel.TabIndex = 3;
        buttonCancel.Text = "キャンセル";
        buttonCancel.UseVisualStyleBackColor = true;
        // 
        // FormSelectRss
        // 
        AcceptButton = buttonOk;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonCancel;
        ClientSize = new Size(601, 250);
        Controls.Add(buttonCancel);
        Controls.Add(buttonOk);
        Controls.Add(checkedListBoxRss);
        Controls.Add(labelExplanation);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormSelectRss";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "RSSの選択";
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    private Label labelExplanation;
    public CheckedListBox checkedListBoxRss;
    private Button buttonOk;
    private Button buttonCancel;
}
