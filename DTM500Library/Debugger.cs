using System;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Writes the library's debug and trace messages to the trace log.
    /// </summary>
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper instance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        public static DTGDebuggerHelper GetInstance
        {
            get { return instance; }
        }

        public void DTGDebugMessage(string componentName, Severity severity, string message)
        {
            Trace.WriteLine(componentName + " [" + severity + "] " + message, "Debug");
        }

        public void DTGTraceMessage(string componentName, Severity severity, string message)
        {
            Trace.WriteLine(componentName + " [" + severity + "] " + message, "Trace");
        }
    }
}
