/*
 * Seeds LOOK_ANGLES with fifteen known rows, drives frmMain's toolbar buttons through App, and
 * reads back the grid's bound DataTable, the row-count label, the database and the PlotModel of
 * the view in pnlPlotView. By Seed's formula the elevations are py −12 to −10, go −2 to 0, cs 8 to
 * 10, cs2 18 to 20 and c++ 28 to 30; the filter tests use these as worked values.
 */
using System.Data;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace SGP4Tester.Tests;

public class GridAndPlotTests
{
    /// <summary>
    /// The order here is the seeding order, so it is also the ID order and the order of the plot
    /// colours checked below.
    /// </summary>
    static readonly string[] Types = { "py", "go", "cs", "cs2", "c++" };

    /// <summary>Three rows a type, a second apart; type i has Azimuth 100*i+k and Elevation 10*i+k-12.</summary>
    static void Seed()
    {
        App.Execute("DELETE FROM LOOK_ANGLES");
        for (int i = 0; i < Types.Length; i++)
            for (int k = 0; k < 3; k++)
                App.Execute("INSERT INTO LOOK_ANGLES (Type, Time, Azimuth, Elevation) VALUES (@p0, @p1, @p2, @p3)",
                            Types[i], $"2026-12-13 13:00:0{k}", 100 * i + k, 10 * i + k - 12);
    }

    /// <summary>
    /// Reads the bound DataTable, not the painted cells, so values keep their column types;
    /// Elevation comes back as double.
    /// </summary>
    static List<object> GridColumn(App app, string column)
    {
        return ((DataTable)app.Get<DataGridView>("dgvLookAngles").DataSource).Rows.Cast<DataRow>().Select(r => r[column]).ToList();
    }

    /// <summary>
    /// The plot view is expected as the panel's first control; the filtered-plot test shows that
    /// the panel can also be left empty.
    /// </summary>
    static PlotModel Plot(App app)
    {
        return ((PlotView)app.Get<Panel>("pnlPlotView").Controls[0]).Model;
    }

    [Fact]
    public void LoadAllGroupsByTypeAndOrderByTimeSortsByTime()
    {
        Seed();
        using var app = new App();

        app.Click("tsbLoadAll");
        // Load All keeps the rows grouped by type in seeding order, three to a type.
        Assert.Equal(Types.SelectMany(t => Enumerable.Repeat(t, 3)), GridColumn(app, "Type"));
        Assert.Equal("Row Count:15", app.RowCount);

        app.Click("tsbLoadOrderByTime");
        // Ordered by time, each second holds five rows; within a second the types keep seeding
        // order, as the next line checks.
        Assert.Equal(Enumerable.Range(0, 3).SelectMany(k => Enumerable.Repeat($"2026-12-13 13:00:0{k}", 5)), GridColumn(app, "Time"));
        Assert.Equal(Types, GridColumn(app, "Type").Take(5));
        Assert.Equal("Row Count:15", app.RowCount);
    }

    [Fact]
    public void ElevationFilterShowsTheRowsAboveANumberAndIgnoresOtherText()
    {
        Seed();
        using var app = new App();
        var filter = app.Get<ToolStripTextBox>("txtELFilter");
        Assert.True(filter.Width > 0, "the empty box has no width to click into");

        // With 10.5, only elevations above it remain: cs2's 18 to 20 and c++'s 28 to 30, six rows
        // in all.
        filter.Text = "10.5";
        app.Press("txtELFilter", Keys.Enter);
        var elevations = GridColumn(app, "Elevation").Cast<double>().ToList();
        Assert.Equal(new[] { 18.0, 19, 20, 28, 29, 30 }, elevations.OrderBy(e => e));
        // The filtered rows come back sorted by time.
        Assert.Equal(GridColumn(app, "Time").OrderBy(t => t), GridColumn(app, "Time"));
        Assert.Equal("Row Count:6", app.RowCount);

        // Text that isn't a number leaves the grid showing the previous filter's rows.
        filter.Text = "ten";
        app.Press("txtELFilter", Keys.Enter);
        Assert.Equal(elevations, GridColumn(app, "Elevation").Cast<double>());
    }

    [Fact]
    public void RecreateTableLeavesNoRows()
    {
        Seed();
        using var app = new App();

        app.Click("tsbRecreateLookAnglesTable");

        // Recreating the table must empty the database, the bound table and the label alike.
        Assert.Equal("0", App.Column("SELECT COUNT(*) FROM LOOK_ANGLES")[0]);
        Assert.Equal(0, ((DataTable)app.Get<DataGridView>("dgvLookAngles").DataSource).Rows.Count);
        Assert.Equal("Row Count:0", app.RowCount);
    }

