/*
 * Starts the Windows Forms application on a single-threaded apartment thread with visual styles
 * and runs Form1 until its window closes.
 */
using System;
using System.Windows.Forms;

namespace ModbusTcpClient
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

    }
}
