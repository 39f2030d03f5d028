/*
 * Entry point: enables visual styles, then runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace JS8_1010p.My
{
    internal static class MyApplication
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
