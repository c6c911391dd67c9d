using System;
using System.Windows.Forms;

namespace Gocartlogger
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Compatible (GDI+) text rendering stays on: under Mono the other renderer leaves the
            // bordered AutoSize labels, such as the counter, blank.
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
