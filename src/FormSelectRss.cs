namespace RssNewsFlash;

using System;
using System.Windows.Forms;

public partial class FormSelectRss : Form
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormSelectRss()
    {
        // コンポーネントの初期化
        this.InitializeComponent();

        // 言語表示設定
        this.changeLanguage();
    }

    /// <summary>
    /// OK押下時のイベント
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">(未使用)</param>
    private void buttonOk_Click(object sender, EventArgs e)
    {
        // OKでウインドウを閉じる
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// 言語表示設定
    /// </summary>
    private void changeLanguage()
    {
        // RSSの選択
        this.Text = Properties.Resources.SelectRssTitle;

        // 説明
        this.labelExplanation.Text = Properties.Resources.SelectRssExplanation;

        // OK
        this.buttonOk.Text = Properties.Resources.SelectRssOk;

        // キャンセル
        this.buttonCancel.Text = Properties.Resources.SelectRssCancel;
    }
}
