/*
 * Drives frmMain through its own controls, reads its private fields by reflection, and waits with
 * Pump so work posted from other threads can run. Dispose stops the camera, disposes the form,
 * kills Devices.exe if started and deletes the temporary folder. Tests run one at a time because
 * they share the settings file, ports 4001 and 80, and Console.Out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CefSharp.WinForms;
using Emgu.CV;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SpectrumMonitor.Tests
{
    /// <summary>
    /// Drives frmMain as a user does. The settings file beside the tests holds 127.0.0.1 for every
    /// address, and the stand-in devices of stubs/Devices serve on it.
    /// </summary>
    public class frmMainTests : IDisposable
    {
        private frmMain? _form;
        private Process? _devices;
        /// <summary>
        /// A new unique path per test instance, not created here, so each test creates it only when
        /// it must exist.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        /// <summary>
        /// Show raises the form's Load, which fills the settings boxes the tests read.
        /// </summary>
        private frmMain Open()
        {
            _form = new frmMain();
            _form.Show();
            return _form;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too and takes the first match; a wrong name throws
            // IndexOutOfRangeException.
            return (T)_form!.Controls.Find(name, true)[0];
        }

        private T Field<T>(string name)
        {
            // Reads a private instance field of frmMain by reflection; a misspelled name makes
            // GetField return null and the call throw.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(_form);
        }

        /// <summary>
        /// Runs the form's messages until done returns true, or the time has passed.
        /// </summary>
        private static void Pump(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // done is checked before every round, so a condition already true returns at once; on
            // timeout Pump just returns and the caller's assertion reports it. With done always
            // false it is a timed wait.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                // Handles queued messages, including work other threads post with BeginInvoke,
                // which this thread otherwise never runs.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void StartDevices(params string[] args)
        {
            // Arguments are joined with spaces, so none may contain one; the working folder lets
            // mono find Devices.exe.
            _devices = Process.Start(new ProcessStartInfo("mono", "Devices.exe " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            // The stand-in prints its one line once both of its servers listen.
            _devices!.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            if (_form != null)
            {
                // Stops the camera through its own button before the form is disposed.
                Find<Button>("btnStopCapturing").PerformClick();
                _form.Dispose();
            }
            // Waiting for exit frees ports 4001 and 80 before the next test starts the process
            // again.
            _devices?.Kill();
            _devices?.WaitForExit();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void Load_PutsTheSettingsFileAddressesIntoTheSettingsTab()
        {
            Open();
            Assert.Equal("127.0.0.1", Find<TextBox>("txtCameraIP").Text);
            Assert.Equal("127.0.0.1", Find<TextBox>("txtSpectrumIP").Text);
            Assert.Equal("127.0.0.1", Find<TextBox>("txtACUIP").Text);
        }

        [Fact]
        public void Settings_WrittenValuesStandInTheBoxesAtTheNextLoad()
        {
            // IniWriteValue is an instance method; it writes the same settings file that every
            // test loads.
            IniFile ini = new();
            try
            {
                // The camera and spectrum addresses are pinged at load: a name of this machine, and
                // one that resolves to nothing without asking a name server.
                ini.IniWriteValue("SETTINGS", "CameraIP", "localhost");
                ini.IniWriteValue("SETTINGS", "SpectrumIP", "not an address");
                ini.IniWriteValue("SETTINGS", "ACUIP", "::1");
                Open();
                Assert.Equal("localhost", Find<TextBox>("txtCameraIP").Text);
                Assert.Equal("not an address", Find<TextBox>("txtSpectrumIP").Text);
                Assert.Equal("::1", Find<TextBox>("txtACUIP").Text);
                // Only the unresolvable name is reported, so pinging localhost passed, and the
                // console holds exactly that line.
                Assert.Equal("Spectrum ip error." + Environment.NewLine, Find<TextBox>("txtConsole").Text);
            }
            finally
            {
                ini.IniWriteValue("SETTINGS", "CameraIP", "127.0.0.1");
                ini.IniWriteValue("SETTINGS", "SpectrumIP", "127.0.0.1");
                ini.IniWriteValue("SETTINGS", "ACUIP", "127.0.0.1");
            }
        }

        [Fact]
        public void Camera_ShowsFramesUntilStop()
        {
            Open();
            PictureBox picture = Find<PictureBox>("pictureBox1");
            Pump(() => picture.Image != null);
            Image first = picture.Image;
            Pump(() => picture.Image != first);
            Assert.NotNull(picture.Image);
            Assert.NotSame(first, picture.Image);
            // A frame is released once the next one shows.
            Assert.Throws<ArgumentException>(() => first.Width);
            // Frames come on the capture's thread, and reach the picture only through the form's messages.
            Image shown = picture.Image;
            // Sleeping without pumping handles no messages, so the shown frame must stay the same
            // object while the capture thread keeps grabbing.
            Thread.Sleep(500);
            Assert.Same(shown, picture.Image);

            // Start again ends the capture started before.
            VideoCapture earlier = Field<VideoCapture>("capture");
            // The earlier capture is read before the click, so the handler below goes on the one
            // Start replaced.
            Find<Button>("btnStart").PerformClick();
            int grabbed = 0;
            earlier.ImageGrabbed += (sender, e) => grabbed++;
            // The grab loop sleeps 100 ms between events, so a capture still running would raise
            // about five here.
            Pump(() => false, 500);
            Assert.Equal(0, grabbed);

            Find<Button>("btnStopCapturing").PerformClick();
            Pump(() => false, 500);
            Assert.Null(picture.Image);
        }

        [Fact]
        public void SaveScreen_WritesTheThreeImagesOrSaysTheFolderIsMissing()
        {
            Open();
            // The folder does not exist yet, so the first save must fail.
            Find<TextBox>("txtWebServerImagePath").Text = _folder;
            Find<Button>("btnSaveScreen").PerformClick();
            // Equality, not Contains: the console holds only this message, with no line break.
            Assert.Equal(_folder + " does not exist.", Find<TextBox>("txtConsole").Text);

            Directory.CreateDirectory(_folder);
            // The X server maps and paints the window in its own time.
            Pump(() => false, 1500);
            Find<Button>("btnSaveScreen").PerformClick();
            Assert.True(File.Exists(Path.Combine(_folder, "Spectrum.jpg")));
            Assert.True(File.Exists(Path.Combine(_folder, "ACU.jpg")));
            // The camera picture, not whatever lies at the panel's place from the screen's corner.
            using Bitmap antenna = new(Path.Combine(_folder, "Antenna.jpg"));
            // Frames are painted on DarkSlateGray and JPEG shifts colours slightly, hence a
            // tolerance of 20 on the green channel.
            Assert.InRange(antenna.GetPixel(5, 5).G, Color.DarkSlateGray.G - 20, Color.DarkSlateGray.G + 20);
        }

        [Fact]
        public void ImageTimer_SavesAtItsIntervalUntilStopped()
        {
            Open();
            Directory.CreateDirectory(_folder);
            Find<TextBox>("txtWebServerImagePath").Text = _folder;
            Find<Button>("btnSaveImageTimerStart").PerformClick();
            Assert.Equal(1000, Field<System.Windows.Forms.Timer>("tmrSaveImage").Interval);
            // Once ACU.jpg appears, Antenna.jpg must exist as well.
            Pump(() => File.Exists(Path.Combine(_folder, "ACU.jpg")));
            Assert.True(File.Exists(Path.Combine(_folder, "Antenna.jpg")));

            Find<Button>("btnSaveImageTimerStop").PerformClick();
            // Deleted after Stop, so only a timer still running could write it again within the
            // 1500 ms wait.
            File.Delete(Path.Combine(_folder, "Antenna.jpg"));
            Pump(() => File.Exists(Path.Combine(_folder, "Antenna.jpg")), 1500);
            Assert.False(File.Exists(Path.Combine(_folder, "Antenna.jpg")));
            Assert.Equal("Image saving process stopped.", Find<TextBox>("txtConsole").Text);
        }

        [Fact]
        public void HideCamera_TogglesTheSplitterAndBringsBackItsWidth()
        {
            Open();
            SplitContainer split = Find<SplitContainer>("splitContainer1");
            Button hide = Find<Button>("btnHideCamera");
            int width = split.SplitterDistance;
            hide.PerformClick();
            // SplitContainer moves a splitter set to 0 only as far as Panel1MinSize.
            Assert.Equal(split.Panel1MinSize, split.SplitterDistance);
            Assert.Equal("Show Camera", hide.Text);
            hide.PerformClick();
            Assert.Equal(width, split.SplitterDistance);
            Assert.Equal("Hide Camera", hide.Text);
        }

        [Theory]
        [InlineData("1", "AUTO TRACK ON")]
        [InlineData("0", "AUTO TRACK OFF")]
        public void Acu_ShowsTheStandInValuesAndRawReplies(string autoTrack, string autoTrackText)
        {
            // Devices.exe puts 12.5, 30.25 and the flag in status fields 2, 3 and 13, and TESTSAT
            // in satellite field 2.
            StartDevices("12.5", "30.25", autoTrack, "TESTSAT");
            Open();
            Find<Button>("btnStartACU").PerformClick();
            // Called directly instead of waiting for tmrRequest; each dot is checked after its
            // call, the values after both.
            _form!.RefreshDeviceValues();
            Assert.True(Find<Label>("lblDot1").Visible);
            _form.RefreshDeviceValues();
            Assert.True(Find<Label>("lblDot2").Visible);
            Assert.Equal("12.5", Find<Label>("lblAz").Text);
            Assert.Equal("30.25", Find<Label>("lblEl").Text);
            // Flag 1 gives ON and 0 gives OFF.
            Assert.Equal(autoTrackText, Find<Label>("lblAutoTrack").Text);
            Assert.Equal("TESTSAT", Find<Label>("lblSatelliteName").Text);
            Assert.StartsWith("$STATUS,0,12.5,30.25,", Find<TextBox>("txtACUStatus").Text);
            Assert.StartsWith("$SATELLITE,0,TESTSAT,", Find<TextBox>("txtSatelliteStatus").Text);
        }

        [Fact]
        public void Acu_RepliesOfAnotherFieldCountLeaveTheLabels()
        {
            // The comma in 12,5 makes 18 status fields instead of 17, and TEST,SAT 7 satellite
            // fields instead of 6.
            StartDevices("12,5", "30.25", "1", "TEST,SAT");
            Open();
            Find<Button>("btnStartACU").PerformClick();
            _form!.RefreshDeviceValues();
            _form.RefreshDeviceValues();
            Assert.Equal("00.00", Find<Label>("lblAz").Text);
            Assert.Equal("00.0", Find<Label>("lblEl").Text);
            Assert.Equal("Auto Track", Find<Label>("lblAutoTrack").Text);
            Assert.Equal("SAT NAME", Find<Label>("lblSatelliteName").Text);
            Assert.StartsWith("$STATUS,0,12,5,30.25,", Find<TextBox>("txtACUStatus").Text);
            Assert.StartsWith("$SATELLITE,0,TEST,SAT,", Find<TextBox>("txtSatelliteStatus").Text);
        }

        [Fact]
        public void Acu_StopClosesTheConnectionAndStopsTheTimer()
        {
            StartDevices();
            Open();
            Find<Button>("btnStartACU").PerformClick();
            Assert.True(Field<System.Windows.Forms.Timer>("tmrRequest").Enabled);
            Find<Button>("btnStopACU").PerformClick();
            Assert.False(Field<System.Windows.Forms.Timer>("tmrRequest").Enabled);
            // The stream object stays in the field after Stop; CanRead is false once a
            // NetworkStream is closed.
            Assert.False(Field<NetworkStream>("_stream").CanRead);
        }

        [Fact]
        public void Acu_AnAbsentOrSilentAcuIsReportedWithoutHoldingTheProgram()
        {
            // No Devices process runs yet, so the connection to port 4001 is refused.
            Open();
            Find<Button>("btnStartACU").PerformClick();
            Assert.Contains("SocketException", Find<TextBox>("txtConsole").Text);
            Assert.False(Field<System.Windows.Forms.Timer>("tmrRequest").Enabled);

            StartDevices();
            // The stand-in answers one client at a time, so the program's connection waits unanswered.
            using TcpClient other = new("127.0.0.1", 4001);
            // The listener accepts this connection but serves it only after the other client
            // leaves.
            Find<Button>("btnStartACU").PerformClick();
            // Request runs on a pool thread with the private status query; Wait returns false if
            // it is still blocked after three seconds.
            Task<byte[]> reply = Task.Run(() => _form!.Request(Field<byte[]>("_status")));
            Assert.True(reply.Wait(3000));
            Assert.Equal("ERRROR", Encoding.ASCII.GetString(reply.Result));
        }

        [Fact]
        public void Spectrum_LoadShowsTheAnalyzerPageThenSendsTheRemovalScript()
        {
            StartDevices();
            TextWriter console = Console.Out;
            StringWriter output = new();
            // Frame.ExecuteJavaScriptAsync writes each script to standard output, so this writer
            // collects them.
            Console.SetOut(output);
            try
            {
                Open();
                // The browser control's first child is the text box showing the fetched address
                // and text.
                Control page = Find<ChromiumWebBrowser>("chromiumWebBrowser1").Controls[0];
                // Nothing is sent at Show; the script follows FrameLoadEnd, posted from the
                // fetching thread and run only while Pump handles messages.
                Assert.DoesNotContain("querySelector", output.ToString());
                Pump(() => output.ToString().Contains("querySelector"));
                Assert.StartsWith("http://127.0.0.1/Instrument/novnc/vnc_auto.php", page.Text);
                Assert.Contains("Spectrum analyzer stand-in", page.Text);
                Assert.Contains("document.querySelector('#noVNC_main').classList.remove('main');", output.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void Spectrum_EnterInASettingsBoxLoadsTheUrlBoxAddress()
        {
            StartDevices();
            Open();
            Control page = Find<ChromiumWebBrowser>("chromiumWebBrowser1").Controls[0];
            Pump(() => page.Text.Contains("vnc_auto"));
            TextBox camera = Find<TextBox>("txtCameraIP");
            // txtURL holds the analyzer's own address until it is set here.
            Find<TextBox>("txtURL").Text = "http://127.0.0.1/?enter";
            // OnKeyDown is protected, so reflection raises KeyDown with Enter in the camera box
            // without focus or real key input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(camera, new object[] { new KeyEventArgs(Keys.Enter) });
            // The server ignores the query and finds no file for /, so the fetch fails, but the
            // page text starts with the URL either way.
            Pump(() => page.Text.StartsWith("http://127.0.0.1/?enter"));
            Assert.StartsWith("http://127.0.0.1/?enter", page.Text);
        }
    }
}
