using System;
using System.Windows.Forms;

namespace Auth_Checker
{
    /// <summary>
    /// Does a caller's part: DPI first, while no window exists, then a plain form.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            DpiAwareness.EnableHighDpi();
            DpiAwareness.TrySetHighDpiModePerMonitorV2();
            Application.EnableVisualStyles();

            Form form = new Form();
            using (var graphics = form.CreateGraphics())
                form.Text = "DPI " + graphics.DpiX;
            Application.Run(form);
        }
    }
}
