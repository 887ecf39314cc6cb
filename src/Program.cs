/*
 * Runs MainForm as the application's main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace ShelfLabelCreator
{
    internal static class Program
    {
        [MTAThread()]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
