/*
 * Checks that DebugTrace.LogError tags an error as Debug and a warning as Trace, capturing both
 * through a temporary trace listener.
 */
using System.Diagnostics;
using System.IO;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    public class DebugTraceTests
    {
        [Fact]
        public void ErrorsGoToTheDebugChannelAndWarningsToTheTraceChannel()
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                DebugTrace.LogError("comp", Severity.Error, "bad thing");
                DebugTrace.LogError("comp", Severity.Warning, "odd thing");
                Trace.Flush();
            }
            finally
            {
                // Removed in finally so the process-wide listener collection is left as it was,
                // even if logging throws.
                Trace.Listeners.Remove(listener);
            }

            string log = writer.ToString();
            // The ".*" allows any text between the component and the message.
            Assert.Matches("Debug: comp .* bad thing", log);
            Assert.Matches("Trace: comp .* odd thing", log);
        }
    }
}
