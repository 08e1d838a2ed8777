namespace SGP4Tester;

partial class frmMain
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            pnlTop = new Panel();
            chkAddGrid = new CheckBox();
            btnSavePyLookAngles = new Button();
            btnTest = new Button();
            btnLoadPy = new Button();
            btnLoadCS = new Button();
            btnLoadGo = new Button();
            pnlBottom = new Panel();
            txtConsole = new TextBox();
            toolStrip1 = new ToolStrip();
            tsbClear = new ToolStripButton();
            tsbOpenAppFolder = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            dgvLookAngles = new DataGridView();
            txtTLE = new TextBox();
            btnUpdateTLE = new Button();
            txtNoradID = new TextBox();
            btnGetN2YoData = new Button();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            pnlPlotView = new Panel();
            toolStrip2 = new ToolStrip();
            tsbPlotAzimuth = new ToolStripButton();
            tsbPlotGraph = new ToolStripButton();
            tsbPlotGraphFilterElevation = new ToolStripButton();
            txtGraphElevationFilter = new ToolStripTextBox();
            toolStripSeparator2 = new ToolStripSeparator();
            tsbResetZoom = new ToolStripButton();
            pnlTab1Left = new Panel();
            statusStrip2 = new StatusStrip();
            lblRowCount = new ToolStripStatusLabel();
            toolStripLookAngles = new ToolStrip();
            tsbLoadAll = new ToolStripButton();
            tsbLoadOrderByTime = new ToolStripButton();
            lblElFilterTitle = new ToolStripLabel();
            txtELFilter = new ToolStripTextBox();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbRecreateLookAnglesTable = new ToolStripButton();
            pnlTab1LeftTitle = new Panel();
            panel3 = new Panel();
            txtStartTime = new TextBox();
            lblLookAnglesTitle = new Label();
            btnLoadCpp = new Button();
            btnLoadCS2 = new Button();
            tabPage2 = new TabPage();
            pnlPlotView2 = new Panel();
            txtn2yoData = new TextBox();
            tabPage3 = new TabPage();
            panel1 = new Panel();
            txtGoLookAngles = new TextBox();
            statusStrip4 = new StatusStrip();
            panel2 = new Panel();
            lblGoLookAnglesTitle = new Label();
            pnlPyTxt = new Panel();
            txtPyLookAngles = new TextBox();
            statusStrip3 = new StatusStrip();
            pnlPyTxtTop = new Panel();
            lblPyLookAnglesTitle = new Label();
            pnlTop.SuspendLayout();
            pnlBottom.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLookAngles).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            toolStrip2.SuspendLayout();
            pnlTab1Left.SuspendLayout();
            statusStrip2.SuspendLayout();
            toolStripLookAngles.SuspendLayout();
            pnlTab1LeftTitle.SuspendLayout();
            panel3.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            pnlPyTxt.SuspendLayout();
            pnlPyTxtTop.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(chkAddGrid);
            pnlTop.Controls.Add(btnSavePyLookAngles);
            pnlTop.Controls.Add(btnTest);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(718, 3);
            pnlTop.Margin = new Padding(4, 5, 4, 5);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(871, 82);
            pnlTop.TabIndex = 0;
            // 
            // chkAddGrid
            // 
            chkAddGrid.AutoSize = true;
            chkAddGrid.Location = new Point(29, 18);
            chkAddGrid.Name = "chkAddGrid";
            chkAddGrid.Size = new Size(110, 29);
            chkAddGrid.TabIndex = 4;
            chkAddGrid.Text = "Add Grid";
            chkAddGrid.UseVisualStyleBackColor = true;
            // 
            // btnSavePyLookAngles
            // 
            btnSavePyLookAngles.Location = new Point(179, 20);
            btnSavePyLookAngles.Margin = new Padding(4, 3, 4, 3);
            btnSavePyLookAngles.Name = "btnSavePyLookAngles";
            btnSavePyLookAngles.Size = new Size(164, 37);
            btnSavePyLookAngles.TabIndex = 3;
            btnSavePyLookAngles.Text = "Load Py";
            btnSavePyLookAngles.UseVisualStyleBackColor = true;
            btnSavePyLookAngles.Click += btnSavePyLookAngles_Click;
            // 
            // btnTest
            // 
            btnTest.Location = new Point(364, 20);
            btnTest.Margin = new Padding(4, 5, 4, 5);
            btnTest.Name = "btnTest";
            btnTest.Size = new Size(109, 38);
            btnTest.TabIndex = 0;
            btnTest.Text = "Test";
            btnTest.UseVisualStyleBackColor = true;
            btnTest.Click += btnTest_Click;
            // 
            // btnLoadPy
            // 
            btnLoadPy.Location = new Point(593, 82);
            btnLoadPy.Margin = new Padding(4, 3, 4, 3);
            btnLoadPy.Name = "btnLoadPy";
            btnLoadPy.Size = new Size(96, 37);
            btnLoadPy.TabIndex = 7;
            btnLoadPy.Text = "Load Py";
            btnLoadPy.UseVisualStyleBackColor = true;
            btnLoadPy.Click += btnLoadPy_Click;
            // 
            // btnLoadCS
            // 
            btnLoadCS.Location = new Point(127, 82);
            btnLoadCS.Margin = new Padding(4, 3, 4, 3);
            btnLoadCS.Name = "btnLoadCS";
            btnLoadCS.Size = new Size(100, 37);
            btnLoadCS.TabIndex = 3;
            btnLoadCS.Text = "Load CS";
            btnLoadCS.UseVisualStyleBackColor = true;
            btnLoadCS.Click += btnLoadCS_Click;
            // 
            // btnLoadGo
            // 
            btnLoadGo.Location = new Point(20, 82);
            btnLoadGo.Margin = new Padding(4, 3, 4, 3);
            btnLoadGo.Name = "btnLoadGo";
            btnLoadGo.Size = new Size(100, 37);
            btnLoadGo.TabIndex = 3;
            btnLoadGo.Text = "Load Go";
            btnLoadGo.UseVisualStyleBackColor = true;
            btnLoadGo.Click += btnLoadGo_Click;
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(txtConsole);
            pnlBottom.Controls.Add(toolStrip1);
            pnlBottom.Controls.Add(statusStrip1);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 930);
            pnlBottom.Margin = new Padding(4, 5, 4, 5);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(1601, 182);
            pnlBottom.TabIndex = 1;
            // 
            // txtConsole
            // 
            txtConsole.Dock = DockStyle.Fill;
            txtConsole.Location = new Point(0, 34);
            txtConsole.Margin = new Padding(4, 5, 4, 5);
            txtConsole.Multiline = true;
            txtConsole.Name = "txtConsole";
            txtConsole.ScrollBars = ScrollBars.Vertical;
            txtConsole.Size = new Size(1601, 126);
            txtConsole.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new Size(24, 24);
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbClear, tsbOpenAppFolder });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(0, 0, 3, 0);
            toolStrip1.Size = new Size(1601, 34);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbClear
            // 
            tsbClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbClear.Image = (Image)resources.GetObject("tsbClear.Image");
            tsbClear.ImageTransparentColor = Color.Magenta;
            tsbClear.Name = "tsbClear";
            tsbClear.Size = new Size(34, 29);
            tsbClear.Text = "toolStripButton1";
            // 
            // tsbOpenAppFolder
            // 
            tsbOpenAppFolder.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbOpenAppFolder.Image = (Image)resources.GetObject("tsbOpenAppFolder.Image");
            tsbOpenAppFolder.ImageTransparentColor = Color.Magenta;
            tsbOpenAppFolder.Name = "tsbOpenAppFolder";
            tsbOpenAppFolder.Size = new Size(159, 29);
            tsbOpenAppFolder.Text = "Open  App Folder";
            tsbOpenAppFolder.Click += tsbOpenAppFolder_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new Size(24, 24);
            statusStrip1.Location = new Point(0, 160);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1601, 22);
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "statusStrip1";
            // 
            // dgvLookAngles
            // 
            dgvLookAngles.BorderStyle = BorderStyle.None;
            dgvLookAngles.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLookAngles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLookAngles.Dock = DockStyle.Fill;
            dgvLookAngles.Location = new Point(0, 184);
            dgvLookAngles.Margin = new Padding(4, 3, 4, 3);
            dgvLookAngles.Name = "dgvLookAngles";
            dgvLookAngles.RowHeadersVisible = false;
            dgvLookAngles.RowHeadersWidth = 51;
            dgvLookAngles.RowTemplate.Height = 29;
            dgvLookAngles.Size = new Size(714, 670);
            dgvLookAngles.TabIndex = 6;
            dgvLookAngles.Tag = "LOOK_ANGLES";
            dgvLookAngles.CellEndEdit += DBHelper.UpdateDataGridCell;
            // 
            // txtTLE
            // 
            txtTLE.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            txtTLE.Location = new Point(29, 70);
            txtTLE.Margin = new Padding(1, 2, 1, 2);
            txtTLE.Multiline = true;
            txtTLE.Name = "txtTLE";
            txtTLE.Size = new Size(635, 96);
            txtTLE.TabIndex = 7;
            // 
            // btnUpdateTLE
            // 
            btnUpdateTLE.Location = new Point(116, 32);
            btnUpdateTLE.Margin = new Padding(1, 2, 1, 2);
            btnUpdateTLE.Name = "btnUpdateTLE";
            btnUpdateTLE.Size = new Size(111, 33);
            btnUpdateTLE.TabIndex = 8;
            btnUpdateTLE.Text = "Update TLE";
            btnUpdateTLE.UseVisualStyleBackColor = true;
            btnUpdateTLE.Click += btnUpdateTLE_Click;
            // 
            // txtNoradID
            // 
            txtNoradID.Location = new Point(30, 33);
            txtNoradID.Margin = new Padding(1, 2, 1, 2);
            txtNoradID.Name = "txtNoradID";
            txtNoradID.Size = new Size(73, 31);
            txtNoradID.TabIndex = 9;
            txtNoradID.Text = "25544";
            // 
            // btnGetN2YoData
            // 
            btnGetN2YoData.Location = new Point(553, 185);
            btnGetN2YoData.Margin = new Padding(1, 2, 1, 2);
            btnGetN2YoData.Name = "btnGetN2YoData";
            btnGetN2YoData.Size = new Size(111, 33);
            btnGetN2YoData.TabIndex = 10;
            btnGetN2YoData.Text = "N2YO Refresh";
            btnGetN2YoData.UseVisualStyleBackColor = true;
            btnGetN2YoData.Click += btnGetN2YoData_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Margin = new Padding(4, 3, 4, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1601, 930);
            tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(pnlPlotView);
            tabPage1.Controls.Add(toolStrip2);
            tabPage1.Controls.Add(pnlTop);
            tabPage1.Controls.Add(pnlTab1Left);
            tabPage1.Location = new Point(4, 34);
            tabPage1.Margin = new Padding(4, 3, 4, 3);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(4, 3, 4, 3);
            tabPage1.Size = new Size(1593, 892);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Main";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlPlotView
            // 
            pnlPlotView.Dock = DockStyle.Fill;
            pnlPlotView.Location = new Point(718, 119);
            pnlPlotView.Margin = new Padding(4, 3, 4, 3);
            pnlPlotView.Name = "pnlPlotView";
            pnlPlotView.Size = new Size(871, 770);
            pnlPlotView.TabIndex = 1;
            // 
            // toolStrip2
            // 
            toolStrip2.ImageScalingSize = new Size(24, 24);
            toolStrip2.Items.AddRange(new ToolStripItem[] { tsbPlotAzimuth, tsbPlotGraph, tsbPlotGraphFilterElevation, txtGraphElevationFilter, toolStripSeparator2, tsbResetZoom });
            toolStrip2.Location = new Point(718, 85);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Padding = new Padding(0, 0, 3, 0);
            toolStrip2.Size = new Size(871, 34);
            toolStrip2.TabIndex = 2;
            toolStrip2.Text = "toolStrip2";
            // 
            // tsbPlotAzimuth
            // 
            tsbPlotAzimuth.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbPlotAzimuth.Image = (Image)resources.GetObject("tsbPlotAzimuth.Image");
            tsbPlotAzimuth.ImageTransparentColor = Color.Magenta;
            tsbPlotAzimuth.Name = "tsbPlotAzimuth";
            tsbPlotAzimuth.Size = new Size(118, 29);
            tsbPlotAzimuth.Text = "Plot Azimuth";
            tsbPlotAzimuth.ToolTipText = "Tüm azimut değereri çizilir";
            tsbPlotAzimuth.Click += tsbPlotAzimuth_Click;
            // 
            // tsbPlotGraph
            // 
            tsbPlotGraph.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbPlotGraph.Image = (Image)resources.GetObject("tsbPlotGraph.Image");
            tsbPlotGraph.ImageTransparentColor = Color.Magenta;
            tsbPlotGraph.Name = "tsbPlotGraph";
            tsbPlotGraph.Size = new Size(123, 29);
            tsbPlotGraph.Text = "Plot Elevation";
            tsbPlotGraph.ToolTipText = "Tüm elevasyon değerleri çizilir";
            tsbPlotGraph.Click += tsbPlotGraph_Click;
            // 
            // tsbPlotGraphFilterElevation
            // 
            tsbPlotGraphFilterElevation.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbPlotGraphFilterElevation.Image = (Image)resources.GetObject("tsbPlotGraphFilterElevation.Image");
            tsbPlotGraphFilterElevation.ImageTransparentColor = Color.Magenta;
            tsbPlotGraphFilterElevation.Name = "tsbPlotGraphFilterElevation";
            tsbPlotGraphFilterElevation.Size = new Size(225, 29);
            tsbPlotGraphFilterElevation.Text = "Plot With Elevation Filter >";
            tsbPlotGraphFilterElevation.ToolTipText = "Girilen elevasyon üzerindeki verilerin grafiği çizilir";
            tsbPlotGraphFilterElevation.Click += tsbPlotGraphFilterElevation_Click;
            // 
            // txtGraphElevationFilter
            // 
            txtGraphElevationFilter.Name = "txtGraphElevationFilter";
            txtGraphElevationFilter.Size = new Size(50, 34);
            txtGraphElevationFilter.Text = "10";
            txtGraphElevationFilter.ToolTipText = "Elevation > Girilen değer";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 34);
            // 
            // tsbResetZoom
            // 
            tsbResetZoom.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbResetZoom.Image = (Image)resources.GetObject("tsbResetZoom.Image");
            tsbResetZoom.ImageTransparentColor = Color.Magenta;
            tsbResetZoom.Name = "tsbResetZoom";
            tsbResetZoom.Size = new Size(111, 29);
            tsbResetZoom.Text = "Reset Zoom";
            tsbResetZoom.Click += tsbResetZoom_Click;
            // 
            // pnlTab1Left
            // 
            pnlTab1Left.Controls.Add(dgvLookAngles);
            pnlTab1Left.Controls.Add(statusStrip2);
            pnlTab1Left.Controls.Add(toolStripLookAngles);
            pnlTab1Left.Controls.Add(pnlTab1LeftTitle);
            pnlTab1Left.Dock = DockStyle.Left;
            pnlTab1Left.Location = new Point(4, 3);
            pnlTab1Left.Margin = new Padding(4, 3, 4, 3);
            pnlTab1Left.Name = "pnlTab1Left";
            pnlTab1Left.Size = new Size(714, 886);
            pnlTab1Left.TabIndex = 0;
            // 
            // statusStrip2
            // 
            statusStrip2.ImageScalingSize = new Size(20, 20);
            statusStrip2.Items.AddRange(new ToolStripItem[] { lblRowCount });
            statusStrip2.Location = new Point(0, 854);
            statusStrip2.Name = "statusStrip2";
            statusStrip2.Padding = new Padding(1, 0, 19, 0);
            statusStrip2.Size = new Size(714, 32);
            statusStrip2.TabIndex = 8;
            statusStrip2.Text = "statusStrip2";
            // 
            // lblRowCount
            // 
            lblRowCount.Name = "lblRowCount";
            lblRowCount.Size = new Size(24, 25);
            lblRowCount.Text = "...";
            // 
            // toolStripLookAngles
            // 
            toolStripLookAngles.ImageScalingSize = new Size(20, 20);
            toolStripLookAngles.Items.AddRange(new ToolStripItem[] { tsbLoadAll, tsbLoadOrderByTime, lblElFilterTitle, txtELFilter, toolStripSeparator1, tsbRecreateLookAnglesTable });
            toolStripLookAngles.Location = new Point(0, 150);
            toolStripLookAngles.Name = "toolStripLookAngles";
            toolStripLookAngles.Padding = new Padding(0, 0, 3, 0);
            toolStripLookAngles.Size = new Size(714, 34);
            toolStripLookAngles.TabIndex = 7;
            toolStripLookAngles.Text = "toolStrip2";
            // 
            // tsbLoadAll
            // 
            tsbLoadAll.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbLoadAll.Image = (Image)resources.GetObject("tsbLoadAll.Image");
            tsbLoadAll.ImageTransparentColor = Color.Magenta;
            tsbLoadAll.Name = "tsbLoadAll";
            tsbLoadAll.Size = new Size(80, 29);
            tsbLoadAll.Text = "Load All";
            tsbLoadAll.ToolTipText = "cs, go, py ayrı gruplar halinde yüklenir";
            tsbLoadAll.Click += tsbLoadAll_Click;
            // 
            // tsbLoadOrderByTime
            // 
            tsbLoadOrderByTime.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbLoadOrderByTime.Image = (Image)resources.GetObject("tsbLoadOrderByTime.Image");
            tsbLoadOrderByTime.ImageTransparentColor = Color.Magenta;
            tsbLoadOrderByTime.Name = "tsbLoadOrderByTime";
            tsbLoadOrderByTime.Size = new Size(129, 29);
            tsbLoadOrderByTime.Text = "Order By Time";
            tsbLoadOrderByTime.ToolTipText = "cs, go, py yanyana olacak şekilde sıralanır";
            tsbLoadOrderByTime.Click += tsbLoadOrderByTime_Click;
            // 
            // lblElFilterTitle
            // 
            lblElFilterTitle.Name = "lblElFilterTitle";
            lblElFilterTitle.Size = new Size(37, 29);
            lblElFilterTitle.Text = "El>";
            // 
            // txtELFilter
            // 
            txtELFilter.Name = "txtELFilter";
            txtELFilter.Size = new Size(35, 34);
            txtELFilter.KeyDown += txtELFilter_KeyDown;
            // Mono sizes a ToolStripTextBox to its text, so without a minimum the empty box has no width.
            txtELFilter.TextBox.MinimumSize = new Size(35, 0);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 34);
            // 
            // tsbRecreateLookAnglesTable
            // 
            tsbRecreateLookAnglesTable.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsbRecreateLookAnglesTable.Image = (Image)resources.GetObject("tsbRecreateLookAnglesTable.Image");
            tsbRecreateLookAnglesTable.ImageTransparentColor = Color.Magenta;
            tsbRecreateLookAnglesTable.Name = "tsbRecreateLookAnglesTable";
            tsbRecreateLookAnglesTable.Size = new Size(127, 29);
            tsbRecreateLookAnglesTable.Text = "Recreate Table";
            tsbRecreateLookAnglesTable.ToolTipText = "LOOK_ANGLES tablosu silinip yeniden oluşturulur";
            tsbRecreateLookAnglesTable.Click += tsbRecreateLookAnglesTable_Click;
            // 
            // pnlTab1LeftTitle
            // 
            pnlTab1LeftTitle.BackColor = Color.Silver;
            pnlTab1LeftTitle.Controls.Add(panel3);
            pnlTab1LeftTitle.Controls.Add(btnLoadPy);
            pnlTab1LeftTitle.Controls.Add(btnLoadGo);
            pnlTab1LeftTitle.Controls.Add(btnLoadCpp);
            pnlTab1LeftTitle.Controls.Add(btnLoadCS2);
            pnlTab1LeftTitle.Controls.Add(btnLoadCS);
            pnlTab1LeftTitle.Dock = DockStyle.Top;
            pnlTab1LeftTitle.Location = new Point(0, 0);
            pnlTab1LeftTitle.Margin = new Padding(4, 3, 4, 3);
            pnlTab1LeftTitle.Name = "pnlTab1LeftTitle";
            pnlTab1LeftTitle.Size = new Size(714, 150);
            pnlTab1LeftTitle.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.BackColor = Color.DimGray;
            panel3.Controls.Add(txtStartTime);
            panel3.Controls.Add(lblLookAnglesTitle);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(4, 5, 4, 5);
            panel3.Name = "panel3";
            panel3.Size = new Size(714, 58);
            panel3.TabIndex = 8;
            // 
            // txtStartTime
            // 
            txtStartTime.Location = new Point(508, 14);
            txtStartTime.Margin = new Padding(4, 5, 4, 5);
            txtStartTime.Name = "txtStartTime";
            txtStartTime.Size = new Size(198, 31);
            txtStartTime.TabIndex = 9;
            // 
            // lblLookAnglesTitle
            // 
            lblLookAnglesTitle.AutoSize = true;
            lblLookAnglesTitle.Font = new Font("Verdana", 16.2F, FontStyle.Regular, GraphicsUnit.Point);
            lblLookAnglesTitle.ForeColor = Color.White;
            lblLookAnglesTitle.Location = new Point(4, 7);
            lblLookAnglesTitle.Margin = new Padding(4, 0, 4, 0);
            lblLookAnglesTitle.Name = "lblLookAnglesTitle";
            lblLookAnglesTitle.Size = new Size(258, 40);
            lblLookAnglesTitle.TabIndex = 0;
            lblLookAnglesTitle.Text = "LOOK ANGLES";
            // 
            // btnLoadCpp
            // 
            btnLoadCpp.Location = new Point(343, 82);
            btnLoadCpp.Margin = new Padding(4, 3, 4, 3);
            btnLoadCpp.Name = "btnLoadCpp";
            btnLoadCpp.Size = new Size(100, 37);
            btnLoadCpp.TabIndex = 3;
            btnLoadCpp.Text = "Load C++";
            btnLoadCpp.UseVisualStyleBackColor = true;
            btnLoadCpp.Click += btnLoadCpp_Click;
            // 
            // btnLoadCS2
            // 
            btnLoadCS2.Location = new Point(235, 82);
            btnLoadCS2.Margin = new Padding(4, 3, 4, 3);
            btnLoadCS2.Name = "btnLoadCS2";
            btnLoadCS2.Size = new Size(100, 37);
            btnLoadCS2.TabIndex = 3;
            btnLoadCS2.Text = "Load CS 2";
            btnLoadCS2.UseVisualStyleBackColor = true;
            btnLoadCS2.Click += btnLoadCS2_Click;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(pnlPlotView2);
            tabPage2.Controls.Add(txtn2yoData);
            tabPage2.Controls.Add(txtTLE);
            tabPage2.Controls.Add(btnGetN2YoData);
            tabPage2.Controls.Add(btnUpdateTLE);
            tabPage2.Controls.Add(txtNoradID);
            tabPage2.Location = new Point(4, 34);
            tabPage2.Margin = new Padding(4, 3, 4, 3);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(4, 3, 4, 3);
            tabPage2.Size = new Size(1593, 892);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Settings-N2YO";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlPlotView2
            // 
            pnlPlotView2.Location = new Point(969, 70);
            pnlPlotView2.Margin = new Padding(4, 3, 4, 3);
            pnlPlotView2.Name = "pnlPlotView2";
            pnlPlotView2.Size = new Size(306, 267);
            pnlPlotView2.TabIndex = 12;
            // 
            // txtn2yoData
            // 
            txtn2yoData.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Point);
            txtn2yoData.Location = new Point(30, 185);
            txtn2yoData.Margin = new Padding(4, 3, 4, 3);
            txtn2yoData.Multiline = true;
            txtn2yoData.Name = "txtn2yoData";
            txtn2yoData.Size = new Size(498, 556);
            txtn2yoData.TabIndex = 11;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(panel1);
            tabPage3.Controls.Add(pnlPyTxt);
            tabPage3.Location = new Point(4, 34);
            tabPage3.Margin = new Padding(4, 5, 4, 5);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(1593, 892);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Look Angles TXT";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(txtGoLookAngles);
            panel1.Controls.Add(statusStrip4);
            panel1.Controls.Add(panel2);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(557, 0);
            panel1.Margin = new Padding(4, 5, 4, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(557, 892);
            panel1.TabIndex = 1;
            // 
            // txtGoLookAngles
            // 
            txtGoLookAngles.Dock = DockStyle.Fill;
            txtGoLookAngles.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtGoLookAngles.Location = new Point(0, 83);
            txtGoLookAngles.Margin = new Padding(4, 5, 4, 5);
            txtGoLookAngles.Multiline = true;
            txtGoLookAngles.Name = "txtGoLookAngles";
            txtGoLookAngles.ScrollBars = ScrollBars.Vertical;
            txtGoLookAngles.Size = new Size(557, 787);
            txtGoLookAngles.TabIndex = 2;
            // 
            // statusStrip4
            // 
            statusStrip4.ImageScalingSize = new Size(24, 24);
            statusStrip4.Location = new Point(0, 870);
            statusStrip4.Name = "statusStrip4";
            statusStrip4.Padding = new Padding(1, 0, 20, 0);
            statusStrip4.Size = new Size(557, 22);
            statusStrip4.TabIndex = 1;
            statusStrip4.Text = "statusStrip4";
            // 
            // panel2
            // 
            panel2.Controls.Add(lblGoLookAnglesTitle);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(4, 5, 4, 5);
            panel2.Name = "panel2";
            panel2.Size = new Size(557, 83);
            panel2.TabIndex = 0;
            // 
            // lblGoLookAnglesTitle
            // 
            lblGoLookAnglesTitle.AutoSize = true;
            lblGoLookAnglesTitle.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblGoLookAnglesTitle.Location = new Point(26, 20);
            lblGoLookAnglesTitle.Margin = new Padding(4, 0, 4, 0);
            lblGoLookAnglesTitle.Name = "lblGoLookAnglesTitle";
            lblGoLookAnglesTitle.Size = new Size(241, 35);
            lblGoLookAnglesTitle.TabIndex = 0;
            lblGoLookAnglesTitle.Text = "Go Look Angles";
            lblGoLookAnglesTitle.Click += lblGoLookAnglesTitle_Click;
            // 
            // pnlPyTxt
            // 
            pnlPyTxt.Controls.Add(txtPyLookAngles);
            pnlPyTxt.Controls.Add(statusStrip3);
            pnlPyTxt.Controls.Add(pnlPyTxtTop);
            pnlPyTxt.Dock = DockStyle.Left;
            pnlPyTxt.Location = new Point(0, 0);
            pnlPyTxt.Margin = new Padding(4, 5, 4, 5);
            pnlPyTxt.Name = "pnlPyTxt";
            pnlPyTxt.Size = new Size(557, 892);
            pnlPyTxt.TabIndex = 0;
            // 
            // txtPyLookAngles
            // 
            txtPyLookAngles.Dock = DockStyle.Fill;
            txtPyLookAngles.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtPyLookAngles.Location = new Point(0, 83);
            txtPyLookAngles.Margin = new Padding(4, 5, 4, 5);
            txtPyLookAngles.Multiline = true;
            txtPyLookAngles.Name = "txtPyLookAngles";
            txtPyLookAngles.ScrollBars = ScrollBars.Vertical;
            txtPyLookAngles.Size = new Size(557, 787);
            txtPyLookAngles.TabIndex = 2;
            // 
            // statusStrip3
            // 
            statusStrip3.ImageScalingSize = new Size(24, 24);
            statusStrip3.Location = new Point(0, 870);
            statusStrip3.Name = "statusStrip3";
            statusStrip3.Padding = new Padding(1, 0, 20, 0);
            statusStrip3.Size = new Size(557, 22);
            statusStrip3.TabIndex = 1;
            statusStrip3.Text = "statusStrip3";
            // 
            // pnlPyTxtTop
            // 
            pnlPyTxtTop.Controls.Add(lblPyLookAnglesTitle);
            pnlPyTxtTop.Dock = DockStyle.Top;
            pnlPyTxtTop.Location = new Point(0, 0);
            pnlPyTxtTop.Margin = new Padding(4, 5, 4, 5);
            pnlPyTxtTop.Name = "pnlPyTxtTop";
            pnlPyTxtTop.Size = new Size(557, 83);
            pnlPyTxtTop.TabIndex = 0;
            // 
            // lblPyLookAnglesTitle
            // 
            lblPyLookAnglesTitle.AutoSize = true;
            lblPyLookAnglesTitle.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblPyLookAnglesTitle.Location = new Point(26, 20);
            lblPyLookAnglesTitle.Margin = new Padding(4, 0, 4, 0);
            lblPyLookAnglesTitle.Name = "lblPyLookAnglesTitle";
            lblPyLookAnglesTitle.Size = new Size(235, 35);
            lblPyLookAnglesTitle.TabIndex = 0;
            lblPyLookAnglesTitle.Text = "Py Look Angles";
            lblPyLookAnglesTitle.Click += lblPyLookAnglesTitle_Click;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1601, 1112);
            Controls.Add(tabControl1);
            Controls.Add(pnlBottom);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SGP4 Tester";
            Load += frmMain_Load;
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLookAngles).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            pnlTab1Left.ResumeLayout(false);
            pnlTab1Left.PerformLayout();
            statusStrip2.ResumeLayout(false);
            statusStrip2.PerformLayout();
            toolStripLookAngles.ResumeLayout(false);
            toolStripLookAngles.PerformLayout();
            pnlTab1LeftTitle.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlPyTxt.ResumeLayout(false);
            pnlPyTxt.PerformLayout();
            pnlPyTxtTop.ResumeLayout(false);
            pnlPyTxtTop.PerformLayout();
            ResumeLayout(false);
        }

    #endregion

    private Panel pnlTop;
    private Button btnTest;
    private Panel pnlBottom;
    private TextBox txtConsole;
    private DataGridView dgvLookAngles;
    private Button btnSavePyLookAngles;
    private Button btnLoadGo;
    private ToolStrip toolStrip1;
    private ToolStripButton tsbClear;
    private StatusStrip statusStrip1;
    private Button btnLoadCS;
    private TextBox txtTLE;
    private Button btnUpdateTLE;
    private TextBox txtNoradID;
    private Button btnGetN2YoData;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private Panel pnlTab1Left;
    private StatusStrip statusStrip2;
    private ToolStrip toolStripLookAngles;
    private Panel pnlTab1LeftTitle;
    private Label lblLookAnglesTitle;
    private TabPage tabPage2;
    private ToolStripButton tsbRecreateLookAnglesTable;
    private ToolStripButton tsbLoadAll;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton tsbLoadOrderByTime;
    private Button btnLoadPy;
    private ToolStripLabel lblElFilterTitle;
    private ToolStripTextBox txtELFilter;
    private TextBox txtn2yoData;
    private Panel pnlPlotView;
    private Panel pnlPlotView2;
    private Button btnLoadCS2;
    private ToolStrip toolStrip2;
    private ToolStripButton tsbPlotGraph;
    private ToolStripButton tsbResetZoom;
    private ToolStripButton tsbPlotGraphFilterElevation;
    private ToolStripTextBox txtGraphElevationFilter;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripStatusLabel lblRowCount;
    private ToolStripButton tsbPlotAzimuth;
    private CheckBox chkAddGrid;
    private TabPage tabPage3;
    private Panel pnlPyTxt;
    private TextBox txtPyLookAngles;
    private StatusStrip statusStrip3;
    private Panel pnlPyTxtTop;
    private Label lblPyLookAnglesTitle;
    private ToolStripButton tsbOpenAppFolder;
    private Panel panel1;
    private TextBox txtGoLookAngles;
    private StatusStrip statusStrip4;
    private Panel panel2;
    private Label lblGoLookAnglesTitle;
    private Panel panel3;
    private TextBox txtStartTime;
    private Button btnLoadCpp;
}
