/*
 * Orders ListView rows by the text of one column. The text is read as a date in the resource
 * culture when ColumnModes marks the column DateTime, and compared as culture-aware text
 * otherwise. Order then flips or cancels the result.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace RssNewsFlash;

/// <summary>
/// 記事一覧（ListView）の列ソート用比較クラス
/// </summary>
public class ListViewItemComparer : IComparer
{
    /// <summary>
    /// 列の比較方法
    /// </summary>
    public enum ComparerMode
    {
        String,
        DateTime,
    }

    /// <summary>並べ替える列</summary>
    public int Column { get; set; }

    /// <summary>並び順</summary>
    public SortOrder Order { get; set; } = SortOrder.Ascending;

    /// <summary>列ごとの比較方法</summary>
    public ComparerMode[] ColumnModes { get; set; } = new ComparerMode[0];

    public int Compare(object x, object y)
    {
        string textX = ColumnText((ListViewItem)x);
        string textY = ColumnText((ListViewItem)y);
        int result;
        // Columns past the end of ColumnModes compare as strings, which covers every column while
        // the array is empty.
        if (Column < ColumnModes.Length && ColumnModes[Column] == ComparerMode.DateTime)
        {
            // LocalizationHelper.ReformatDateTime が表示言語の表記で書いた日時を読む。読めない日時は最も古い扱い
            DateTime.TryParse(textX, Properties.Resources.Culture, System.Globalization.DateTimeStyles.None, out DateTime dateX);
            DateTime.TryParse(textY, Properties.Resources.Culture, System.Globalization.DateTimeStyles.None, out DateTime dateY);
            // Two unreadable dates both become DateTime.MinValue and compare equal.
            result = DateTime.Compare(dateX, dateY);
        }
        else
        {
            result = string.Compare(textX, textY, StringComparison.CurrentCulture);
        }
        // SortOrder.None returns 0, so all rows compare equal.
        return Order == SortOrder.Descending ? -result : Order == SortOrder.Ascending ? result : 0;
    }

    // 列が無い項目は空文字として扱う
    private string ColumnText(ListViewItem item)
    {
        return Column < item.SubItems.Count ? item.SubItems[Column].Text : "";
    }
}
