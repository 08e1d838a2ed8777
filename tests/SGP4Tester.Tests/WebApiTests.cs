/*
 * Drives the buttons that call the web API, with ClickAndAnswer pumping the message loop while a
 * timer closes every message box the program opens and records its text. One test checks that
 * fetching a known catalogue number rewrites tle.txt and the TLE box, and one that an unknown
 * number leaves the file alone. Another reads a German-culture listing of ten positions back into
 * numbers. tle.txt is restored after the test that changes it.
 */
using System.Globalization;
using System.Reflection;

namespace SGP4Tester.Tests;

/// <summary>Against the web API stand-in that test.sh serves and points the program at.</summary>
public class WebApiTests
{
    /// <summary>Clicks, then runs the message loop until done, closing each message box and keeping its text.</summary>
    static List<string> ClickAndAnswer(App app, string button, Func<List<string>, bool> done)
    {
        var messages = new List<string>();
        // A WinForms timer ticks on the UI thread, so it fires while the loop below, or a modal
        // box's own loop, pumps messages.
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Every open form other than the main form is taken as a message box; the list is
            // copied because closing a form changes OpenForms.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != app.Form).ToList())
            {
                // The text is read from the box's private msgbox_text field before it closes.
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        timer.Start();
        app.Click(button);
        // After 30 seconds the loop gives up and returns what it has, leaving the assertions to
        // fail.
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (!done(messages) && DateTime.UtcNow < deadline)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        return messages;
    }

    [Fact]
    public void UpdateTleShowsSaysOkAndWritesTheElementsOfTheNumber()
    {
        string original = File.ReadAllText("tle.txt");
        try
        {
            using var app = new App();
            app.Get<TextBox>("txtNoradID").Text = "20580";

            // Done once tle.txt differs from its text before the click.
            var messages = ClickAndAnswer(app, "btnUpdateTLE", m => File.ReadAllText("tle.txt") != original);

            Assert.Equal(new[] { "OK" }, messages);
            string[] lines = File.ReadAllLines("tle.txt");
            Assert.Equal(3, lines.Length);
            Assert.Equal("HST", lines[0]);
            Assert.StartsWith("1 20580U", lines[1]);
            Assert.StartsWith("2 20580 ", lines[2]);
            Assert.Equal(lines, app.Get<TextBox>("txtTLE").Lines.Take(3));
        }
        finally
        {
            File.WriteAllText("tle.txt", original);
        }
    }

    [Fact]
    public void UpdateTleOfAnUnknownNumberShowsTheErrorAndKeepsTleTxt()
    {
        string original = File.ReadAllText("tle.txt");
        using var app = new App();
        app.Get<TextBox>("txtNoradID").Text = "99999";

        var messages = ClickAndAnswer(app, "btnUpdateTLE", m => m.Count > 0);

        // Exactly one message, and it starts with "Error: ".
        Assert.StartsWith("Error: ", Assert.Single(messages));
        Assert.Equal(original, File.ReadAllText("tle.txt"));
    }

    [Fact]
    public void N2yoRefreshListsTheNumbersOfEachPositionUnderADecimalComma()
    {
        var shown = CultureInfo.CurrentCulture;
        // Set before the form opens, so the numbers in the box are written with decimal commas.
        var culture = CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        using var app = new App();
        var box = app.Get<TextBox>("txtn2yoData");
        // Taken before the click, so the first position's time can be checked against it.
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        ClickAndAnswer(app, "btnGetN2YoData", m => box.Text != "");
        CultureInfo.CurrentCulture = shown;

        // Each position is latitude, longitude, altitude, azimuth, elevation and time, shown in the culture.
        var positions = box.Lines.Where(l => l != "").Select(l => double.Parse(l, culture))
                                 .Select((v, i) => (v, i)).GroupBy(p => p.i / 6, p => p.v).Select(g => g.ToArray()).ToList();
        Assert.Equal(10, positions.Count);
        // Altitude between 300 and 500 km, and latitude within 52° of the equator.
        Assert.All(positions, p => Assert.InRange(p[2], 300, 500));
        Assert.All(positions, p => Assert.InRange(Math.Abs(p[0]), 0, 52));
        // Ten positions, their times one second apart and counting on from the first.
        Assert.Equal(Enumerable.Range(0, 10).Select(i => positions[0][5] + i), positions.Select(p => p[5]));
        // The first time lies between one second before and five seconds after the click.
        Assert.InRange(positions[0][5], now - 1, now + 5);
    }
}
