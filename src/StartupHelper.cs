namespace RssNewsFlash;

using Microsoft.Win32;
using System.Windows.Forms;

/// <summary>
/// スタートアップ登録（現在のユーザーの Run キー）
/// </summary>
internal static class StartupHelper
{
    /// <summary>
    /// HKEY_CURRENT_USER 配下の Run キー
    /// </summary>
    private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

    /// <summary>
    /// スタートアップに登録されているかどうか（値の名前はアセンブリ名）
    /// </summary>
    /// <returns>登録されている場合 true</returns>
    public static bool IsRegistered()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
        {
            return key != null && key.GetValue(typeof(StartupHelper).Assembly.GetName().Name) != null;
        }
    }

    /// <summary>
    /// スタートアップに登録する
    /// </summary>
    /// <param name="appName">値の名前</param>
    public static void Register(string appName)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
        {
            key.SetValue(appName, "\"" + Application.ExecutablePath + "\"");
        }
    }

    /// <summary>
    /// スタートアップから削除する
    /// </summary>
    /// <param name="appName">値の名前</param>
    public static void Unregister(string appName)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey, true))
        {
            key?.DeleteValue(appName, false);
        }
    }
}
