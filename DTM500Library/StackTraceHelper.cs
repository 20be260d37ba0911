using System.Diagnostics;
using System.Reflection;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// StackTrace Helper
    /// </summary>
    public static class StackTraceHelper
    {
        /// <summary>
        /// StackTrace to string 
        /// </summary>
        /// <param name="stackTrace">Stack Trace</param>
        /// <returns>string format with few deductions from the original stack trace</returns>
        public static string StackTraceToString(StackTrace stackTrace)
        {
            // Output is one line of "at Class:Method " pieces with a trailing space; frames
            // without a reflected type print an empty class name.
            StringBuilder strBuilder = new StringBuilder(256);
            StackFrame[] stackFrame = stackTrace.GetFrames();

            // Ignore the first frame
            for (int i = 1; i < stackFrame.Length; i++)
            {
                // Frame 0 is skipped, which is normally the method that created the StackTrace.
                StackFrame frame = stackFrame[i];
                MethodBase methodBase = frame.GetMethod();

                // Compact form "at ClassName:MethodName"
                strBuilder.Append(string.Format("at {0}:{1} ", (methodBase.ReflectedType != null) ? methodBase.ReflectedType.Name : string.Empty, methodBase.Name));
            }

            return strBuilder.ToString();
        }
    }
}
