using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Extension helpers for binding lists
    /// </summary>
    public static class BindingListExtension
    {
        /// <summary>
        /// This method is to concate the input list
        /// </summary>
        /// <typeparam name="T">Template parameter</typeparam>
        /// <param name="inputList">input list</param>
        /// <returns>string</returns>
        public static string ListToString<T>(BindingList<T> inputList)
        {
            // Each item is followed by a newline, so the result ends with one; an empty list
            // yields an empty string.
            string loggedList = string.Empty;
            foreach (T loggedItem in inputList)
            {
                loggedList += loggedItem.ToString();
                loggedList += "\n";
            }
            return loggedList;
        }

        /// <summary>
        ///  This method is to remove the entries from input log binding list
        /// </summary>
        /// <typeparam name="T">Template parameter</typeparam>
        /// <param name="inputList">input list</param>
        /// <param name="index">index</param>
        /// <param name="noOfEntries">number of entries</param>
        /// <param name="fromTop">fromTop</param>
        public static void RemoveRange<T>(BindingList<T> inputList, int index, int noOfEntries, bool fromTop)
        {
            // From the top, the range starts at the first entry whatever index is given.
            if (fromTop)
            {
                index = 0;
            }

            for (int i = 0; i < noOfEntries; i++)
            {
                // Each pass removes the entry that has moved up to index, so a range running past
                // the end of the list throws.
                inputList.RemoveAt(index);
            }
        }
    }
}
