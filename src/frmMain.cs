/*
 * Compares satellite look angles produced by several SGP4 implementations in one WinForms window.
 * Each Load button either runs an external program through Helper.Run, with a handler that imports
 * the matching look_angles_*.txt file, or computes angles in process through Core.SGP4Helper.
 * DBHelper stores the rows in a LOOK_ANGLES table tagged by a Type string ("py", "go", "cs",
 * "cs2", "c++"). The grid and the OxyPlot charts read that table back with one query per tag, so
 * the tags written on import must match the ones queried here or a series comes back empty. A
 * second tab downloads a TLE into tle.txt and lists numbers parsed from a tracking JSON response.
 */
using Core;
using Microsoft.Data.Sqlite;
using One_Sgp4;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SGP4Tester
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            // All designer controls and event wiring are created here, so no other member can
            // touch a control before this call.
            InitializeComponent();
        }

        private void Write(string message)
        {
            // Appends by rebuilding the whole Text string, so each call copies everything already
            // in the console.
            txtConsole.Text = txtConsole.Text + message + Environment.NewLine;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Reads tle.txt from the startup folder, the same place GetTLE writes it;
            // File.ReadAllText throws FileNotFoundException if the file is absent.
            txtTLE.Text = File.ReadAllText(Path.Combine(Application.StartupPath, "tle.txt"));
            txtStartTime.Text = DateTime.UtcNow.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        #region LOOK ANGLES 

        private void FormatLookAnglesGrid()
        {
            // Column restyling is skipped when the bound table has no rows. The names ID, Type,
            // Time, Azimuth and Elevation must match the LOOK_ANGLES columns, because looking up a
            // missing name gives null rather than a column.
            if (dgvLookAngles.Rows.Count > 0)
            {
                dgvLookAngles.Columns["ID"].Width = 60;
                dgvLookAngles.Columns["Type"].Width = 35;
                dgvLookAngles.Columns["Type"].HeaderText = "L";
                dgvLookAngles.Columns["Time"].Width = 180;
                dgvLookAngles.Columns["Azimuth"].HeaderText = "AZ";
                dgvLookAngles.Columns["Azimuth"].Width = 80;
                dgvLookAngles.Columns["Elevation"].HeaderText = "EL";
                dgvLookAngles.Columns["Elevation"].Width = 80;
            }
        }
        private void LoadData(string sql)
        {
            // Each call binds a new DataTable in place of the previous one. Formatting has to
            // follow the binding, because the grid only generates its columns when DataSource is
            // assigned.
            DataTable dt = DBHelper.GetTable(sql);
            dgvLookAngles.DataSource = dt;
            FormatLookAnglesGrid();//ayarlar
            lblRowCount.Text = "Row Count:" + dt.Rows.Count.ToString();
        }

        private void LoadAllByType(string type)
        {
            //tüm verileri getir
            string sql = string.Format("SELECT * FROM LOOK_ANGLES WHERE Type='{0}'", type);
            DataTable dt = DBHelper.GetTable(sql);
            dgvLookAngles.DataSource = dt;
            FormatLookAnglesGrid();//ayarlar
            lblRowCount.Text = "Row Count:" + dt.Rows.Count.ToString();

        }

        private void btnGetData_Click(object sender, EventArgs e)
        {

           

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {

        }

        private void btnLoadDBOrderByDate_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region LINUX TESTS

        private void btnSavePyLookAngles_Click(object sender, EventArgs e)
        {
            // Imports look_angles_py.txt as it already exists, without running any program;
            // SavePyToDb performs the same import.
            DBHelper.SaveLookAnglesToDB("look_angles_py.txt", "py");
        }

        private void btnLoadGo_Click(object sender, EventArgs e)
        {
            // The handler passed here imports look_angles_go.txt under tag "go". Unlike the C#
            // buttons, this path does not refresh the grid afterwards.
            Helper.Run("get_lookangles_sec.exe", new EventHandler(SaveGoToDb));
        }

        private void SaveGoToDb(object? sender, EventArgs e)
        {
            DBHelper.SaveLookAnglesToDB("look_angles_go.txt", "go");
        }


        private void btnLoadPy_Click(object sender, EventArgs e)
        {
            Helper.Run("get_lookangles_sec_py.exe", new EventHandler(SavePyToDb));
        }
       
        private void btnLoadCpp_Click(object sender, EventArgs e)
        {
            // The "c++" tag written by SaveCppToDb is the same string the plot handlers query for
            // the cyan series.
            Helper.Run("get_lookangles_sec_cpp.exe", new EventHandler(SaveCppToDb));
        }

        private void SaveCppToDb(object? sender, EventArgs e)
        {
            DBHelper.SaveLookAnglesToDB("look_angles_cpp.txt", "c++");
        }

        private void SavePyToDb(object? sender, EventArgs e)
        {
            DBHelper.SaveLookAnglesToDB("look_angles_py.txt", "py");
        }


        private void btnLoadCS_Click(object sender, EventArgs e)
        {
            // Generation runs first, so LoadAllByType shows the rows tagged "cs" that exist once
            // SaveCsToDb has returned.
            SaveCsToDb();
            LoadAllByType("cs");


        }

        private void SaveCsToDb()
        {
            // Simple logic to generate look angles using SGP4 library
            string tleFile = "tle.txt";
            string locationFile = "location.txt";
            string textPath = "look_angles_csharp.txt";

            string[] tleLines = File.ReadAllLines(tleFile);
            Tle tle = ParserTLE.parseTle(tleLines[1], tleLines[2], tleLines[0]);

            string[] locationLines = File.ReadAllLines(locationFile);
            // location.txt holds latitude on its first line and longitude on its second. Both are
            // parsed with the invariant culture, so "41.5" is required rather than "41,5".
            // Altitude is fixed at 0.0.
            double lat = double.Parse(locationLines[0], CultureInfo.InvariantCulture);
            double lng = double.Parse(locationLines[1], CultureInfo.InvariantCulture);
            Coordinate location = new Coordinate(lat, lng, 0.0);

            DateTime startdate = DateTime.UtcNow;
            // The window always spans two days from the current UTC time; for example, a start of
            // day 1 at 12:00 ends on day 3 at 12:00.
            DateTime enddate = startdate.AddDays(2);


            Core.SGP4Helper.GetLookAngles(tle, startdate, enddate, location, 1, textPath);
        }


        private void btnLoadCS2_Click(object sender, EventArgs e)
        {
            SaveCs2ToDb();
            LoadAllByType("cs2");


        }
        private void SaveCs2ToDb()
        {
            // Simple logic to generate look angles using SGP4 library
            string tleFile = "tle.txt";
            string locationFile = "location.txt";
            string[] tleLines = File.ReadAllLines(tleFile);
            Tle tle = ParserTLE.parseTle(tleLines[1], tleLines[2], tleLines[0]);

            string[] locationLines = File.ReadAllLines(locationFile);
            double lat = double.Parse(locationLines[0], CultureInfo.InvariantCulture);
            double lng = double.Parse(locationLines[1], CultureInfo.InvariantCulture);
            Coordinate location = new Coordinate(lat, lng, 0.0);

          

            // Unlike SaveCsToDb, this passes the TLE file name rather than the parsed Tle, and
            // supplies no time window or output path from this side.
            Core.SGP4Helper.GetLookAngles2(tleFile, location); 
        }
        /// <summary>
        /// Any name other than the four handled here falls through to black, including "black",
        /// "az" and "el". "cyan" gives a dark teal (8,133,161) rather than pure cyan.
        /// </summary>
        public OxyColor GetLineColor(string color)
        {
            if (color == "blue")
                return OxyColor.FromRgb(0, 0, 255);
            if (color == "red")
                return OxyColor.FromRgb(255, 0, 0);
            if (color == "green")
                return OxyColor.FromRgb(0, 255, 0);
            if (color == "cyan")//Acik mavi
                return OxyColor.FromRgb(8, 133, 161);

            return OxyColor.FromRgb(0, 0, 0);

        }

        /// <summary>
        /// Replaces whatever is in pnlPlotView and pnlPlotView2 with fresh views and plots each
        /// sample against its index i. The row count shown on the label is the azimuth length, so
        /// elevationArray must be at least that long or indexing throws.
        /// </summary>
        private void ShowPlotView(string title,ToolStripStatusLabel label, double[] azimuthArray, double[] elevationArray)
        {


            PlotView view = new PlotView();
            view.Dock = DockStyle.Fill;

            pnlPlotView.Controls.Clear();//onceki plotview kontrolü sil
            pnlPlotView.Controls.Add(view);

            PlotView view2 = new PlotView();
            view2.Dock = DockStyle.Fill;

            pnlPlotView2.Controls.Clear();//onceki plotview kontrolü sil
            pnlPlotView2.Controls.Add(view2);

            view.Model = new PlotModel { Title = "Azimuth " + title };
            view2.Model = new PlotModel { Title = "Elevation " + title };


            int rowCount = azimuthArray.Length;
            //INFO  verileri göstermek icin stauts labeli kullan
            label.Text = rowCount.ToString();

            FunctionSeries fncAzimuth = new FunctionSeries();
            fncAzimuth.Color = GetLineColor("az");

            FunctionSeries fncElevation = new FunctionSeries();
            fncElevation.Color = GetLineColor("el");

            for (int i = 0; i < rowCount; i++)
            {
                fncAzimuth.Points.Add(new DataPoint(i, azimuthArray[i]));
                fncElevation.Points.Add(new DataPoint(i, elevationArray[i]));
            }

            view.Model.Series.Add(fncAzimuth);
            view2.Model.Series.Add(fncElevation);


        }

        /// <summary>
        /// Expects column 0 to hold a time and column 1 a value, which matches the "SELECT Time,
        /// &lt;value&gt;" queries. The x coordinate is DateTime ticks, so samples one second apart
        /// are 10,000,000 units apart. DateTime.Parse uses the current culture, and an empty table
        /// yields a series with no points.
        /// </summary>
        private FunctionSeries GetFunctionSeries(DataTable dt,string color)
        {
            FunctionSeries series = new FunctionSeries();
            series.Color = GetLineColor(color);

            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                double y = Convert.ToDouble(row[1]);//value
                DateTime x = DateTime.Parse(row[0].ToString());//col[0]=time
                series.Points.Add(new DataPoint(x.Ticks, y)); //key=time.ticks (write on ticks easy)
            }
            return series;

        }
        private PlotView GetPlotView(string title, DataTable dt_Py, DataTable dt_Go, DataTable dt_Cs,DataTable dt_Cs2, DataTable dt_Cpp, Panel targetPanel)
        {
            PlotView view = new PlotView();
            view.Dock = DockStyle.Fill;
            // Adds the view without clearing the panel first; each caller clears pnlPlotView
            // beforehand so that only one chart is docked there.
            targetPanel.Controls.Add(view);

            PlotModel model = new PlotModel
            {
                Title = title,
                PlotAreaBackground = OxyColors.White,
                TextColor= OxyColors.Black,
               TitleColor=OxyColors.Black
            };

            view.Model = model;

          
            // The series order and colours here line up with the legend text passed in as title by
            // the toolbar handlers.
            view.Model.Series.Add(GetFunctionSeries(dt_Py,"red"));//write py on red
            view.Model.Series.Add(GetFunctionSeries(dt_Go,"blue"));//write go on blue
            view.Model.Series.Add(GetFunctionSeries(dt_Cs,"green"));//write cs on green,
            view.Model.Series.Add(GetFunctionSeries(dt_Cs2,"black"));//write cs2 on black,
            view.Model.Series.Add(GetFunctionSeries(dt_Cpp,"cyan"));//write cpp on acik mavi,


            // Explicit axes are added only when the grid box is checked; otherwise OxyPlot creates
            // its default axes. In both cases the x values are raw tick counts, shown as plain
            // numbers.
            if(chkAddGrid.Checked)
            {
                var xAxis = new LinearAxis
                {
                    Position = AxisPosition.Bottom,
                    Title = "X Axis",
                    MajorGridlineStyle = LineStyle.Solid,
                    MajorGridlineColor = OxyColors.LightGray,
                    MajorGridlineThickness = 1,
                    MinorGridlineStyle = LineStyle.Dot,
                    MinorGridlineColor = OxyColors.LightGray,
                    MinorGridlineThickness = 0.5
                };
                model.Axes.Add(xAxis);
               
                var yAxis = new LinearAxis
                {
                    Position = AxisPosition.Left,
                    Title = "Y Axis",
                    MajorGridlineStyle = LineStyle.Solid,
                    MajorGridlineColor = OxyColors.LightGray,
                    MajorGridlineThickness = 1,
                    MinorGridlineStyle = LineStyle.Dot,
                    MinorGridlineColor = OxyColors.LightGray,
                    MinorGridlineThickness = 0.5

                };
                model.Axes.Add(yAxis);
            }

            return view;
        }

        private DataTable GetTableByType(string sql, string type)
        {
            // Every "@type" in the text is replaced by plain substitution, not by a bound
            // parameter, so the template must keep its own quotes: Type='@type' with "go" becomes
            // Type='go'.
            return DBHelper.GetTable(sql.Replace("@type", type));

        }

        private void tsbPlotAzimuth_Click(object sender, EventArgs e)
        {

            string sql;


            // Cleared here because GetPlotView only adds a view, and each click would otherwise
            // stack another chart in the panel.
            pnlPlotView.Controls.Clear();//onceki plotview kontrolü sil

          
            sql = "SELECT Time, Azimuth FROM LOOK_ANGLES WHERE Type='@type'";


            // Runs one query per implementation tag, so five round trips to the database produce
            // the five series.
            DataTable dt_Py = GetTableByType(sql, "py");
            DataTable dt_Go = GetTableByType(sql, "go");

            DataTable dt_Cs = GetTableByType(sql, "cs");
            DataTable dt_Cs2 = GetTableByType(sql, "cs2");
            DataTable dt_Cpp = GetTableByType(sql, "c++");

            GetPlotView("Azimuth Py(red) Go(blue) Cs(green) Cs2(black) C++(cyan)", dt_Py,dt_Go,dt_Cs,dt_Cs2,dt_Cpp,pnlPlotView);

        }

        private void tsbPlotGraph_Click(object sender, EventArgs e)
        {

            string sql;

            // Same flow as the azimuth chart, but the second selected column is Elevation.
            pnlPlotView.Controls.Clear();//onceki plotview kontrolü sil


            sql = "SELECT Time, Elevation FROM LOOK_ANGLES WHERE Type='@type'";


            DataTable dt_Py = GetTableByType(sql, "py");
            DataTable dt_Go = GetTableByType(sql, "go");

            DataTable dt_Cs = GetTableByType(sql, "cs");
            DataTable dt_Cs2 = GetTableByType(sql, "cs2");
            DataTable dt_Cpp = GetTableByType(sql, "c++");

            GetPlotView("Elevation Py(red) Go(blue) Cs(green) Cs2(black) C++(cyan)", dt_Py, dt_Go, dt_Cs,dt_Cs2, dt_Cpp, pnlPlotView);

        }

        private void tsbPlotGraphFilterElevation_Click(object sender, EventArgs e)
        {
            //el degeri... üzerindiki değerleri al
            string sql;

            pnlPlotView.Controls.Clear();//onceki plotview kontrolü sil

            // If the text does not parse, the method returns after the panel has already been
            // cleared, which leaves no chart shown.
            if (!double.TryParse(txtGraphElevationFilter.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double minElevation))
                return;

            // The invariant culture keeps a decimal point in the number, so 10.5 becomes
            // "Elevation >10.5". The @type placeholder survives this Format call and is replaced
            // later by GetTableByType.
            sql = string.Format(CultureInfo.InvariantCulture, "SELECT Time, Elevation FROM LOOK_ANGLES WHERE Elevation >{0} AND Type='@type'", minElevation);

            DataTable dt_Py = GetTableByType(sql, "py");
            DataTable dt_Go = GetTableByType(sql, "go");

            DataTable dt_Cs = GetTableByType(sql, "cs");
            DataTable dt_Cs2 = GetTableByType(sql, "cs2");
            DataTable dt_Cpp = GetTableByType(sql, "c++");


            GetPlotView("Elevation Py(red) Go(blue) Cs(green) Cs2(black) C++(cyan)", dt_Py, dt_Go, dt_Cs,dt_Cs2,dt_Cpp, pnlPlotView);
        }

        private void tsbResetZoom_Click(object sender, EventArgs e)
        {
            // Assumes the first control in the panel is a PlotView. An empty panel, such as one
            // left after a rejected filter, makes Controls[0] throw ArgumentOutOfRangeException.
            PlotView pv = pnlPlotView.Controls[0] as PlotView;
            // ResetAllAxes drops any pan or zoom so the axes fall back to their automatic ranges,
            // and InvalidatePlot(true) refreshes the data before redrawing.
            pv.Model.ResetAllAxes();
            pv.InvalidatePlot(true);


            var lineAnnotation = new OxyPlot.Annotations.LineAnnotation
            {
                Type = OxyPlot.Annotations.LineAnnotationType.Vertical,
                X = 5,
                Color = OxyColors.Red,
                LineStyle = LineStyle.Dash,
                StrokeThickness = 2,
                Text = "X = 5"
            };

            // Each click adds one more dashed vertical annotation at X = 5 to the current model.
            pv.Model.Annotations.Add(lineAnnotation);
        }





        /// <summary>
        /// Plots only column 0 of the table, as azimuth against the row index k. The elevation
        /// series gets no points, so the second view shows just its title and axes.
        /// </summary>
        private void ShowPlotView(string title, ToolStripStatusLabel label, DataTable azimuthTable)
        {
            PlotView view = new PlotView();
            view.Dock = DockStyle.Fill;

            pnlPlotView.Controls.Clear();//onceki plotview kontrolü sil
            pnlPlotView.Controls.Add(view);

            PlotView view2 = new PlotView();
            view2.Dock = DockStyle.Fill;

            pnlPlotView2.Controls.Clear();//onceki plotview kontrolü sil
            pnlPlotView2.Controls.Add(view2);

            view.Model = new PlotModel { Title = "Azimuth " + title };
            view2.Model = new PlotModel { Title = "Elevation " + title };

            //INFO  verileri göstermek icin stauts labeli kullan
            label.Text = azimuthTable.Rows.Count.ToString();

            FunctionSeries fncAzimuth = new FunctionSeries();
            fncAzimuth.Color = GetLineColor("az");

            FunctionSeries fncElevation = new FunctionSeries();
            fncElevation.Color = GetLineColor("el");


            int k = 0;
            foreach (DataRow row in azimuthTable.Rows)
            {
                double azimuth = Convert.ToDouble(row[0]);
                fncAzimuth.Points.Add(new DataPoint(k++, azimuth));
            }
            view.Model.Series.Add(fncAzimuth);
            view2.Model.Series.Add(fncElevation);


        }


        private void btnTest_Click(object sender, EventArgs e)
        {

        }


        #endregion

        #region WEB APIS
        /// <summary>
        /// CelesTrak 
        /// </summary>
        /// <param name="noradid"></param>
        private async void GetTLE(string noradid)
        {
            // The base address comes from the CELESTRAK_URL environment variable when it is set.
            // Argument {1} is that base and {0} is the catalogue number typed into txtNoradID.
            string url = string.Format("{1}/NORAD/elements/gp.php?CATNR={0}&FORMAT=TLE", noradid, Environment.GetEnvironmentVariable("CELESTRAK_URL") ?? "https://celestrak.org");
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Because this is async void, exceptions cannot reach the caller, which is why
                    // they are caught here. After the await the code continues on the UI thread,
                    // so setting txtTLE directly is allowed.
                    var content = await client.GetStringAsync(url);
                    txtTLE.Text = content;
                    MessageBox.Show("OK");
                    // MessageBox.Show blocks, so tle.txt under the startup folder is written only
                    // after the user dismisses "OK".
                    File.WriteAllText(Path.Combine(Application.StartupPath, "tle.txt"), content);

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
        }
        private void btnUpdateTLE_Click(object sender, EventArgs e)
        {
            GetTLE(txtNoradID.Text);
        }
        #endregion

        private async void GetN2YoData(string noradid)
        {
            // The observer position is sent as fixed text and does not come from location.txt.
            string lat = "41.0212";
            string lng = "39.57146";

            // The base comes from N2YO_URL when it is set; {0} to {2} are the catalogue number,
            // latitude and longitude.
            string url = string.Format("{3}/sat/instant-tracking.php?s={0}&hlat={1}&hlng={2}&d=1&r=0&tz=GMT+3&O=n2yocom&rnd_str=YOUR_RND_STR&callback=",noradid,lat,lng, Environment.GetEnvironmentVariable("N2YO_URL") ?? "https://www.n2yo.com");
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    var json = await client.GetStringAsync(url);

                    // Parse or format errors raised inside ParseJSON are caught below and shown in
                    // a message box.
                    ParseJSON(json);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
        }
        private void btnGetN2YoData_Click(object sender, EventArgs e)
        {
            GetN2YoData(txtNoradID.Text);
        }

        /// <summary>
        /// Expects a top-level array of objects, each holding a "pos" array whose entries carry a
        /// string "d" of values separated by '|'. For example, "12.5|40.1|x" adds 12.5 and 40.1 and
        /// skips x. If "d" is a JSON number, GetValue&lt;string&gt; throws
        /// InvalidOperationException. A top-level value that is not an array leaves the list empty,
        /// so the box is simply cleared.
        /// </summary>
        private void ParseJSON(string json)
        {
            JsonNode data = JsonNode.Parse(json);

            var allDValues = new List<double>();

            // JSON dizisinin her bir elemanını kontrol et
            if (data is JsonArray jsonArray)
            {
                foreach (var objNode in jsonArray)
                {
                    var posArray = objNode?["pos"] as JsonArray;
                    if (posArray != null)
                    {
                        foreach (var posNode in posArray)
                        {
                            // "d" değerini al
                            string dValue = posNode?["d"]?.GetValue<string>();
                            if (dValue != null)
                            {
                                // "d" değerini parçala ve double dizisine ekle
                                var values = dValue.Split('|');
                                foreach (var value in values)
                                {
                                    if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                                    {
                                        allDValues.Add(result);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            txtn2yoData.Clear();
            foreach (var item in allDValues)
            {
                // Each append rebuilds the text box string, and values are written in the current
                // culture's number format.
                txtn2yoData.Text += item.ToString() + Environment.NewLine;
            }
        }

        private void tsbRecreateLookAnglesTable_Click(object sender, EventArgs e)
        {
            // Reloads right after recreating the table so the grid is rebound to the table as it
            // now stands rather than to an earlier DataTable.
            DBHelper.RecreateLookAnglesTable();
            LoadData("SELECT * FROM LOOK_ANGLES");
        }

        private void tsbLoadAll_Click(object sender, EventArgs e)
        {
            LoadData("SELECT * FROM LOOK_ANGLES");
        }

        private void tsbLoadOrderByTime_Click(object sender, EventArgs e)
        {
            // Sorting by Time puts rows of every tag next to one another for the same moment.
            LoadData("SELECT * FROM LOOK_ANGLES Order By Time");
        }

        private void txtELFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers filtering. SuppressKeyPress keeps the key from reaching the text
            // box, and text that does not parse leaves the grid unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // For example, "15" builds WHERE Elevation>15 ORDER BY Time; the invariant culture
                // keeps a decimal point for inputs such as 7.5.
                if (double.TryParse(txtELFilter.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double minElevation))
                    LoadData("SELECT * FROM LOOK_ANGLES WHERE Elevation>" + minElevation.ToString(CultureInfo.InvariantCulture) + " ORDER BY Time");
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tsbOpenAppFolder_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath;  
            // Opens Windows Explorer on the folder the application started from, where tle.txt and
            // the file shown by the title-label handlers are read.
            System.Diagnostics.Process.Start("explorer.exe", path);

        }

        private void lblPyLookAnglesTitle_Click(object sender, EventArgs e)
        {
            
            // Reads look_angles_py.txt from the startup folder; if it is absent, File.ReadAllText
            // throws FileNotFoundException.
            string filePath = Path.Combine(Application.StartupPath, "look_angles_py.txt");
            txtPyLookAngles.Text = File.ReadAllText(filePath);
        }

        private void lblGoLookAnglesTitle_Click(object sender, EventArgs e)
        {
            // Same as the Python label, but for look_angles_go.txt, shown in the Go text box.
            string filePath = Path.Combine(Application.StartupPath, "look_angles_go.txt");
            txtGoLookAngles.Text = File.ReadAllText(filePath);
        }
    }
}
