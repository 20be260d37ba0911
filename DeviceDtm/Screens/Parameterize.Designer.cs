namespace CALREREL.Src.Parameterize
{
    public sealed partial class Parameterize
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.imageListCurrent = new System.Windows.Forms.ImageList(this.components);
            this.imageListPV = new System.Windows.Forms.ImageList(this.components);
            this.devInfo_Sensor1 = new DevInfoSensor();
            this.devInfo_Transmitter1 = new DevInfoTransmitter();
            this.deviceSetup1 = new DeviceSetup();
            this.diagnostics1 = new Diagnostics();
            this.input_Output1 = new InputOutput();
            this.totalizer1 = new Totalizer();
            this.display1 = new Display();
            this.medium1 = new Medium();
            this.medium_CompressibilityFactor1 = new MediumCompressibilityFactor();
            this.extras1 = new Extras();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.TableLayoutPanel tableOverview = new System.Windows.Forms.TableLayoutPanel();
            this.btnSensorInfo = new System.Windows.Forms.Button();
            this.btnTransInfo = new System.Windows.Forms.Button();
            this.btnTransSetup = new System.Windows.Forms.Button();
            this.btnInputOutput = new System.Windows.Forms.Button();
            this.btnDiagnostics = new System.Windows.Forms.Button();
            this.btnTotalizer = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // dtgHeaderBar1
            //
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            this.dtgHeaderBar1.FromDeviceButtonClick += new System.EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.DtgHeaderBar1ToDeviceButtonClick);
            //
            // dtgStatusBar1
            //
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            //
            // dtgCtrlItemHandler1
            //
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.Visible = false;
            //
            // splitContainer1: the navigation tree, and the caption, the pages and the button row
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(758, 500);
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.radTreeView1);
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1MouseUp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 26);
            this.panel2.Controls.Add(this.lblCaption);
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgButtonControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Text = "Cancel";
            this.dtgButtonControl1.Button3Text = "Apply";
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            //
            // pnlMain: the pages, one shown at a time
            //
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Controls.Add(this.grpOverview);
            this.pnlMain.Controls.Add(this.devInfo_Sensor1);
            this.pnlMain.Controls.Add(this.devInfo_Transmitter1);
            this.pnlMain.Controls.Add(this.deviceSetup1);
            this.pnlMain.Controls.Add(this.input_Output1);
            this.pnlMain.Controls.Add(this.diagnostics1);
            this.pnlMain.Controls.Add(this.totalizer1);
            this.pnlMain.Controls.Add(this.display1);
            this.pnlMain.Controls.Add(this.medium1);
            this.pnlMain.Controls.Add(this.medium_CompressibilityFactor1);
            this.pnlMain.Controls.Add(this.extras1);
            this.pnlMain.Controls.Add(this.dataGridView1);
            this.devInfo_Sensor1.Name = "devInfo_Sensor1";
            this.devInfo_Transmitter1.Name = "devInfo_Transmitter1";
            this.deviceSetup1.Name = "deviceSetup1";
            this.input_Output1.Name = "input_Output1";
            this.diagnostics1.Name = "diagnostics1";
            this.totalizer1.Name = "totalizer1";
            this.display1.Name = "display1";
            this.medium1.Name = "medium1";
            this.medium_CompressibilityFactor1.Name = "medium_CompressibilityFactor1";
            this.extras1.Name = "extras1";
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Visible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(685, 274);
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            //
            // grpOverview: a button leading to each page
            //
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Text = "OVERVIEW";
            this.grpOverview.Controls.Add(tableOverview);
            tableOverview.Dock = System.Windows.Forms.DockStyle.Fill;
            tableOverview.ColumnCount = 2;
            tableOverview.Controls.Add(this.pictureBox1, 0, 0);
            tableOverview.Controls.Add(this.btnSensorInfo, 1, 0);
            tableOverview.Controls.Add(this.pictureBox2, 0, 1);
            tableOverview.Controls.Add(this.btnTransInfo, 1, 1);
            tableOverview.Controls.Add(this.pictureBox3, 0, 2);
            tableOverview.Controls.Add(this.btnTransSetup, 1, 2);
            tableOverview.Controls.Add(this.pictureBox4, 0, 3);
            tableOverview.Controls.Add(this.btnInputOutput, 1, 3);
            tableOverview.Controls.Add(this.pictureBox6, 0, 4);
            tableOverview.Controls.Add(this.btnDiagnostics, 1, 4);
            tableOverview.Controls.Add(this.pictureBox7, 0, 5);
            tableOverview.Controls.Add(this.btnTotalizer, 1, 5);
            tableOverview.Controls.Add(this.pictureBox8, 0, 6);
            tableOverview.Controls.Add(this.btnDisplay, 1, 6);
            tableOverview.Controls.Add(this.pictureBox12, 0, 7);
            tableOverview.Controls.Add(this.btnPrint, 1, 7);
            tableOverview.Controls.Add(this.pictureBox13, 0, 8);
            foreach (System.Windows.Forms.PictureBox picture in new System.Windows.Forms.PictureBox[] { this.pictureBox1, this.pictureBox2, this.pictureBox3, this.pictureBox4, this.pictureBox6, this.pictureBox7, this.pictureBox8, this.pictureBox12, this.pictureBox13 })
                picture.Size = new System.Drawing.Size(24, 24);
            foreach (System.Windows.Forms.Button button in new System.Windows.Forms.Button[] { this.btnSensorInfo, this.btnTransInfo, this.btnTransSetup, this.btnInputOutput, this.btnDiagnostics, this.btnTotalizer, this.btnDisplay, this.btnPrint })
                button.Size = new System.Drawing.Size(200, 30);
            this.btnSensorInfo.Name = "btnSensorInfo";
            this.btnSensorInfo.Click += new System.EventHandler(this.BtnSensorInfoClick);
            this.btnTransInfo.Name = "btnTransInfo";
            this.btnTransInfo.Click += new System.EventHandler(this.BtnTransInfoClick);
            this.btnTransSetup.Name = "btnTransSetup";
            this.btnTransSetup.Click += new System.EventHandler(this.BtnTransSetupClick);
            this.btnInputOutput.Name = "btnInputOutput";
            this.btnInputOutput.Click += new System.EventHandler(this.BtnInputOutputClick);
            this.btnDiagnostics.Name = "btnDiagnostics";
            this.btnDiagnostics.Click += new System.EventHandler(this.BtnDiagnosticsClick);
            this.btnTotalizer.Name = "btnTotalizer";
            this.btnTotalizer.Click += new System.EventHandler(this.BtnTotalizerClick);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Click += new System.EventHandler(this.BtnDisplayClick);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // printing of the parameter overview
            //
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            //
            // Parameterize
            //
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
