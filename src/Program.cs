/*
 * Runs frmMain on a single-threaded apartment thread, and returns once that form closes.
 */
using System;
using System.Windows.Forms;

namespace POS_PC_MultiPayment_Simulator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
