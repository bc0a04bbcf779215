/*
 * Runs FrmMain as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Avatar
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
