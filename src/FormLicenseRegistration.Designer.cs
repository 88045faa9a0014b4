using System.Windows.Forms;

namespace RssNewsFlash
{
    partial class FormLicenseRegistration
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            textBoxInformation = new TextBox();
            labelLicenseKey = new Label();
            textBoxLicenseKey = new TextBox();
            buttonRegister = new Button();
            buttonCancel = new Button();
            SuspendLayout();
            // 
            // textBoxInformation
            // 
            textBoxInformation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxInformation.Location = new System.Drawing.Point(14, 14);
            textBoxInformation.Multiline = true;
            textBoxInformation.Name = "textBoxInformation";
            textBoxInformation.ReadOnly = true;
            textBoxInformation.ScrollBars = ScrollBars.Vertical;
            textBoxInformation.Size = new System.Drawing.Size(378, 181);
            textBoxInformation.TabIndex = 4;
            // 
            // labelLicenseKey
            // 
            labelLicenseKey.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelLicenseKey.AutoSize = true;
            labelLicenseKey.Location = new System.Drawing.Point(14, 208);
            labelLicenseKey.Name = "labelLicenseKey";
            labelLicenseKey.Size = new System.Drawing.Size(72, 15);
            labelLicenseKey.TabIndex = 0;
            labelLicenseKey.Text = "ライセンスキー:";
            // 
            // textBoxLicenseKey
            // 
            textBoxLicenseKey.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxLicenseKey.Location = new System.Drawing.Point(105, 205);
            textBoxLicenseKey.Name = "textBoxLicenseKey";
            textBoxLicenseKey.Size = new System.Drawing.Size(287, 23);
            textBoxLicenseKey.TabIndex = 1;
            textBoxLicenseKey.TextChanged += textBoxLicenseKey_TextChanged;
            textBoxLicenseKey.KeyDown += textBoxLicenseKey_KeyDown;
            // 
            // buttonRegister
            // 
            buttonRegister.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonRegister.Enabled = false;
            buttonRegister.Location = new System.Drawing.Point(168, 244);
            buttonRegister.Name = "buttonRegister";
            buttonRegister.Size = new System.Drawing.Size(75, 25);
            buttonRegister.TabIndex = 2;
            buttonRegister.Text = "登録";
            buttonRegister.UseVisualStyleBackColor = true;
            buttonRegister.Click += buttonRegister_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Location = new System.Drawing.Point(317, 244);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 25);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "キャンセル";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // FormLicenseRegistration
            // 
            AcceptButton = buttonRegister;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(406, 282);
            Controls.Add(buttonCancel);
            Controls.Add(buttonRegister);
            Controls.Add(textBoxLicenseKey);
            Controls.Add(labelLicenseKey);
            Controls.Add(textBoxInformation);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLicenseRegistration";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ライセンス登録";
            Load += FormLicenseRegistration_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxInformation;
        private System.Windows.Forms.Label labelLicenseKey;
        private System.Windows.Forms.TextBox textBoxLicenseKey;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonCancel;
    }
}
