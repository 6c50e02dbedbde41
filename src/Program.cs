/*
 * Starts the desktop app by showing Form1 as its only window.
 */
using System;
using System.Windows.Forms;

namespace Subiekt_excel_import
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // ShowDialog runs the message loop itself, so Main returns once the form closes.
            new Form1().ShowDialog();
            
        }
    }
}
