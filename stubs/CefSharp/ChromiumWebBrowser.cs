// Stand-in for CefSharp's ChromiumWebBrowser, which NuGet does not serve here and whose Chromium is
// Windows-only. It is no browser: LoadUrl fetches the page over HTTP and shows its address and text,
// and a script is written to standard output instead of being run.
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CefSharp
{
    public class FrameLoadEndEventArgs : EventArgs
    {
    }

    public class Frame
    {
        public void ExecuteJavaScriptAsync(string script)
        {
            Console.WriteLine("ExecuteJavaScriptAsync: " + script);
        }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private readonly TextBox _page = new() { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };

        public ChromiumWebBrowser()
        {
            Controls.Add(_page);
        }

        public bool ActivateBrowserOnCreation { get; set; }

        public event EventHandler<FrameLoadEndEventArgs>? FrameLoadEnd;

        /// <summary>
        /// Fetches the page off the UI thread, then shows it, or the error, and raises FrameLoadEnd
        /// on the UI thread.
        /// </summary>
        public void LoadUrl(string url)
        {
            Task.Run(() =>
            {
                string text;
                try
                {
                    using WebClient client = new();
                    text = Regex.Replace(client.DownloadString(url), "<[^>]*>", "");
                }
                catch (Exception ex)
                {
                    text = ex.Message;
                }
                BeginInvoke(new Action(() =>
                {
                    _page.Text = url + Environment.NewLine + text;
                    FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs());
                }));
            });
        }

        public Frame GetMainFrame()
        {
            return new Frame();
        }
    }
}
