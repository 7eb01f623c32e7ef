// Stand-in for the two devices that the program talks to and these machines lack: the antenna
// control unit (ACU), answering $STATUS? and $SATELLITE? on 127.0.0.1:4001, one client after
// another, and the spectrum analyzer's web page, served from www/ on 127.0.0.1:80.
// Usage: Devices.exe [azimuth] [elevation] [autotrack 0|1] [satellite name]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Devices
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            string azimuth = args.Length > 0 ? args[0] : "180.00";
            string elevation = args.Length > 1 ? args[1] : "45.0";
            string autoTrack = args.Length > 2 ? args[2] : "1";
            string satellite = args.Length > 3 ? args[3] : "TEST SAT";
            // The program reads fields 2, 3 and 13 of the 17 status fields and field 2 of the 6
            // satellite fields.
            string status = "$STATUS,0," + azimuth + "," + elevation + ",0,0,0,0,0,0,0,0,0," + autoTrack + ",0,0,0\r\n";
            string satelliteReply = "$SATELLITE,0," + satellite + ",0,0,0\r\n";

            HttpListener http = new();
            http.Prefixes.Add("http://127.0.0.1:80/");
            http.Start();
            new Thread(() => ServePages(http)) { IsBackground = true }.Start();

            TcpListener acu = new(IPAddress.Loopback, 4001);
            acu.Start();
            Console.WriteLine("ACU on 127.0.0.1:4001, analyzer page on http://127.0.0.1/Instrument/novnc/vnc_auto.php");
            while (true)
            {
                using TcpClient client = acu.AcceptTcpClient();
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[100];
                int count;
                while ((count = Read(stream, buffer)) > 0)
                {
                    string query = Encoding.ASCII.GetString(buffer, 0, count);
                    string reply = query.StartsWith("$STATUS?") ? status : query.StartsWith("$SATELLITE?") ? satelliteReply : "";
                    byte[] bytes = Encoding.ASCII.GetBytes(reply);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// Returns 0 when the client has closed or dropped the connection.
        /// </summary>
        private static int Read(NetworkStream stream, byte[] buffer)
        {
            try
            {
                return stream.Read(buffer, 0, buffer.Length);
            }
            catch (IOException)
            {
                return 0;
            }
        }

        private static void ServePages(HttpListener http)
        {
            while (true)
            {
                HttpListenerContext context = http.GetContext();
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www", context.Request.Url.AbsolutePath.TrimStart('/'));
                bool found = File.Exists(file);
                context.Response.StatusCode = found ? 200 : 404;
                if (found)
                {
                    byte[] page = File.ReadAllBytes(file);
                    context.Response.ContentType = "text/html";
                    context.Response.OutputStream.Write(page, 0, page.Length);
                }
                context.Response.Close();
            }
        }
    }
}
