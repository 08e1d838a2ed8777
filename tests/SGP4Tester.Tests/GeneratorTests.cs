/*
 * Opens frmMain through App, presses its generator buttons, and checks the LOOK_ANGLES table, the
 * files written, the grid and the row-count label against one another; one test calls
 * Core.SGP4Helper.GetLookAngles directly. Each test that counts rows empties LOOK_ANGLES first, so
 * only rows written during that test are counted. The tests read tle.txt from the working
 * directory and compare stored times either as text or as parsed DateTime values.
 */
using System.Drawing;
using One_Sgp4;

namespace SGP4Tester.Tests;

public class GeneratorTests
{
    [Fact]
    public void StartShowsTheTleTheUtcTimeAndEveryButtonLabel()
    {
        using var app = new App();

        Assert.Equal("SGP4 Tester", app.Form.Text);
        // Line ends are normalised to LF and both sides trimmed, so the text box may show the file
        // with CRLF line ends.
        Assert.Equal(File.ReadAllText("tle.txt").Trim(), app.Get<TextBox>("txtTLE").Text.Replace("\r\n", "\n").Trim());
        // The parsed text has no zone and InRange compares ticks only, so the box must show UTC
        // clock time; a local time off UTC would fall outside the last minute.
        Assert.InRange(DateTime.Parse(app.Get<TextBox>("txtStartTime").Text), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
        foreach (string panel in new[] { "pnlTop", "pnlTab1LeftTitle" })
            foreach (var button in app.Get<Panel>(panel).Controls.OfType<Button>())
            {
                // Each button is painted to a bitmap, and a four-pixel margin is skipped so that
                // the border's pixels don't count as a label.
                using var bitmap = new Bitmap(button.Width, button.Height);
                button.DrawToBitmap(bitmap, new Rectangle(Point.Empty, button.Size));
                // Inside the border, only the label is dark.
                var inside = from x in Enumerable.Range(4, button.Width - 8)
                             from y in Enumerable.Range(4, button.Height - 8)
                             select bitmap.GetPixel(x, y);
                Assert.True(inside.Any(c => c.GetBrightness() < 0.3), button.Text + " shows no label");
            }
    }

    [Fact]
    public void LoadCsStoresAndShowsTwoDaysOfSecondsFromNow()
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        using var app = new App();
        // Taken before the click, so the first stored time can be checked to lie within a second
        // of it.
        DateTime clicked = DateTime.UtcNow;

        app.Click("btnLoadCS");

        var types = App.Column("SELECT DISTINCT Type FROM LOOK_ANGLES");
        var times = App.Column("SELECT Time FROM LOOK_ANGLES ORDER BY ID");
        Assert.Equal(new[] { "cs" }, types);
        // Two days at one-second steps with both ends included: 2 × 86400 + 1 = 172801 rows, which
        // must equal the line count of the written file.
        Assert.Equal(2 * 86400 + 1, times.Count);
        Assert.Equal(times.Count, File.ReadLines("look_angles_csharp.txt").Count());
        Assert.Equal("Row Count:" + times.Count, app.RowCount);
        // The grid shows one more row than the table, the empty row for adding entries that the
        // grid edit test moves into.
        Assert.Equal(times.Count, app.Get<DataGridView>("dgvLookAngles").RowCount - 1);
        Assert.InRange(DateTime.Parse(times[0]), clicked.AddSeconds(-1), clicked.AddSeconds(1));
        // The last sample falls exactly two days after the first, with no rounding drift across
        // 172801 steps.
        Assert.Equal(DateTime.Parse(times[0]).AddDays(2), DateTime.Parse(times[times.Count - 1]));
    }

    [Fact]
    public void LookAnglesAtTwoSamplesASecondStepTheTimeHalfASecond()
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        string[] tle = File.ReadAllLines("tle.txt");
        var start = new DateTime(2026, 12, 11, 13, 0, 0);

        // Step 2 gives 121 rows over one minute, i.e. 60 s at half-second steps = 120 intervals
        // plus the start; the site is latitude 41.0212°, longitude 39.57146°, altitude 0 km.
        Core.SGP4Helper.GetLookAngles(ParserTLE.parseTle(tle[1], tle[2], tle[0]), start, start.AddMinutes(1), new Coordinate(41.0212, 39.57146, 0.0), 2, "look_angles_half_seconds.txt");

        var times = App.Column("SELECT Time FROM LOOK_ANGLES ORDER BY ID");
        Assert.Equal(121, times.Count);
        // The last sample lands exactly on the end time, stored to whole seconds.
        Assert.Equal("2026-12-11 13:01:00", times[times.Count - 1]);
    }

    [Fact]
    public void LoadCs2StoresAndShowsAfternoonTimesInOrder()
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        using var app = new App();

        app.Click("btnLoadCS2");

        var types = App.Column("SELECT DISTINCT Type FROM LOOK_ANGLES");
        var times = App.Column("SELECT Time FROM LOOK_ANGLES ORDER BY ID");
        Assert.Equal(new[] { "cs2" }, types);
        Assert.Equal("Row Count:" + times.Count, app.RowCount);
        // tle.txt's epoch is 12:17 UTC, so the 1000 minutes run through the afternoon.
        Assert.StartsWith("2026-12-11 12:17:46", times[0]);
        Assert.Contains(times, t => t.StartsWith("2026-12-11 13:00:"));
        // Times are "yyyy-MM-dd HH:mm:ss" text, so ordinal order is time order, and ID order must
        // match it.
        Assert.Equal(times.OrderBy(t => t, StringComparer.Ordinal), times);
        // The 1000-minute span is checked with a one-second tolerance.
        Assert.Equal(DateTime.Parse(times[0]).AddMinutes(1000), DateTime.Parse(times[times.Count - 1]), TimeSpan.FromSeconds(1));
    }
}
