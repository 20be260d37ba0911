namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Class to have the supporting functions to access IExposed
    /// </summary>
    public static class IExposedUtils
    {
        /// <summary>
        /// Get IExposed interface instance from the parent.
        /// </summary>
        /// <typeparam name="T">Template parameter. Usually a user control.</typeparam>
        /// <param name="parent">Current or Parent object</param>
        /// <param name="exposed">Exposed</param>
        public static void GetIExposedFromParent<T>(T parent, ref IExposed exposed)
        {
            // A parent that does not implement IExposedProvider clears the caller's exposed to
            // null rather than leaving the old value.
            if (parent != null && parent is IExposedProvider)
            {
                exposed = ((IExposedProvider)parent).Exposed();
            }
            else
            {
                exposed = null;
            }
        }
    }
}
