/*
 * Entry point: runs the main window on a single-threaded apartment UI thread.
 */
using System;
using System.Windows.Forms;

namespace RFID
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Demo_main());
        }
    }
}
