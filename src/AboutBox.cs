namespace RssNewsFlash;

using System;
using System.Reflection;
using System.Windows.Forms;

public partial class AboutBox : Form
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AboutBox()
    {
        // コンポーネントの初期化
        this.InitializeComponent();

        // アセンブリ情報を表示
        var assembly = Assembly.GetExecutingAssembly();
        this.Text = Properties.Resources.AboutTitle;
        this.labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
        this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
        this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        this.textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
    }

    /// <summary>
    /// OK押下時のイベント
    /// </summary>
    /// <param name="sender">(未使用)</param>
    /// <param name="e">(未使用)</param>
    private void buttonOk_Click(object sender, EventArgs e)
    {
        // buttonOk is both AcceptButton and CancelButton, so Enter, Esc and this click all close
        // the box.
        this.Close();
    }
}
