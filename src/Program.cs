using System;
using System.IO;
using System.Windows.Forms;

namespace RssNewsFlash;

internal static class Program
{
    /// <summary>
    /// 設定ファイルを置くフォルダ（ユーザーのローカルアプリケーションデータ配下）
    /// </summary>
    public static string localAppFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RssNewsFlash");

    /// <summary>
    /// 設定ファイル
    /// </summary>
    public static string settingFile = Path.Combine(localAppFolder, "setting.xml");

    /// <summary>
    /// 表示言語（空の場合はシステムの言語に従う）
    /// </summary>
    public static string language = "";

    [STAThread]
    private static void Main()
    {
        Directory.CreateDirectory(localAppFolder);
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new FormMain());
        // Mono's Application.Exit closes the main window without raising FormClosed, which saves the settings.
        FormMain.SaveSettings();
    }
}
