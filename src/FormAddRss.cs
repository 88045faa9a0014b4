/*
 * Dialog for entering or editing one RSS feed's URL, with an optional user name and password. The
 * credential fields are enabled only while the authentication checkbox is checked. The URL box
 * treats Enter as OK and accepts dropped URLs. OK closes with DialogResult.OK, and the URL, site,
 * credential and checkbox controls are public fields. Captions are replaced from resources right
 * after InitializeComponent, so the designer text acts only as a default.
 */
namespace RssNewsFlash;

using System;
using System.Windows.Forms;

public partial class FormAddRss : Form
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormAddRss()
    {
        // コンポーネントの初期化
        this.InitializeComponent();

        // 言語表示設定
        this.changeLanguage();
    }

    /// <summary>
    /// URL入力ボックスでキー押下時のイベント(リターンを押下すると「OK」が押下された扱いにする)
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">キー情報</param>
    private void textBoxUrl_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter submits the dialog; other keys pass through unchanged.
        if (e.KeyCode.Equals(Keys.Enter))
        {
            // The OK handler never reads its arguments, so null placeholders are passed.
            this.buttonOk_Click(null!, null!);
        }
    }

    /// <summary>
    /// URLテキストボックスにドロップ時のイベント
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">ドラッグ情報</param>
    private void textBoxUrl_DragDrop(object sender, DragEventArgs e)
    {
        try
        {
            // The dropped text is copied as is, without checking its form. If no text is present,
            // the null dereference throws and the empty catch leaves the box unchanged.
            var url = e.Data!.GetData(DataFormats.Text)!.ToString();
            this.textBoxUrl.Text = url!;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// URLテキストボックスにドラッグアンドドロップした時のイベント
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">ドラッグ情報</param>
    private void textBoxUrl_DragEnter(object sender, DragEventArgs e)
    {
        // Only data offering the UniformResourceLocator format shows the link cursor. With None,
        // the drop is refused and DragDrop is not raised.
        if (true == e.Data!.GetDataPresent("UniformResourceLocator"))
        {
            // URLをドラッグドロップされた時
            e.Effect = DragDropEffects.Link;
        }
        else
        {
            // URL以外をドラップドロップされた時
            e.Effect = DragDropEffects.None;
        }
    }

    /// <summary>
    /// 認証を利用するチェック変更時のイベント(ユーザ名とパスワードを入力可能にする)
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">(未使用)</param>
    private void checkBoxNinsyo_CheckedChanged(object sender, EventArgs e)
    {
        // All four credential controls follow the checkbox together. Disabling them keeps the
        // values already typed.
        this.labelUser.Enabled = this.checkBoxNinsyo.Checked;
        this.textBoxUser.Enabled = this.checkBoxNinsyo.Checked;
        this.labelPassword.Enabled = this.checkBoxNinsyo.Checked;
        this.textBoxPassword.Enabled = this.checkBoxNinsyo.Checked;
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
        // Setting DialogResult before Close makes ShowDialog return OK, including when this runs
        // from Enter in the URL box.
        this.Close();
    }

    /// <summary>
    /// キャンセル押下時のイベント
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">(未使用)</param>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        // The designer gives this button DialogResult.Cancel and makes it the form's CancelButton,
        // so Escape also ends here with Cancel.
        this.Close();
    }

    /// <summary>
    /// 言語表示設定
    /// </summary>
    private void changeLanguage()
    {
        // RSSの編集
        this.Text = Properties.Resources.AddRssEdit;

        // RSSのURL
        this.labelUrl.Text = Properties.Resources.AddRssUrl;

        // Webサイト名
        this.labelSite.Text = Properties.Resources.AddRssSite;

        // 認証を利用
        this.checkBoxNinsyo.Text = Properties.Resources.AddRssAuthentication;

        // ユーザ名
        this.labelUser.Text = Properties.Resources.AddRssUserName;

        // パスワード
        this.labelPassword.Text = Properties.Resources.AddRssPassword;

        // OK
        this.buttonOk.Text = Properties.Resources.AddRssOk;

        // キャンセル
        this.buttonCancel.Text = Properties.Resources.AddRssCancel;

    }

}
