using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// DTG log utility to log the various DTM500 parameters
    /// </summary>
    public static class DTGUserActionLogUtils
    {
        /// <summary>
        /// This method used for logging the user actions.
        /// </summary>
        /// <param name="exposed">Reference of IExposed</param>
        /// <param name="loggedInfo">loggedInfo</param>
        public static void Log(IExposed exposed, string loggedInfo)
        {
            Log(exposed, loggedInfo, null);
        }

        /// <summary>
        /// This method used for logging the user actions.
        /// </summary>
        /// <param name="exposed">Reference of IExposed</param>
        /// <param name="loggedInfo">loggedInfo</param>
        /// <param name="suffixLog">Suffix string to be logged just below the Log info time.</param>
        public static void Log(IExposed exposed, string loggedInfo, string suffixLog)
        {
            // The log call is queued to a thread pool thread via BeginInvoke, so Log returns
            // before the entry is written and the order of entries is not guaranteed.
            MethodInvoker threadMethodInvoker = delegate
                                                    {
                                                        if (exposed != null)
                                                        {
                                                            exposed.GetUserActionLog().Log(loggedInfo, suffixLog);
                                                        }
                                                    };
            // EndInvoke is never called, so an exception inside the logger is not seen by the
            // caller.
            threadMethodInvoker.BeginInvoke(null, null);
        }
    }
}
