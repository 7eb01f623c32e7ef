/*
 * Runs frmMain on a single-threaded apartment until the form closes.
 */
using System;

namespace SpectrumMonitor
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
