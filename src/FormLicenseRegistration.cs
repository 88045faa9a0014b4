/*
 * Runs a modal dialog that shows licence status and accepts a licence key. On load it applies
 * Japanese or English captions, picks one of four information texts by language and by whether
 * Common.licenseKey is empty, and pre-fills the key box. Register, the Enter key, or the form's
 * AcceptButton trims the input, validates it by decrypting it with the assembly name, and on
 * success stores it in Common.licenseKey, sets IsRegistered and closes with DialogResult.OK.
 * Cancel or Escape closes with DialogResult.Cancel and leaves the stored key as it was.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace RssNewsFlash
{
    public partial class FormLicenseRegistration : Form
    {
        /// <summary>
        /// Starts false and becomes true only after a key passes validation, so a caller can read
        /// it after the dialog closes alongside DialogResult.
        /// </summary>
        public bool IsRegistered { get; private set; }

        public FormLicenseRegistration()
        {
            InitializeComponent();
            IsRegistered = false;
        }

        /// <summary>
        /// Captions are set before the information text, and the key box is filled last; filling it
        /// raises TextChanged, which enables the Register button (disabled in the designer) when a
        /// stored key is not blank.
        /// </summary>
        private void FormLicenseRegistration_Load(object sender, EventArgs e)
        {
            // アイコンを親フォームと同じものに設定
            if (Owner != null)
            {
                // Without an owner the form keeps its default icon.
                this.Icon = Owner.Icon;
            }

            // 現地化を適用
            this.InitializeLocalization();

            // 情報表示テキストを設定
            this.SetupInformationText();

            // ライセンスキーテキストボックスに現在のライセンスキーを表示
            textBoxLicenseKey.Text = Common.licenseKey ?? string.Empty;

            // フォーカスを設定
            textBoxLicenseKey.Focus();
        }

        /// <summary>
        /// フォームを現地化（日本語/英語）
        /// </summary>
        private void InitializeLocalization()
        {
            // Replaces the designer's fixed Japanese captions; the title also carries
            // Application.ProductName, e.g. "<product> - License Registration".
            if (LocalizationHelper.IsJapanese)
            {
                this.Text = Application.ProductName + " - ライセンス登録";
                labelLicenseKey.Text = "ライセンスキー:";
                buttonRegister.Text = "登録";
                buttonCancel.Text = "キャンセル";
            }
            else
            {
                this.Text = Application.ProductName + " - License Registration";
                labelLicenseKey.Text = "License Key:";
                buttonRegister.Text = "Register";
                buttonCancel.Text = "Cancel";
            }
        }

        /// <summary>
        /// 情報表示テキストを設定
        /// </summary>
        private void SetupInformationText()
        {
            string informationText;

            // Registered status here depends only on Common.licenseKey being null or empty; the
            // stored key is not validated again when the text is built.
            if (LocalizationHelper.IsJapanese)
            {
                if (string.IsNullOrEmpty(Common.licenseKey))
                {
                    informationText = $"ライセンスが「未登録」です。\r\n\r\n" +
                        $"【ライセンス登録方法】\r\n" +
                        $"1. 以下のサイトよりライセンスキーを購入\r\n" +
                        $"　　https://www.vendor.example/software/rss-news-flash/\r\n" +
                        $"2. 購入したライセンスキーを、以下のテキスト欄に入力\r\n" +
                        $"3. 正常に登録されると、以下の制限機能が解除されます。\r\n" +
                        $"　・試用期間は{30}日間\r\n" +
                        $"　・期限切れの場合、使用不可\r\n" +
                        $"　・RSS更新チェック対象は最大{3}件まで";
                }
                else
                {
                    informationText = $"ライセンス：登録済み\r\n\r\n" +
                        $"【ライセンス所有者情報】\r\n" +
                        $"　コンピュータ名: {Common.computerName}\r\n" +
                        $"　ユーザー名: {Common.userName}\r\n\r\n" +
                        $"※ライセンスキーは無くさないよう大切に保管してください。";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(Common.licenseKey))
                {
                    informationText = $"The license is \"unregistered.\"\r\n\r\n" +
                        $"【How to Register】\r\n" +
                        $"1. Purchase a license key from the following site:\r\n" +
                        $"　　https://www.vendor.example/software/rss-news-flash/\r\n" +
                        $"2. Enter the purchased license key in the text box below\r\n" +
                        $"3. Once you have successfully registered, the following restrictions will be lifted:\r\n" +
                        $"　- The trial period is {30} days.\r\n" +
                        $"　- After expiration, the application cannot be used.\r\n" +
                        $"　- RSS update check is limited to {3} items.";
                }
                else
                {
                    informationText = $"License: Registered\r\n\r\n" +
                        $"<License Owner Information>\r\n" +
                        $"  Computer Name: {Common.computerName}\r\n" +
                        $"  User Name: {Common.userName}\r\n\r\n" +
                        $"* Please keep your license key safe and secure.";
                }
            }

            textBoxInformation.Text = informationText;
        }

        /// <summary>
        /// テキストボックスの入力値変更時に登録ボタンの状態を更新
        /// </summary>
        private void textBoxLicenseKey_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input keeps the button disabled, e.g. "   " gives false, while " A "
            // enables it and is trimmed later on registration.
            buttonRegister.Enabled = !string.IsNullOrWhiteSpace(textBoxLicenseKey.Text);
        }

        /// <summary>
        /// テキストボックスのキー押下処理
        /// </summary>
        private void textBoxLicenseKey_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーで登録実行
            if (e.KeyCode == Keys.Enter)
            {
                // Calls the click handler directly only when the button is enabled, so an empty
                // box gives no error message on Enter.
                if (buttonRegister.Enabled)
                {
                    buttonRegister_Click(sender, e);
                }
                e.Handled = true;
                // Suppressing the key press stops the Enter from going on as a character event
                // after the key is handled here.
                e.SuppressKeyPress = true;
            }
            // Escキーで閉じる
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is handled in the text box as well as through CancelButton, and both
                // paths end in the same handler.
                buttonCancel_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 登録ボタンのクリック処理
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            // The trimmed value is what gets validated and stored, e.g. " ABC " is stored as
            // "ABC".
            string licenseKey = textBoxLicenseKey.Text?.Trim();

            // 入力値が空の場合
            if (string.IsNullOrEmpty(licenseKey))
            {
                ShowErrorMessage(LocalizationHelper.IsJapanese ? "ライセンスキーを入力してください。" : "Please enter a license key.");
                return;
            }

            // ライセンスキーを検証
            if (ValidateLicenseKey(licenseKey))
            {
                // 検証成功
                Common.licenseKey = licenseKey;
                // Common.licenseKey is updated before the success message, so the new key is
                // already stored while the message box is open.
                IsRegistered = true;

                ShowSuccessMessage(LocalizationHelper.IsJapanese ? "ライセンスキーが正常に登録されました。" : "License key has been successfully registered.");

                // ダイアログ結果をOKに設定
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // 検証失敗
                ShowErrorMessage(LocalizationHelper.IsJapanese ? "無効なライセンスキーです。" : "Invalid license key.");

                IsRegistered = false;

                // テキストボックスを選択状態にしてフォーカスを戻す
                textBoxLicenseKey.SelectAll();
                // Selecting the rejected text first lets the user type over it at once when focus
                // returns.
                textBoxLicenseKey.Focus();
            }
        }

        /// <summary>
        /// キャンセルボタンのクリック処理
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing in Common is changed here, so a previously stored key stays in place.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// ライセンスキーの検証
        /// </summary>
        /// <param name="licenseKey">検証するライセンスキー</param>
        /// <returns>検証成功の場合true</returns>
        private bool ValidateLicenseKey(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }

            // Any exception thrown while decrypting, such as one caused by malformed input, counts
            // as a failed validation and is not passed on.
            try
            {
                // アセンブリ名をキーとしてライセンスキーを復号する
                Assembly exeAssembly = Assembly.GetExecutingAssembly();
                AssemblyName assemblyName = exeAssembly.GetName();
                // The simple assembly name is the decryption key, with the literal name used when
                // Name is null; the key is accepted whenever decryption gives a non-empty string,
                // and that string is not compared with anything.
                string sProduct = ClassEncrypt.DecryptString(licenseKey, assemblyName.Name ?? "RssNewsFlash");

                // ダメなら検証失敗
                if (string.IsNullOrEmpty(sProduct))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // 例外が発生した場合は検証失敗として扱う
                return false;
            }
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            // The warning icon marks input problems; the call is modal and returns only after OK
            // is pressed.
            MessageBox.Show(message, 
                LocalizationHelper.IsJapanese ? "ライセンス登録エラー" : "License Registration Error", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 成功メッセージ表示
        /// </summary>
        private void ShowSuccessMessage(string message)
        {
            // The success box is shown before Close, so the dialog stays open until the user
            // confirms.
            MessageBox.Show(message, 
                LocalizationHelper.IsJapanese ? "ライセンス登録" : "License Registration", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Information);
        }
    }
}
