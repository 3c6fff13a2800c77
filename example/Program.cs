using System;
using System.Windows.Forms;

namespace ControlIDExtractExample
{
    /// <summary>
    /// Does the host program's part: starts the plug-in's launch and runs its form.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Ice.Lib.App.Launch().Start());
        }
    }
}
