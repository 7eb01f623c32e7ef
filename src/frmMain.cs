/*
 * Runs the monitoring window: camera frames are shown in the left pane, the spectrum device's
 * noVNC page is shown in an embedded Chromium browser on the right, and an ACU is polled over TCP
 * for pointing and satellite data. On load, the IP addresses are read from the INI file, then the
 * camera capture and the browser page are started. The ACU connection (_tcpClient/_stream) is
 * opened by btnStartACU_Click, which must run before tmrRequest ticks, because each tick sends one
 * request through that stream. A second timer, tmrSaveImage, repeatedly saves the camera pane,
 * browser pane and ACU panel as JPEG files in a chosen folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using CefSharp;
using Emgu.CV;
using Emgu.CV.CvEnum;

namespace SpectrumMonitor
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ACU connection opened by btnStartACU_Click and closed by btnStopACU_Click; Request
        /// reads and writes through _stream.
        /// </summary>
        private TcpClient? _tcpClient;
        private NetworkStream? _stream;
        private VideoCapture? capture;
        /// <summary>
        /// Holds the splitter position while the camera pane is collapsed, so btnHideCamera_Click
        /// can restore it.
        /// </summary>
        private int _splitterDistance;
        /// <summary>
        /// Receive timeout in milliseconds for the ACU socket, which caps how long a Request read
        /// blocks the UI thread.
        /// </summary>
        private readonly int _communicationTimeOut = 500;
        /// <summary>
        /// Fixed request frames sent to the ACU; _status is answered by the 17-field reply and
        /// _satellite by the 6-field reply parsed in RefreshDeviceValues.
        /// </summary>
        private readonly byte[] _status = { 0x24, 0x53, 0x54, 0x41, 0x54, 0x55, 0x53, 0x3F, 0x2A, 0x32, 0x42, 0x0D, 0x0A };
        private readonly byte[] _satellite = { 0x24, 0x53, 0x41, 0x54, 0x45, 0x4C, 0x4C, 0x49, 0x54, 0x45, 0x3F, 0x2A, 0x36, 0x34, 0x0D, 0x0A };

        /// <summary>
        /// Chooses which of the two queries the next poll sends; RefreshDeviceValues flips it on
        /// every call.
        /// </summary>
        private bool readstatus = true;

        /// <summary>
        /// Appends a line to the console, while several handlers below assign txtConsole.Text and
        /// replace its contents.
        /// </summary>
        private void WriteMessage(string message)
        {
            txtConsole.Text += message + Environment.NewLine;
        }

        /// <summary>
        /// Delegate used to re-enter RefreshDeviceValues on the UI thread when it is called from
        /// another thread.
        /// </summary>
        public delegate void RefreshDeviceValuesCallback();

        /// <summary>
        /// Sends one of the two queries per call in turn, so with a 2000 ms timer the status is
        /// refreshed every 4000 ms and the satellite name every 4000 ms. The two dots show which
        /// query ran last.
        /// </summary>
        public void RefreshDeviceValues()
        {
            if (InvokeRequired)
            {
                Invoke(new RefreshDeviceValuesCallback(RefreshDeviceValues));
            }
            else
            {
                try
                {
                    if (readstatus)
                    {
                        // The flag is flipped before the request, so a failed request does not
                        // stop the queries from alternating.
                        readstatus = false;
                        lblDot1.Visible = true;
                        lblDot2.Visible = false;
                        string response = System.Text.Encoding.ASCII.GetString(Request(_status));
                        txtACUStatus.Text = response;
                        string[] parts = response.Split(',');
                        // Fields 2, 3 and 13 are taken from the 17-field reply; a reply with any
                        // other field count leaves the labels unchanged.
                        if (parts.Length == 17)
                        {
                            lblAz.Text = parts[2];
                            lblEl.Text = parts[3];
                            // Values other than "0" or "1" leave the auto-track label as it was.
                            if (parts[13] == "0")
                            {
                                lblAutoTrack.Text = "AUTO TRACK OFF";
                                lblAutoTrack.ForeColor = System.Drawing.Color.Red;
                            }
                            else if (parts[13] == "1")
                            {
                                lblAutoTrack.Text = "AUTO TRACK ON";
                                lblAutoTrack.ForeColor = System.Drawing.Color.LimeGreen;
                            }
                        }
                    }
                    else
                    {
                        readstatus = true;
                        lblDot1.Visible = false;
                        lblDot2.Visible = true;
                        string response = System.Text.Encoding.ASCII.GetString(Request(_satellite));
                        txtSatelliteStatus.Text = response;
                        string[] parts = response.Split(',');
                        if (parts.Length == 6)
                        {
                            lblSatelliteName.Text = parts[2];
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the whole request, then does a single read of at most 100 bytes; bytes not filled
        /// by the read stay zero in the returned array.
        /// </summary>
        public byte[] Request(byte[] byteArrayToSend)
        {
            try
            {
                var byteArrayToRead = new byte[100];

                if (_stream.CanWrite)
                {
                    _stream.Write(byteArrayToSend, 0, byteArrayToSend.Length);
                }

                if (_stream.CanRead)
                {
                    _stream.Read(byteArrayToRead, 0, byteArrayToRead.Length);
                }
                return byteArrayToRead;
            }
            catch (Exception)
            {
                // None of these bytes is a comma, so RefreshDeviceValues splits this reply into
                // one field and updates only the status text boxes.
                return new byte[] { 0x45, 0x52, 0x52, 0x52, 0x4F, 0x52 };
            }

        }

        /// <summary>
        /// Creates the capture only after the camera address answers a ping; the camera is reached
        /// over RTSP on port 554.
        /// </summary>
        private void StartCapturing()
        {
            if (IpExists(txtCameraIP.Text))
            {
                try
                {
                    // A capture started before, stopped or not, ends here with its grabbing thread.
                    capture?.Dispose();
                    capture = new VideoCapture("rtsp://admin:CAMERA_PASSWORD@" + txtCameraIP.Text + ":554");
                    capture.ImageGrabbed += CurrentDevice_ImageGrabbed;
                    // The frame count, height and width are requested from the stream before Start
                    // begins grabbing frames.
                    capture.SetCaptureProperty(CapProp.Fps, 0);
                    capture.SetCaptureProperty(CapProp.FrameCount, (int)nudFrameCount.Value);
                    capture.SetCaptureProperty(CapProp.FrameHeight, pictureBox1.Height);
                    capture.SetCaptureProperty(CapProp.FrameWidth, pictureBox1.Width);
                    capture.Start();
                }
                catch (Exception ex)
                {
                    WriteMessage(ex.ToString());
                }
            }
            else WriteMessage("Camera ip error.");
        }

        /// <summary>
        /// Fills a Mat the size of the picture box, converts it to a Bitmap, and passes that Bitmap
        /// to the UI thread.
        /// </summary>
        private void CurrentDevice_ImageGrabbed(object? sender, EventArgs e)
        {
            // Raised on the capture's thread, so the controls are changed on the UI thread.
            try
            {
                using Mat mat = new(pictureBox1.Size, DepthType.Cv8U, 3);
                capture.Retrieve(mat, 0);
                Bitmap frame = mat.ToBitmap();
                BeginInvoke(new Action(() =>
                {
                    // The old image is disposed only after the new one is set, so the PictureBox
                    // never holds a disposed bitmap.
                    Image previous = pictureBox1.Image;
                    pictureBox1.Image = frame;
                    previous?.Dispose();
                }));
            }
            catch (Exception ex)
            {
                BeginInvoke(new Action(() => WriteMessage(ex.Message)));
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            StartCapturing();
        }

        private void btnStopCapturing_Click(object sender, EventArgs e)
        {
            capture?.Stop();
            // Queued behind the frames that the capture handed on before it stopped.
            BeginInvoke(new Action(() => pictureBox1.Image = null));
        }

        private bool IpExists(string ip)
        {
            Ping ping = new();
            const int timeout = 500;
            // Any status other than Success, a timeout included, counts as unreachable, and so
            // does an address that cannot be resolved; this blocks for up to 500 ms.
            try
            {
                PingReply reply = ping.Send(ip, timeout);
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void LoadSpectrum()
        {
            string url = txtSpectrumIP.Text;
            if (IpExists(url))
            {
                try
                {
                    chromiumWebBrowser1.LoadUrl("http://" + url + "/Instrument/novnc/vnc_auto.php");
                }
                catch (Exception ex)
                {
                    WriteMessage(ex.ToString());
                }
            }
            else WriteMessage("Spectrum ip error.");
        }

        /// <summary>
        /// The INI values replace the designer defaults before StartCapturing and LoadSpectrum read
        /// the text boxes. Each of those calls pings first, so loading can wait up to 500 ms per
        /// ping.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            txtSpectrumIP.Text = IniFile.GetValue("SETTINGS", "SpectrumIP");
            txtCameraIP.Text = IniFile.GetValue("SETTINGS", "CameraIP");
            txtACUIP.Text = IniFile.GetValue("SETTINGS", "ACUIP");
            StartCapturing();
            LoadSpectrum();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The capture's thread hands its frames to this form, so it ends before the form does.
            capture?.Dispose();
        }

        /// <summary>
        /// Restarting the application after writing means the new addresses take effect through
        /// frmMain_Load.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                IniFile ini = new();
                ini.IniWriteValue("SETTINGS", "CameraIP", txtCameraIP.Text);
                ini.IniWriteValue("SETTINGS", "SpectrumIP", txtSpectrumIP.Text);
                ini.IniWriteValue("SETTINGS", "ACUIP", txtACUIP.Text);
                Application.Restart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Hides parts of the noVNC page. The statements run in order in the page, and an element
        /// that is missing stops the statements after it.
        /// </summary>
        private void RemoveElements()
        {
            string script = "document.querySelector('#noVNC_main').classList.remove('main');" +
            "document.querySelector('#fullscreen_control').remove();" +
            "document.querySelector('.side_bar').remove();" +
            "document.querySelector('.page-headerdsf').remove();" +
            "document.querySelector('.exten_function').remove();" +
            "document.querySelector('.control_panl.panl_bottom').remove();";

            chromiumWebBrowser1.GetMainFrame().ExecuteJavaScriptAsync(script);
        }

        /// <summary>
        /// Forces a full garbage collection and waits for pending finalizers.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Raised for each frame that finishes loading, so the script runs again after every
        /// navigation.
        /// </summary>
        private void chromiumWebBrowser1_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            RemoveElements();
        }

        private void btnLoadSpectrum_Click(object sender, EventArgs e)
        {
            chromiumWebBrowser1.LoadUrl("http://" + txtSpectrumIP.Text + "/Instrument/novnc/vnc_auto.php");
        }

        /// <summary>
        /// Several settings text boxes share this handler; Enter loads txtURL's text whichever box
        /// sent the key, and suppressing the key press keeps Enter out of the box.
        /// </summary>
        private void txtURL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                chromiumWebBrowser1.LoadUrl(txtURL.Text);
            }
        }

        private void btnLoadUrl_Click(object sender, EventArgs e)
        {
            chromiumWebBrowser1.LoadUrl(txtURL.Text);
        }

        /// <summary>
        /// The button caption records the state: 885 is saved and set to 0 to hide the pane, and
        /// Show Camera restores 885.
        /// </summary>
        private void btnHideCamera_Click(object sender, EventArgs e)
        {
            if (btnHideCamera.Text == "Hide Camera")
            {
                _splitterDistance = splitContainer1.SplitterDistance;
                splitContainer1.SplitterDistance = 0;
                btnHideCamera.Text = "Show Camera";
            }
            else
            {
                splitContainer1.SplitterDistance = _splitterDistance;
                btnHideCamera.Text = "Hide Camera";
            }
        }

        private void btnStartACU_Click(object sender, EventArgs e)
        {
            try
            {
                // A connection from an earlier Start is closed first.
                _tcpClient?.Close();
                _stream?.Close();
                // Connects to TCP port 4001 on the ACU address. The timer is enabled only after
                // the stream and timeout are set, so the first tick has a connection.
                _tcpClient = new(txtACUIP.Text, 4001);
                _stream = _tcpClient.GetStream();
                _tcpClient.ReceiveTimeout = _communicationTimeOut;
                tmrRequest.Interval = (int)nudACUTimerInterval.Value;
                tmrRequest.Enabled = true;
            }
            catch (Exception ex)
            {
                WriteMessage(ex.ToString());
            }
        }

        /// <summary>
        /// tmrRequest is a WinForms timer, so this runs on the UI thread and RefreshDeviceValues
        /// takes its direct branch.
        /// </summary>
        private void tmrRequest_Tick(object sender, EventArgs e)
        {
            RefreshDeviceValues();
        }

        private void btnStopACU_Click(object sender, EventArgs e)
        {
            _tcpClient?.Close();
            _stream?.Close();
            tmrRequest.Enabled = false;

        }

        /// <summary>
        /// Changes the polling period of a running timer right away.
        /// </summary>
        private void nudACUTimerInterval_ValueChanged(object sender, EventArgs e)
        {
            tmrRequest.Interval = (int)nudACUTimerInterval.Value;
        }

        private void btnSaveScreen_Click(object sender, EventArgs e)
        {
            try
            {
                string path = txtWebServerImagePath.Text;
                if(Directory.Exists(path))
                {
                    // The three file names are fixed, so each save overwrites the previous images.
                    // Bounds are relative to the parent, and the screen copy needs screen coordinates.
                    Helper.SaveAreaAsImage(splitContainer1.RectangleToScreen(splitContainer1.Panel1.Bounds), path + "\\Antenna.jpg");
                    Helper.SaveAreaAsImage(splitContainer1.RectangleToScreen(splitContainer1.Panel2.Bounds), path + "\\Spectrum.jpg");
                    Helper.SaveAreaAsImage(RectangleToScreen(pnlACUData.Bounds), path + "\\ACU.jpg");
                }
                else
                {
                    // The message replaces the console text instead of being appended.
                    txtConsole.Text = path + " does not exist.";
                }
            }
            catch (Exception ex)
            {
                txtConsole.Text = ex.ToString();
            }

        }

        /// <summary>
        /// Reuses the click handler with null arguments, which it does not read.
        /// </summary>
        private void tmrSaveImage_Tick(object sender, EventArgs e)
        {
            btnSaveScreen_Click(null, null);
        }

        private void nudSaveImageTimerInterval_ValueChanged(object sender, EventArgs e)
        {
            // Applies a new interval to the save timer, running or not.
            tmrSaveImage.Interval = (int)nudSaveImageTimerInterval.Value;
        }

        /// <summary>
        /// The designer sets no interval on tmrSaveImage, so it is copied from the numeric box
        /// before the timer is enabled.
        /// </summary>
        private void btnSaveImageTimerStart_Click(object sender, EventArgs e)
        {
            tmrSaveImage.Interval = (int)nudSaveImageTimerInterval.Value;
            tmrSaveImage.Enabled = true;
            txtConsole.Text = "Image saving process started. Target Folder:" + txtWebServerImagePath.Text;
        }

        private void btnSaveImageTimerStop_Click(object sender, EventArgs e)
        {
            tmrSaveImage.Enabled = false;
            txtConsole.Text = "Image saving process stopped.";
        }

        private void lnkOpenWebServerImagePath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // With UseShellExecute the path is handed to the shell, which opens a folder in
                // its default viewer.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(txtWebServerImagePath.Text) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
