using System;
using System.Windows.Forms;

namespace TrackMaker4
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any form or control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This returns only when Form1 closes.
            Application.Run(new Form1());
        }
    }
}
