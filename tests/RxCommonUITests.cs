/*
 * Checks three parts of the shared UI and tracing code: stepwise path truncation, tracing calls
 * made when no trace viewer is found, and the marshalled layout of the trace message struct.
 */
using System;
using System.Runtime.InteropServices;
using UTrace;
using Valletra.WPF.Windows.Controls;
using Xunit;

namespace Tests
{
    public class RxCommonUITests
    {
        /// <summary>
        /// Exposes the inherited FindTraceApplication lookup so the test can tell whether a trace
        /// viewer is running.
        /// </summary>
        private class TraceProbe : TraceOut
        {
            public static IntPtr Viewer() { return FindTraceApplication(); }
        }

        [Fact]
        public void TruncatePathShortensOneStepAndKeepsBackslashes()
        {
            // Each call hides one more directory behind the ellipsis, while a bare file name is
            // cut inside the name and keeps its extension.
            string once = PathTextHelper.TruncatePath(@"C:\a\b\c\d.mp3");
            Assert.Equal(@"C:\a\...\c\d.mp3", once);
            Assert.Equal(@"C:\...\c\d.mp3", PathTextHelper.TruncatePath(once));
            Assert.Equal("movie_ti...le.mp4", PathTextHelper.TruncatePath("movie_title.mp4"));
        }

        [Fact]
        public void TracingWithNoViewerSendsNothingAndNeverThrows()
        {
            if (!OperatingSystem.IsWindows())
                Assert.Equal(IntPtr.Zero, TraceProbe.Viewer());
            // The no-throw check only runs when no viewer is found; otherwise the test ends here.
            if (TraceProbe.Viewer() != IntPtr.Zero)
                return;

            TraceOut.Info("copied {0} files", 3);
            TraceOut.Error(new InvalidOperationException("no drive"));
            TraceOut.Critical(TraceOut.ETraceInfo.eTraceInfoUser | TraceOut.ETraceInfo.eTraceInfoMachine, "burn {0}", "stopped");
        }

        [Fact]
        public void TraceMessageLayoutLoadsWithViewerOffsets()
        {
            Type message = typeof(TraceOut).GetNestedType("UTraceMessage", System.Reflection.BindingFlags.NonPublic);
            // The message text field starts at offset 76, and the struct ends 1024 bytes after it.
            Assert.Equal(76 + 1024, Marshal.SizeOf(message));
            Assert.Equal(12, (int)Marshal.OffsetOf(message, "m_straComponent"));
            Assert.Equal(76, (int)Marshal.OffsetOf(message, "m_straMessage"));
        }
    }
}
