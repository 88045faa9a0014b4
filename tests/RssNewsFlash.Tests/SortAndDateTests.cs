/*
 * Tests that ListViewItemComparer orders text and date columns both ways, that LocalizationHelper
 * reformats stored date strings for each language, and that it maps older language values to
 * current codes. Tests that depend on the language open a Sandbox, which resets the program's
 * statics and sets the language, and dispose it at the end. The Sorted helper sorts with the
 * comparer and returns the first-column texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RssNewsFlash.Tests;

public class SortAndDateTests
{
    /// <summary>
    /// Array.Sort works in place, so each call needs a fresh array from Items() for the orders to
    /// be independent.
    /// </summary>
    private static string[] Sorted(ListViewItemComparer comparer, params ListViewItem[] items)
    {
        Array.Sort(items, comparer);
        return items.Select(i => i.Text).ToArray();
    }

    [Fact]
    public void ComparerSortsTextAndDatesBothWaysAndTakesAMissingDateAsOldest()
    {
        using var box = new Sandbox("ja");
        // Column 0 compares as text and column 1 as dates; item "d" has no second subitem, so it
        // has no date at all.
        var comparer = new ListViewItemComparer
        {
            ColumnModes = new[] { ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.DateTime },
        };
        // "9:00" sorts after "10:00" as text.
        ListViewItem[] Items() => new[]
        {
            new ListViewItem(new[] { "b", "2026/01/05 9:00" }),
            new ListViewItem("d"),
            new ListViewItem(new[] { "a", "2026/01/05 10:00" }),
            new ListViewItem(new[] { "c", "2025/12/30 23:00" }),
        };

        comparer.Column = 0;
        Assert.Equal(new[] { "a", "b", "c", "d" }, Sorted(comparer, Items()));
        comparer.Order = SortOrder.Descending;
        Assert.Equal(new[] { "d", "c", "b", "a" }, Sorted(comparer, Items()));
        // Descending on dates puts a (10:00) before b (9:00), then c from 2025, then d last, so a
        // missing date counts as oldest.
        comparer.Column = 1;
        Assert.Equal(new[] { "a", "b", "c", "d" }, Sorted(comparer, Items()));
        // Ascending on dates reverses this and puts the dateless d first.
        comparer.Order = SortOrder.Ascending;
        Assert.Equal(new[] { "d", "c", "b", "a" }, Sorted(comparer, Items()));
    }

    [Fact]
    public void DatesTakeEachLanguagesLayoutAndStillSortByTime()
    {
        foreach (var (language, minutes, seconds) in new[]
        {
            ("ja", "2025/12/30 9:05", "2025/12/30 21:05:07"),
            ("en", "12/30/2025 9:05 AM", "12/30/2025 9:05:07 PM"),
        })
        {
            using var box = new Sandbox(language);
            // The stored form has two spaces and a zero-padded hour; Japanese drops the hour's
            // zero, English uses month/day/year with a 12-hour clock, and seconds appear only when
            // the input has them.
            Assert.Equal(minutes, LocalizationHelper.ReformatDateTime("2025/12/30  09:05"));
            Assert.Equal(seconds, LocalizationHelper.ReformatDateTime("2025/12/30  21:05:07"));
            // A null gives an empty string, and a value that is not a date comes back unchanged.
            Assert.Equal("", LocalizationHelper.ReformatDateTime(null));
            Assert.Equal("unknown", LocalizationHelper.ReformatDateTime("unknown"));

            // As text, 12/30/2025 comes after 1/5/2026 in English and 9:00 after 10:00 in both.
            var comparer = new ListViewItemComparer
            {
                ColumnModes = new[] { ListViewItemComparer.ComparerMode.DateTime },
                Order = SortOrder.Descending,
            };
            string[] dates = { "2025/12/30  23:00:00", "2026/01/05  09:00:00", "2026/01/05  10:00:00", null };
            // The shown text is the reformatted value while Tag keeps the stored one, so the order
            // is read back through Tag.
            var items = dates.Select(d => new ListViewItem(LocalizationHelper.ReformatDateTime(d)) { Tag = d }).ToArray();
            Array.Sort(items, comparer);
            // Newest first with the null date last, in both languages.
            Assert.Equal(new[] { dates[2], dates[1], dates[0], null }, items.Select(i => (string)i.Tag));
        }
    }

    [Fact]
    public void OlderLanguageValuesMigrateAndTodaysCodesPassThrough()
    {
        // Culture names and language names map to two-letter codes, an unknown culture gives an
        // empty string, and current codes pass through.
        Assert.Equal("ja", LocalizationHelper.MigrateOldCode("ja-JP"));
        Assert.Equal("ja", LocalizationHelper.MigrateOldCode("Japanese"));
        Assert.Equal("en", LocalizationHelper.MigrateOldCode("en-US"));
        Assert.Equal("en", LocalizationHelper.MigrateOldCode("English"));
        Assert.Equal("", LocalizationHelper.MigrateOldCode("fr-FR"));
        Assert.Equal("ja", LocalizationHelper.MigrateOldCode("ja"));
        Assert.Equal("en", LocalizationHelper.MigrateOldCode("en"));
        Assert.Equal("", LocalizationHelper.MigrateOldCode(""));
    }
}
