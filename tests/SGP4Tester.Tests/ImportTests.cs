/*
 * Covers the buttons that import tab-separated look-angle files (time, azimuth and elevation on
 * each line) into LOOK_ANGLES, the titles that show those files' text, and the button that opens
 * the app folder. The generator buttons start an external program and import on another thread, so
 * those tests poll the table with App.WaitFor before they check it. A line missing a field must
 * abort the whole import.
 */
using System.Diagnostics;
using System.Globalization;

namespace SGP4Tester.Tests;

public class ImportTests
{
    [Theory]
    [InlineData("btnLoadGo", "go", "look_angles_go.txt")]
    [InlineData("btnLoadPy", "py", "look_angles_py.txt")]
    [InlineData("btnLoadCpp", "c++", "look_angles_cpp.txt")]
    public void LoadRunsTheGeneratorAndImportsTheFileItWrote(string button, string type, string file)
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        // Deleting the file first ensures that what is compared afterwards was written by this
        // run.
        File.Delete(file);
        using var app = new App();
        DateTime clicked = DateTime.UtcNow;

        app.Click(button);
        // Polls every half second for up to two minutes; the full count checked next assumes the
        // import becomes visible in one step.
        App.WaitFor(() => App.Column("SELECT COUNT(*) FROM LOOK_ANGLES")[0] != "0");

        var rows = App.Query("SELECT Type, Time, Azimuth, Elevation FROM LOOK_ANGLES ORDER BY ID").Rows;
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(2 * 86400 + 1, rows.Count);
        Assert.Equal(lines.Length, rows.Count);
        Assert.Equal(new[] { type }, App.Column("SELECT DISTINCT Type FROM LOOK_ANGLES"));
        // The last line's time, azimuth and elevation must match the last stored row; numbers are
        // parsed invariantly, as the generators write them.
        string[] last = lines[lines.Length - 1].Split('\t');
        Assert.Equal(last[0], rows[rows.Count - 1]["Time"]);
        Assert.Equal(double.Parse(last[1], CultureInfo.InvariantCulture), rows[rows.Count - 1]["Azimuth"]);
        Assert.Equal(double.Parse(last[2], CultureInfo.InvariantCulture), rows[rows.Count - 1]["Elevation"]);
        // The first time must lie between one second before and ten seconds after the click, which
        // leaves room for the generator to start.
        Assert.InRange(DateTime.Parse(lines[0].Split('\t')[0]), clicked.AddSeconds(-1), clicked.AddSeconds(10));
    }

    [Fact]
    public void TopLoadPyImportsTheFileThereWithoutRunningAnything()
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        // Two complete lines; "-3" is stored as the double −3.0.
        File.WriteAllText("look_angles_py.txt", "2026-12-13 13:00:00\t10.5\t-3.25\n2026-12-13 13:00:01\t10.75\t-3\n");
        using var app = new App();

        app.Click("btnSavePyLookAngles");

        var rows = App.Query("SELECT Type, Time, Azimuth, Elevation FROM LOOK_ANGLES ORDER BY ID").Rows;
        Assert.Equal(2, rows.Count);
        Assert.Equal(new object[] { "py", "2026-12-13 13:00:01", 10.75, -3.0 }, rows[1].ItemArray.Cast<object>());
    }

    [Fact]
    public void ImportOfALineWithFewerThanThreeFieldsThrowsAndStoresNothing()
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        App.Execute("INSERT INTO LOOK_ANGLES (Type, Time, Azimuth, Elevation) VALUES (@p0, @p1, @p2, @p3)", "cs", "2026-12-13 13:00:00", 1, 2);
        File.WriteAllText("look_angles_py.txt", "2026-12-13 13:00:00\t10.5\t-3.25\n2026-12-13 13:00:01\t10.75\n");
        using var app = new App();

        // Reading the third field of the short second line throws, and App.Click rethrows the
        // inner exception unwrapped.
        Assert.Throws<IndexOutOfRangeException>(() => app.Click("btnSavePyLookAngles"));

        // Only the seeded cs row remains, so even the valid first line was not stored.
        Assert.Equal(new[] { "cs" }, App.Column("SELECT Type FROM LOOK_ANGLES"));
    }

    [Fact]
    public void TitleClickShowsThatFilesText()
    {
        File.WriteAllText("look_angles_py.txt", "py text");
        File.WriteAllText("look_angles_go.txt", "go text");
        using var app = new App();

        app.Click("lblPyLookAnglesTitle");
        app.Click("lblGoLookAnglesTitle");

        Assert.Equal("py text", app.Get<TextBox>("txtPyLookAngles").Text);
        Assert.Equal("go text", app.Get<TextBox>("txtGoLookAngles").Text);
    }

    [Fact]
    public void OpenAppFolderRunsExplorerWithTheAppFolder()
    {
        // A wrapper first on PATH runs the explorer.exe found there and keeps what it lists.
        string path = Environment.GetEnvironmentVariable("PATH");
        // PATH is split on ':', and the first entry that holds an explorer.exe is taken as the
        // real one.
        string explorer = path.Split(':').Select(d => Path.Combine(d, "explorer.exe")).First(File.Exists);
        string wrapper = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string listing = Path.Combine(wrapper, "listing.txt");
        // The script writes to a .part file and then renames it, so the listing appears only once
        // it is complete, which WaitFor polls for.
        File.WriteAllText(Path.Combine(wrapper, "explorer.exe"), $"#!/bin/sh\n'{explorer}' \"$@\" > '{listing}.part'; mv '{listing}.part' '{listing}'\n");
        Process.Start("chmod", "+x " + Path.Combine(wrapper, "explorer.exe")).WaitForExit();
        // Prepended, so the program finds the wrapper before the real explorer.exe.
        Environment.SetEnvironmentVariable("PATH", wrapper + ":" + path);
        try
        {
            using var app = new App();
            app.Click("tsbOpenAppFolder");
            App.WaitFor(() => File.Exists(listing));
        }
        finally
        {
            // Restored in finally, even when the click or the wait throws.
            Environment.SetEnvironmentVariable("PATH", path);
        }

        // A leading space and a trailing newline make each name match as a whole entry in the
        // listing.
        Assert.Contains(" SGP4Tester.exe\n", File.ReadAllText(listing));
        Assert.Contains(" get_lookangles_sec_py.exe\n", File.ReadAllText(listing));
    }
}
