namespace SpectrumMonitor
{
    public partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pictureBox1 = new PictureBox();
            btnStart = new Button();
            splitContainer1 = new SplitContainer();
            chromiumWebBrowser1 = new CefSharp.WinForms.ChromiumWebBrowser();
            nudFrameCount = new NumericUpDown();
            lblFrameCountTitle = new Label();
            btnStopCapturing = new Button();
            btnLoadSpectrum = new Button();
            txtURL = new TextBox();
            btnLoadUrl = new Button();
            btnTest = new Button();
            txtCameraIP = new TextBox();
            lblCameraIPTitle = new Label();
            txtSpectrumIP = new TextBox();
            lblSpectrumIPTitle = new Label();
            txtACUIP = new TextBox();
            lblACU_IPLabel = new Label();
            txtConsole = new TextBox();
            btnHideCamera = new Button();
            tbcMain = new TabControl();
            tpMain = new TabPage();
            tpSettings = new TabPage();
            lnkOpenWebServerImagePath = new LinkLabel();
            btnSaveSettings = new Button();
            label4 = new Label();
            txtWebServerImagePath = new TextBox();
            txtACUStatus = new TextBox();
            btnStartACU = new Button();
            btnStopACU = new Button();
            tmrRequest = new System.Windows.Forms.Timer(components);
            lblAz = new Label();
            pnlACUData = new Panel();
            lblSatelliteName = new Label();
            lblAutoTrack = new Label();
            label1 = new Label();
            lblAzimuthTitle = new Label();
            lblEl = new Label();
            btnSaveScreen = new Button();
            txtSatelliteStatus = new TextBox();
            nudACUTimerInterval = new NumericUpDown();
            label2 = new Label();
            label3 = new Label();
            lblDot1 = new Label();
            lblDot2 = new Label();
            tmrSaveImage = new System.Windows.Forms.Timer(components);
            nudSaveImageTimerInterval = new NumericUpDown();
            label5 = new Label();
            label6 = new Label();
            btnSaveImageTimerStart = new Button();
            btnSaveImageTimerStop = new Button();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudFrameCount).BeginInit();
            tbcMain.SuspendLayout();
            tpMain.SuspendLayout();
            tpSettings.SuspendLayout();
            pnlACUData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudACUTimerInterval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSaveImageTimerInterval).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Black;
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(885, 600);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // btnStart
            // 
            btnStart.Location = new Point(12, 671);
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(75, 23);
            btnStart.TabIndex = 1;
            btnStart.Text = "Start";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += btnStart_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = Color.Black;
            splitContainer1.Panel1.Controls.Add(pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BackColor = Color.FromArgb(64, 64, 64);
            splitContainer1.Panel2.Controls.Add(chromiumWebBrowser1);
            splitContainer1.Size = new Size(1802, 631);
            splitContainer1.SplitterDistance = 885;
            splitContainer1.TabIndex = 2;
            // 
            // chromiumWebBrowser1
            // 
            chromiumWebBrowser1.ActivateBrowserOnCreation = false;
            chromiumWebBrowser1.Dock = DockStyle.Top;
            chromiumWebBrowser1.Location = new Point(0, 0);
            chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            chromiumWebBrowser1.Size = new Size(913, 631);
            chromiumWebBrowser1.TabIndex = 0;
            chromiumWebBrowser1.FrameLoadEnd += chromiumWebBrowser1_FrameLoadEnd;
            // 
            // nudFrameCount
            // 
            nudFrameCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nudFrameCount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            nudFrameCount.Location = new Point(262, 669);
            nudFrameCount.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            nudFrameCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudFrameCount.Name = "nudFrameCount";
            nudFrameCount.Size = new Size(58, 25);
            nudFrameCount.TabIndex = 5;
            nudFrameCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblFrameCountTitle
            // 
            lblFrameCountTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFrameCountTitle.AutoSize = true;
            lblFrameCountTitle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblFrameCountTitle.ForeColor = Color.Black;
            lblFrameCountTitle.Location = new Point(174, 673);
            lblFrameCountTitle.Name = "lblFrameCountTitle";
            lblFrameCountTitle.Size = new Size(82, 17);
            lblFrameCountTitle.TabIndex = 4;
            lblFrameCountTitle.Text = "Frame Count";
            // 
            // btnStopCapturing
            // 
            btnStopCapturing.Location = new Point(93, 671);
            btnStopCapturing.Name = "btnStopCapturing";
            btnStopCapturing.Size = new Size(75, 23);
            btnStopCapturing.TabIndex = 1;
            btnStopCapturing.Text = "Stop";
            btnStopCapturing.UseVisualStyleBackColor = true;
            btnStopCapturing.Click += btnStopCapturing_Click;
            // 
            // btnLoadSpectrum
            // 
            btnLoadSpectrum.Location = new Point(354, 669);
            btnLoadSpectrum.Name = "btnLoadSpectrum";
            btnLoadSpectrum.Size = new Size(75, 23);
            btnLoadSpectrum.TabIndex = 1;
            btnLoadSpectrum.Text = "Start";
            btnLoadSpectrum.UseVisualStyleBackColor = true;
            btnLoadSpectrum.Visible = false;
            btnLoadSpectrum.Click += btnLoadSpectrum_Click;
            // 
            // txtURL
            // 
            txtURL.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtURL.Location = new Point(443, 665);
            txtURL.Name = "txtURL";
            txtURL.Size = new Size(370, 29);
            txtURL.TabIndex = 3;
            txtURL.Text = "http://10.0.0.229";
            txtURL.Visible = false;
            txtURL.KeyDown += txtURL_KeyDown;
            // 
            // btnLoadUrl
            // 
            btnLoadUrl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoadUrl.Location = new Point(819, 669);
            btnLoadUrl.Name = "btnLoadUrl";
            btnLoadUrl.Size = new Size(73, 23);
            btnLoadUrl.TabIndex = 1;
            btnLoadUrl.Text = "GO";
            btnLoadUrl.UseVisualStyleBackColor = true;
            btnLoadUrl.Visible = false;
            btnLoadUrl.Click += btnLoadUrl_Click;
            // 
            // btnTest
            // 
            btnTest.Location = new Point(71, 613);
            btnTest.Name = "btnTest";
            btnTest.Size = new Size(80, 23);
            btnTest.TabIndex = 1;
            btnTest.Text = "Test";
            btnTest.UseVisualStyleBackColor = true;
            btnTest.Click += btnTest_Click;
            // 
            // txtCameraIP
            // 
            txtCameraIP.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCameraIP.Location = new Point(256, 45);
            txtCameraIP.Name = "txtCameraIP";
            txtCameraIP.Size = new Size(169, 38);
            txtCameraIP.TabIndex = 3;
            txtCameraIP.Text = "10.0.0.156";
            txtCameraIP.KeyDown += txtURL_KeyDown;
            // 
            // lblCameraIPTitle
            // 
            lblCameraIPTitle.AutoSize = true;
            lblCameraIPTitle.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCameraIPTitle.Location = new Point(90, 48);
            lblCameraIPTitle.Name = "lblCameraIPTitle";
            lblCameraIPTitle.Size = new Size(143, 31);
            lblCameraIPTitle.TabIndex = 4;
            lblCameraIPTitle.Text = "Camera IP";
            // 
            // txtSpectrumIP
            // 
            txtSpectrumIP.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSpectrumIP.Location = new Point(256, 89);
            txtSpectrumIP.Name = "txtSpectrumIP";
            txtSpectrumIP.Size = new Size(169, 38);
            txtSpectrumIP.TabIndex = 3;
            txtSpectrumIP.Text = "10.0.0.229";
            txtSpectrumIP.KeyDown += txtURL_KeyDown;
            // 
            // lblSpectrumIPTitle
            // 
            lblSpectrumIPTitle.AutoSize = true;
            lblSpectrumIPTitle.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSpectrumIPTitle.Location = new Point(70, 92);
            lblSpectrumIPTitle.Name = "lblSpectrumIPTitle";
            lblSpectrumIPTitle.Size = new Size(163, 31);
            lblSpectrumIPTitle.TabIndex = 4;
            lblSpectrumIPTitle.Text = "Spectrum IP";
            // 
            // txtACUIP
            // 
            txtACUIP.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtACUIP.Location = new Point(256, 137);
            txtACUIP.Name = "txtACUIP";
            txtACUIP.Size = new Size(169, 38);
            txtACUIP.TabIndex = 3;
            txtACUIP.Text = "10.0.0.228";
            txtACUIP.KeyDown += txtURL_KeyDown;
            // 
            // lblACU_IPLabel
            // 
            lblACU_IPLabel.AutoSize = true;
            lblACU_IPLabel.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblACU_IPLabel.Location = new Point(128, 140);
            lblACU_IPLabel.Name = "lblACU_IPLabel";
            lblACU_IPLabel.Size = new Size(105, 31);
            lblACU_IPLabel.TabIndex = 4;
            lblACU_IPLabel.Text = "ACU IP";
            // 
            // txtConsole
            // 
            txtConsole.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtConsole.Location = new Point(7, 704);
            txtConsole.Multiline = true;
            txtConsole.Name = "txtConsole";
            txtConsole.Size = new Size(886, 143);
            txtConsole.TabIndex = 5;
            // 
            // btnHideCamera
            // 
            btnHideCamera.Location = new Point(768, 853);
            btnHideCamera.Name = "btnHideCamera";
            btnHideCamera.Size = new Size(125, 23);
            btnHideCamera.TabIndex = 1;
            btnHideCamera.Text = "Hide Camera";
            btnHideCamera.UseVisualStyleBackColor = true;
            btnHideCamera.Click += btnHideCamera_Click;
            // 
            // tbcMain
            // 
            tbcMain.Controls.Add(tpMain);
            tbcMain.Controls.Add(tpSettings);
            tbcMain.Dock = DockStyle.Top;
            tbcMain.Location = new Point(0, 0);
            tbcMain.Name = "tbcMain";
            tbcMain.SelectedIndex = 0;
            tbcMain.Size = new Size(1816, 665);
            tbcMain.TabIndex = 6;
            // 
            // tpMain
            // 
            tpMain.Controls.Add(splitContainer1);
            tpMain.Location = new Point(4, 24);
            tpMain.Name = "tpMain";
            tpMain.Padding = new Padding(3);
            tpMain.Size = new Size(1808, 637);
            tpMain.TabIndex = 0;
            tpMain.Text = "Camera Spectrum ACU";
            tpMain.UseVisualStyleBackColor = true;
            // 
            // tpSettings
            // 
            tpSettings.Controls.Add(lnkOpenWebServerImagePath);
            tpSettings.Controls.Add(txtCameraIP);
            tpSettings.Controls.Add(btnSaveSettings);
            tpSettings.Controls.Add(btnTest);
            tpSettings.Controls.Add(label4);
            tpSettings.Controls.Add(lblACU_IPLabel);
            tpSettings.Controls.Add(lblSpectrumIPTitle);
            tpSettings.Controls.Add(txtSpectrumIP);
            tpSettings.Controls.Add(lblCameraIPTitle);
            tpSettings.Controls.Add(txtWebServerImagePath);
            tpSettings.Controls.Add(txtACUIP);
            tpSettings.Location = new Point(4, 24);
            tpSettings.Name = "tpSettings";
            tpSettings.Padding = new Padding(3);
            tpSettings.Size = new Size(1808, 637);
            tpSettings.TabIndex = 1;
            tpSettings.Text = "Settings";
            tpSettings.UseVisualStyleBackColor = true;
            // 
            // lnkOpenWebServerImagePath
            // 
            lnkOpenWebServerImagePath.AutoSize = true;
            lnkOpenWebServerImagePath.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            lnkOpenWebServerImagePath.Location = new Point(439, 242);
            lnkOpenWebServerImagePath.Name = "lnkOpenWebServerImagePath";
            lnkOpenWebServerImagePath.Size = new Size(116, 25);
            lnkOpenWebServerImagePath.TabIndex = 5;
            lnkOpenWebServerImagePath.TabStop = true;
            lnkOpenWebServerImagePath.Text = "Open Folder";
            lnkOpenWebServerImagePath.LinkClicked += lnkOpenWebServerImagePath_LinkClicked;
            // 
            // btnSaveSettings
            // 
            btnSaveSettings.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnSaveSettings.Location = new Point(128, 287);
            btnSaveSettings.Name = "btnSaveSettings";
            btnSaveSettings.Size = new Size(297, 64);
            btnSaveSettings.TabIndex = 1;
            btnSaveSettings.Text = "Save";
            btnSaveSettings.UseVisualStyleBackColor = true;
            btnSaveSettings.Click += btnSaveSettings_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            label4.Location = new Point(70, 199);
            label4.Name = "label4";
            label4.Size = new Size(294, 31);
            label4.TabIndex = 4;
            label4.Text = "WebServer Image Path";
            // 
            // txtWebServerImagePath
            // 
            txtWebServerImagePath.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtWebServerImagePath.Location = new Point(70, 233);
            txtWebServerImagePath.Name = "txtWebServerImagePath";
            txtWebServerImagePath.Size = new Size(354, 38);
            txtWebServerImagePath.TabIndex = 3;
            txtWebServerImagePath.Text = @"C:\inetpub\wwwroot";
            txtWebServerImagePath.KeyDown += txtURL_KeyDown;
            // 
            // txtACUStatus
            // 
            txtACUStatus.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtACUStatus.Location = new Point(1071, 777);
            txtACUStatus.Name = "txtACUStatus";
            txtACUStatus.Size = new Size(560, 29);
            txtACUStatus.TabIndex = 7;
            // 
            // btnStartACU
            // 
            btnStartACU.Location = new Point(1074, 854);
            btnStartACU.Name = "btnStartACU";
            btnStartACU.Size = new Size(75, 23);
            btnStartACU.TabIndex = 1;
            btnStartACU.Text = "Start";
            btnStartACU.UseVisualStyleBackColor = true;
            btnStartACU.Click += btnStartACU_Click;
            // 
            // btnStopACU
            // 
            btnStopACU.Location = new Point(1155, 854);
            btnStopACU.Name = "btnStopACU";
            btnStopACU.Size = new Size(75, 23);
            btnStopACU.TabIndex = 1;
            btnStopACU.Text = "Stop";
            btnStopACU.UseVisualStyleBackColor = true;
            btnStopACU.Click += btnStopACU_Click;
            // 
            // tmrRequest
            // 
            tmrRequest.Interval = 2000;
            tmrRequest.Tick += tmrRequest_Tick;
            // 
            // lblAz
            // 
            lblAz.AutoSize = true;
            lblAz.Font = new Font("Segoe UI", 36F, FontStyle.Regular, GraphicsUnit.Point);
            lblAz.ForeColor = Color.Chartreuse;
            lblAz.Location = new Point(16, 4);
            lblAz.Name = "lblAz";
            lblAz.Size = new Size(142, 65);
            lblAz.TabIndex = 8;
            lblAz.Text = "00.00";
            lblAz.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlACUData
            // 
            pnlACUData.BackColor = Color.Black;
            pnlACUData.Controls.Add(lblSatelliteName);
            pnlACUData.Controls.Add(lblAutoTrack);
            pnlACUData.Controls.Add(label1);
            pnlACUData.Controls.Add(lblAzimuthTitle);
            pnlACUData.Controls.Add(lblEl);
            pnlACUData.Controls.Add(lblAz);
            pnlACUData.Location = new Point(1072, 671);
            pnlACUData.Name = "pnlACUData";
            pnlACUData.Size = new Size(559, 100);
            pnlACUData.TabIndex = 9;
            // 
            // lblSatelliteName
            // 
            lblSatelliteName.AutoSize = true;
            lblSatelliteName.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblSatelliteName.ForeColor = Color.Yellow;
            lblSatelliteName.Location = new Point(355, 46);
            lblSatelliteName.Name = "lblSatelliteName";
            lblSatelliteName.Size = new Size(113, 30);
            lblSatelliteName.TabIndex = 10;
            lblSatelliteName.Text = "SAT NAME";
            lblSatelliteName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblAutoTrack
            // 
            lblAutoTrack.AutoSize = true;
            lblAutoTrack.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblAutoTrack.ForeColor = Color.Pink;
            lblAutoTrack.Location = new Point(376, 9);
            lblAutoTrack.Name = "lblAutoTrack";
            lblAutoTrack.Size = new Size(83, 21);
            lblAutoTrack.TabIndex = 10;
            lblAutoTrack.Text = "Auto Track";
            lblAutoTrack.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            label1.ForeColor = Color.DarkGray;
            label1.Location = new Point(196, 70);
            label1.Name = "label1";
            label1.Size = new Size(60, 17);
            label1.TabIndex = 10;
            label1.Text = "Elevation";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblAzimuthTitle
            // 
            lblAzimuthTitle.AutoSize = true;
            lblAzimuthTitle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblAzimuthTitle.ForeColor = Color.DarkGray;
            lblAzimuthTitle.Location = new Point(51, 70);
            lblAzimuthTitle.Name = "lblAzimuthTitle";
            lblAzimuthTitle.Size = new Size(54, 17);
            lblAzimuthTitle.TabIndex = 10;
            lblAzimuthTitle.Text = "Azimuth";
            // 
            // lblEl
            // 
            lblEl.AutoSize = true;
            lblEl.Font = new Font("Segoe UI", 36F, FontStyle.Regular, GraphicsUnit.Point);
            lblEl.ForeColor = Color.OrangeRed;
            lblEl.Location = new Point(173, 4);
            lblEl.Name = "lblEl";
            lblEl.Size = new Size(116, 65);
            lblEl.TabIndex = 8;
            lblEl.Text = "00.0";
            lblEl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSaveScreen
            // 
            btnSaveScreen.Location = new Point(434, 858);
            btnSaveScreen.Name = "btnSaveScreen";
            btnSaveScreen.Size = new Size(125, 23);
            btnSaveScreen.TabIndex = 1;
            btnSaveScreen.Text = "Save Screen Image";
            btnSaveScreen.UseVisualStyleBackColor = true;
            btnSaveScreen.Click += btnSaveScreen_Click;
            // 
            // txtSatelliteStatus
            // 
            txtSatelliteStatus.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtSatelliteStatus.Location = new Point(1071, 812);
            txtSatelliteStatus.Name = "txtSatelliteStatus";
            txtSatelliteStatus.Size = new Size(560, 29);
            txtSatelliteStatus.TabIndex = 7;
            // 
            // nudACUTimerInterval
            // 
            nudACUTimerInterval.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            nudACUTimerInterval.Location = new Point(1546, 847);
            nudACUTimerInterval.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            nudACUTimerInterval.Name = "nudACUTimerInterval";
            nudACUTimerInterval.Size = new Size(64, 23);
            nudACUTimerInterval.TabIndex = 10;
            nudACUTimerInterval.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            nudACUTimerInterval.ValueChanged += nudACUTimerInterval_ValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(1461, 851);
            label2.Name = "label2";
            label2.Size = new Size(79, 15);
            label2.TabIndex = 11;
            label2.Text = "Timer Interval";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(1612, 851);
            label3.Name = "label3";
            label3.Size = new Size(23, 15);
            label3.TabIndex = 11;
            label3.Text = "ms";
            // 
            // lblDot1
            // 
            lblDot1.AutoSize = true;
            lblDot1.Font = new Font("Segoe UI", 72F, FontStyle.Bold, GraphicsUnit.Point);
            lblDot1.ForeColor = Color.ForestGreen;
            lblDot1.Location = new Point(1612, 694);
            lblDot1.Name = "lblDot1";
            lblDot1.Size = new Size(80, 128);
            lblDot1.TabIndex = 12;
            lblDot1.Text = ".";
            lblDot1.Visible = false;
            // 
            // lblDot2
            // 
            lblDot2.AutoSize = true;
            lblDot2.Font = new Font("Segoe UI", 72F, FontStyle.Bold, GraphicsUnit.Point);
            lblDot2.ForeColor = Color.Crimson;
            lblDot2.Location = new Point(1612, 734);
            lblDot2.Name = "lblDot2";
            lblDot2.Size = new Size(80, 128);
            lblDot2.TabIndex = 12;
            lblDot2.Text = ".";
            lblDot2.Visible = false;
            // 
            // tmrSaveImage
            // 
            tmrSaveImage.Tick += tmrSaveImage_Tick;
            // 
            // nudSaveImageTimerInterval
            // 
            nudSaveImageTimerInterval.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            nudSaveImageTimerInterval.Location = new Point(160, 858);
            nudSaveImageTimerInterval.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            nudSaveImageTimerInterval.Name = "nudSaveImageTimerInterval";
            nudSaveImageTimerInterval.Size = new Size(64, 23);
            nudSaveImageTimerInterval.TabIndex = 10;
            nudSaveImageTimerInterval.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            nudSaveImageTimerInterval.ValueChanged += nudSaveImageTimerInterval_ValueChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 862);
            label5.Name = "label5";
            label5.Size = new Size(142, 15);
            label5.TabIndex = 11;
            label5.Text = "Save Image Timer Interval";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(226, 862);
            label6.Name = "label6";
            label6.Size = new Size(23, 15);
            label6.TabIndex = 11;
            label6.Text = "ms";
            // 
            // btnSaveImageTimerStart
            // 
            btnSaveImageTimerStart.Location = new Point(262, 858);
            btnSaveImageTimerStart.Name = "btnSaveImageTimerStart";
            btnSaveImageTimerStart.Size = new Size(75, 23);
            btnSaveImageTimerStart.TabIndex = 1;
            btnSaveImageTimerStart.Text = "Start";
            btnSaveImageTimerStart.UseVisualStyleBackColor = true;
            btnSaveImageTimerStart.Click += btnSaveImageTimerStart_Click;
            // 
            // btnSaveImageTimerStop
            // 
            btnSaveImageTimerStop.Location = new Point(343, 858);
            btnSaveImageTimerStop.Name = "btnSaveImageTimerStop";
            btnSaveImageTimerStop.Size = new Size(75, 23);
            btnSaveImageTimerStop.TabIndex = 1;
            btnSaveImageTimerStop.Text = "Stop";
            btnSaveImageTimerStop.UseVisualStyleBackColor = true;
            btnSaveImageTimerStop.Click += btnSaveImageTimerStop_Click;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1816, 964);
            Controls.Add(nudFrameCount);
            Controls.Add(label6);
            Controls.Add(label3);
            Controls.Add(lblFrameCountTitle);
            Controls.Add(btnLoadSpectrum);
            Controls.Add(btnStopCapturing);
            Controls.Add(label5);
            Controls.Add(label2);
            Controls.Add(btnStart);
            Controls.Add(btnLoadUrl);
            Controls.Add(nudSaveImageTimerInterval);
            Controls.Add(txtURL);
            Controls.Add(nudACUTimerInterval);
            Controls.Add(pnlACUData);
            Controls.Add(txtSatelliteStatus);
            Controls.Add(txtACUStatus);
            Controls.Add(tbcMain);
            Controls.Add(btnSaveImageTimerStop);
            Controls.Add(btnStopACU);
            Controls.Add(btnSaveImageTimerStart);
            Controls.Add(btnStartACU);
            Controls.Add(txtConsole);
            Controls.Add(btnSaveScreen);
            Controls.Add(btnHideCamera);
            Controls.Add(lblDot1);
            Controls.Add(lblDot2);
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Spectrum Monitor";
            WindowState = FormWindowState.Maximized;
            Load += frmMain_Load;
            FormClosing += frmMain_FormClosing;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudFrameCount).EndInit();
            tbcMain.ResumeLayout(false);
            tpMain.ResumeLayout(false);
            tpSettings.ResumeLayout(false);
            tpSettings.PerformLayout();
            pnlACUData.ResumeLayout(false);
            pnlACUData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudACUTimerInterval).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudSaveImageTimerInterval).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private PictureBox pictureBox1;
        private Button btnStart;
        private SplitContainer splitContainer1;
        private CefSharp.WinForms.ChromiumWebBrowser chromiumWebBrowser1;
        private Button btnLoadUrl;
        private TextBox txtURL;
        private Button btnTest;
        private Button btnStopCapturing;
        private NumericUpDown nudFrameCount;
        private Label lblFrameCountTitle;
        private Button btnLoadSpectrum;
        private TextBox txtCameraIP;
        private Label lblCameraIPTitle;
        private TextBox txtSpectrumIP;
        private Label lblSpectrumIPTitle;
        private TextBox txtACUIP;
        private Label lblACU_IPLabel;
        private TextBox txtConsole;
        private Button btnHideCamera;
        private TabControl tbcMain;
        private TabPage tpMain;
        private TabPage tpSettings;
        private TextBox txtACUStatus;
        private Button btnStartACU;
        private Button btnStopACU;
        private System.Windows.Forms.Timer tmrRequest;
        private Label lblAz;
        private Panel pnlACUData;
        private Label lblEl;
        private Label label1;
        private Label lblAzimuthTitle;
        private Button btnSaveScreen;
        private TextBox txtSatelliteStatus;
        private Label lblAutoTrack;
        private Label lblSatelliteName;
        private NumericUpDown nudACUTimerInterval;
        private Label label2;
        private Label label3;
        private Label lblDot1;
        private Label lblDot2;
        private Button btnSaveSettings;
        private Label label4;
        private TextBox txtWebServerImagePath;
        private System.Windows.Forms.Timer tmrSaveImage;
        private NumericUpDown nudSaveImageTimerInterval;
        private Label label5;
        private Label label6;
        private Button btnSaveImageTimerStart;
        private Button btnSaveImageTimerStop;
        private LinkLabel lnkOpenWebServerImagePath;
    }
}
