/*
 * Entry point that enables visual styles and runs Form1 on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace D2xx_USB_Communication
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
