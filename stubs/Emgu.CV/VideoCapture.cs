// Stand-in for Emgu.CV's VideoCapture and Mat, which NuGet does not serve here; the camera is a
// device. It opens no stream: after Start it generates a picture about ten times a second that
// shows the camera's address, taken from the URL, and a running frame number.
using System;
using System.Threading;
using Emgu.CV.CvEnum;

namespace Emgu.CV.CvEnum
{
    public enum CapProp
    {
        Fps,
        FrameCount,
        FrameHeight,
        FrameWidth
    }

    public enum DepthType
    {
        Cv8U
    }
}

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        internal Bitmap? Bitmap;

        public Mat(Size size, DepthType depthType, int channels)
        {
        }

        public void Dispose()
        {
            Bitmap?.Dispose();
        }
    }

    public static class BitmapExtension
    {
        /// <summary>
        /// Returns a copy, which outlives the Mat.
        /// </summary>
        public static Bitmap ToBitmap(this Mat mat)
        {
            return new Bitmap(mat.Bitmap);
        }
    }

    public class VideoCapture : IDisposable
    {
        private readonly string _address;
        private Size _frameSize = new(640, 480);
        private int _frameNumber;
        private Thread? _thread;
        private volatile bool _running;

        public VideoCapture(string url)
        {
            _address = new Uri(url).Host;
        }

        public event EventHandler? ImageGrabbed;

        /// <summary>
        /// Frame height and width set the size of the generated picture; other properties are
        /// taken and ignored.
        /// </summary>
        public bool SetCaptureProperty(CapProp property, double value)
        {
            if (property == CapProp.FrameHeight)
                _frameSize.Height = (int)value;
            else if (property == CapProp.FrameWidth)
                _frameSize.Width = (int)value;
            return true;
        }

        public void Start()
        {
            _running = true;
            _thread = new Thread(() =>
            {
                while (_running)
                {
                    ImageGrabbed?.Invoke(this, EventArgs.Empty);
                    Thread.Sleep(100);
                }
            }) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Returns once the grabbing thread has ended, so no event follows it.
        /// </summary>
        public void Stop()
        {
            _running = false;
            _thread?.Join();
        }

        public void Dispose()
        {
            Stop();
        }

        public bool Retrieve(Mat image, int channel)
        {
            Bitmap bitmap = new(_frameSize.Width, _frameSize.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new(FontFamily.GenericSansSerif, 24))
            {
                graphics.Clear(Color.DarkSlateGray);
                graphics.DrawString("Camera " + _address + Environment.NewLine + "Frame " + ++_frameNumber, font, Brushes.White, 20, 20);
            }
            image.Bitmap = bitmap;
            return true;
        }
    }
}