    [Fact]
    public void EditedCellIsStoredAndANewRowGetsItsId()
    {
        Seed();
        using var app = new App();
        app.Click("tsbLoadAll");
        var grid = app.Get<DataGridView>("dgvLookAngles");

        // Row 1 is py's second row; its ID, read from column 0 of the same row, finds the stored
        // Azimuth, which must now be 123.25.
        grid.CurrentCell = grid[grid.Columns["Azimuth"].Index, 1];
        app.Type(grid, "123.25");
        Assert.Equal("123.25", App.Column("SELECT Azimuth FROM LOOK_ANGLES WHERE ID=@p0", grid[0, 1].Value)[0]);

        // Row 14 is the last seeded row, so Down moves into the grid's row for new entries; typing
        // there must insert one row, and the grid must show the ID the database gave it.
        grid.CurrentCell = grid[grid.Columns["Type"].Index, 14];
        app.Key(grid, Keys.Down);
        app.Type(grid, "new");
        var inserted = App.Column("SELECT ID FROM LOOK_ANGLES WHERE Type=@p0", "new");
        Assert.Single(inserted);
        Assert.Equal(inserted[0], grid.CurrentRow.Cells["ID"].Value.ToString());
    }

    [Fact]
    public void PlotAzimuthDrawsOneCurvePerTypeInItsColour()
    {
        Seed();
        using var app = new App();

        app.Click("tsbPlotAzimuth");

        var model = Plot(app);
        // One colour per type in seeding order: py red, go blue, cs green, cs2 black, c++ the
        // given RGB.
        var colours = new[] { OxyColors.Red, OxyColor.FromRgb(0, 0, 255), OxyColor.FromRgb(0, 255, 0), OxyColors.Black, OxyColor.FromRgb(8, 133, 161) };
        Assert.Equal(colours, model.Series.Cast<LineSeries>().Select(s => s.Color));
        for (int i = 0; i < Types.Length; i++)
            Assert.Equal(Enumerable.Range(0, 3).Select(k => new DataPoint(new DateTime(2026, 12, 13, 13, 0, k).Ticks, 100 * i + k)),
                         ((LineSeries)model.Series[i]).Points);
        Assert.Empty(model.Axes);
    }

    [Fact]
    public void PlotElevationWithAddGridGetsTwoGriddedAxes()
    {
        Seed();
        using var app = new App();
        // Set before the click, so the plot is built with grid lines.
        app.Get<CheckBox>("chkAddGrid").Checked = true;

        app.Click("tsbPlotGraph");

        var model = Plot(app);
        // Series 0 is py, whose elevations are −12, −11 and −10.
        Assert.Equal(new[] { -12.0, -11, -10 }, ((LineSeries)model.Series[0]).Points.Select(p => p.Y));
        Assert.Equal(2, model.Axes.Count);
        Assert.All(model.Axes, a => Assert.Equal(LineStyle.Solid, a.MajorGridlineStyle));
    }

    [Fact]
    public void FilteredPlotDrawsOnlySamplesAboveTheNumberAndNothingForOtherText()
    {
        Seed();
        using var app = new App();
        var filter = app.Get<ToolStripTextBox>("txtGraphElevationFilter");

        filter.Text = "10";
        // With 10, cs's sample at exactly 10 is dropped, so the filter is strictly above: py, go
        // and cs give empty series, while cs2 and c++ keep all three samples.
        app.Click("tsbPlotGraphFilterElevation");
        var points = Plot(app).Series.Cast<LineSeries>().Select(s => s.Points.Select(p => p.Y)).ToList();
        Assert.Equal(new[] { new double[0], new double[0], new double[0], new double[] { 18, 19, 20 }, new double[] { 28, 29, 30 } }, points);

        filter.Text = "ten";
        app.Click("tsbPlotGraphFilterElevation");
        // Text that isn't a number leaves no plot view in the panel at all.
        Assert.Empty(app.Get<Panel>("pnlPlotView").Controls);
    }

    [Fact]
    public void ResetZoomAddsTheDashedLineAtFive()
    {
        Seed();
        using var app = new App();
        // A plot has to exist before Reset Zoom can add to it.
        app.Click("tsbPlotGraph");

        app.Click("tsbResetZoom");

        // Reset Zoom leaves exactly one annotation: a dashed line at X 5.
        var line = Assert.IsType<LineAnnotation>(Assert.Single(Plot(app).Annotations));
        Assert.Equal(5, line.X);
        Assert.Equal(LineStyle.Dash, line.LineStyle);
    }
}
