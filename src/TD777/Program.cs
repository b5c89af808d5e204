/*
 * Runs Form1 as the main window on an STA thread until the window closes.
 */
using System;
using System.Windows.Forms;

namespace TD777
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
