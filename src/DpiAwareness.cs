/*
 * Opts the process into per-monitor DPI scaling. EnableHighDpi tries three Windows calls from
 * newest to oldest and stops at the first that reports success. TrySetHighDpiModePerMonitorV2
 * reaches the WinForms setting through reflection, so it also runs where that API is absent. Every
 * failure is swallowed, so neither method throws.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Auth_Checker
{
    public static class DpiAwareness
    {
        private static readonly IntPtr DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE_V2 =
            new IntPtr(-4);

        private const int PROCESS_PER_MONITOR_DPI_AWARE = 2;

        [DllImport("user32.dll")]
        private static extern bool SetProcessDpiAwarenessContext(IntPtr dpiContext);

        [DllImport("shcore.dll")]
        private static extern int SetProcessDpiAwareness(int value);

        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        public static void EnableHighDpi()
        {
            try
            {
                // A false return, or a missing entry point on older Windows, falls through to the
                // next attempt.
                if (SetProcessDpiAwarenessContext(DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE_V2))
                    return;
            }
            catch { }

            try
            {
                int hr = SetProcessDpiAwareness(PROCESS_PER_MONITOR_DPI_AWARE);
                // Zero is S_OK; any other HRESULT moves on to the system-aware fallback.
                if (hr == 0)
                    return;
            }
            catch { }

            try
            {
                SetProcessDPIAware();
            }
            catch { }
        }

        public static void TrySetHighDpiModePerMonitorV2()
        {
            try
            {
                Type appType = typeof(Application);
                Type hiDpiModeType = appType.Assembly.GetType("System.Windows.Forms.HighDpiMode");
                // Frameworks without HighDpiMode leave the process unchanged.
                if (hiDpiModeType == null)
                    return;

                object modeV2 = Enum.Parse(hiDpiModeType, "PerMonitorV2");

                // Matching the exact parameter type selects the overload that takes a single
                // HighDpiMode.
                MethodInfo setMI = appType.GetMethod(
                    "SetHighDpiMode",
                    BindingFlags.Public | BindingFlags.Static,
                    null,
                    new Type[] { hiDpiModeType },
                    null
                );

                if (setMI != null)
                    setMI.Invoke(null, new object[] { modeV2 });
            }
            catch { }
        }
    }
}
