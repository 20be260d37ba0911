#pragma warning disable 419

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This class communicates to the DTGDebugger to do the debug code texting and viewing
    /// </summary>
    public sealed class DebugTrace
    {
        /// <summary>
        /// Shared by every call; all logging goes through this one helper instance.
        /// </summary>
        static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Private constructor keeps the class static-only; callers use the static LogError
        /// overloads.
        /// </summary>
        private DebugTrace()
        {
        }

        /// <summary>
        /// This method will log an Error with a MsgBox display in Non Retail version
        /// </summary>
        /// <param name="componentName">Can use any name</param>
        /// <param name="str">Error Event Message</param>
        public static void LogError(string componentName, string str)
        {
            // The two-argument overload always logs at ERROR severity.
            LogComponentError(componentName, str, Severity.ERROR);
        }

        /// <summary>
        /// This method will log an Error with a MsgBox display in Non Retail version
        /// </summary>
        /// <param name="componentName">Can use any name</param>
        /// <param name="str">Error Event Message</param>
        public static void LogError(string componentName, Severity enmSeverityLevel, string str)
        {
            LogComponentError(componentName, str, enmSeverityLevel);
        }


        private static void LogComponentError(string componentName, string str, Severity enmSeverityLevel)
        {
            // Only severities ranked above WARNING go to the debug message channel; WARNING and
            // anything lower are routed to the trace channel instead. This relies on the numeric
            // order of the Severity values.
            if((int)enmSeverityLevel > (int)Severity.WARNING)
            objDTGDebuggerHelper.DTGDebugMessage(componentName,enmSeverityLevel, str);
            else
                objDTGDebuggerHelper.DTGTraceMessage(componentName, enmSeverityLevel, str);
        }
    }
}
