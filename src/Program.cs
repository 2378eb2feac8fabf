/*
 * Starts the app on an STA thread, sets visual styles and GDI text rendering, then runs MainForm
 * until it closes.
 */
using Lid57xHistoryExtractor.View;
using System;
using System.Windows.Forms;

namespace Lid57xHistoryExtractor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
