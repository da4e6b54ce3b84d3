/*
 * Starts the logger, running Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace DataLogger1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
