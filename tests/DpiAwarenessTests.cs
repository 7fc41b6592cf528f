using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Auth_Checker
{
    public class DpiAwarenessTests
    {
        /// <summary>
        /// Served by the stand-in, which hands back the context that was set.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetThreadDpiAwarenessContext();

        [Fact]
        public void EnableHighDpiSetsPerMonitorV2AndSwallowsLaterFailures()
        {
            DpiAwareness.EnableHighDpi();
            Assert.Equal(new IntPtr(-4), GetThreadDpiAwarenessContext());

            // The context is already set and shcore.dll is missing, so every step fails.
            DpiAwareness.EnableHighDpi();
            Assert.Equal(new IntPtr(-4), GetThreadDpiAwarenessContext());
        }

        [Fact]
        public void TrySetHighDpiModePerMonitorV2ReturnsQuietlyWithoutHighDpiMode()
        {
            Assert.Null(Record.Exception(() => DpiAwareness.TrySetHighDpiModePerMonitorV2()));
        }
    }
}
