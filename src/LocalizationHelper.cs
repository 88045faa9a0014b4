/*
 * Keeps the display culture in one static field. The static constructor sets it to ja or en from
 * the installed UI language, and SetLanguage changes it later while also pointing resource lookups
 * at it. ReformatDateTime writes stored timestamps in that culture, and ListViewItemComparer reads
 * them back through the same resource culture.
 */
using System;
using System.Globalization;

namespace RssNewsFlash;

/// <summary>
/// 表示言語の切替と、言語に応じた日時表記
/// </summary>
internal static class LocalizationHelper
{
    // 作業スレッドからも参照するため、スレッドのカルチャではなく静的変数に保持する
    private static volatile CultureInfo culture;

    static LocalizationHelper()
    {
        SetLanguage("");
    }

    /// <summary>
    /// 日本語表示中かどうか
    /// </summary>
    public static bool IsJapanese => culture.TwoLetterISOLanguageName == "ja";

    /// <summary>
    /// 表示言語を設定する（空の場合はシステムの言語）
    /// </summary>
    /// <param name="code">言語コード（"ja" 又は "en"）</param>
    public static void SetLanguage(string code)
    {
        culture = new CultureInfo(string.IsNullOrEmpty(code) ? DetectSystemLanguage() : code);
        Properties.Resources.Culture = culture;
    }

    /// <summary>
    /// システムのUI言語に対応する言語コードを返す
    /// </summary>
    public static string DetectSystemLanguage()
    {
        return CultureInfo.InstalledUICulture.TwoLetterISOLanguageName == "ja" ? "ja" : "en";
    }

    /// <summary>
    /// 旧設定ファイルの言語値を現在の言語コードに変換する
    /// </summary>
    /// <param name="value">設定ファイルのlanguage属性値</param>
    public static string MigrateOldCode(string value)
    {
        string v = (value ?? "").Trim().ToLowerInvariant();
        // Examples: " Japanese " becomes "japanese" and gives "ja", "JP" gives "ja", "English"
        // gives "en", and "de" gives the empty code, which means follow the system.
        if (v == "") return "";
        if (v.StartsWith("ja") || v.StartsWith("jp") || v.StartsWith("日本")) return "ja";
        if (v.StartsWith("en")) return "en";
        return "";
    }

    /// <summary>
    /// 「yyyy/MM/dd  HH:mm(:ss)」形式の日時を表示言語の表記に変換する
    /// </summary>
    /// <param name="text">日時文字列</param>
    public static string ReformatDateTime(string text)
    {
        if (!DateTime.TryParseExact(text, new[] { "yyyy/MM/dd  HH:mm:ss", "yyyy/MM/dd  HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
        {
            return text ?? "";
        }
        // The minute-only format is 17 characters and the seconds format 20, so the length picks
        // "G" with seconds or "g" without.
        return dt.ToString(text.Length > 17 ? "G" : "g", culture);
    }
}
