/*
 * Reports whether two strings are equal under invariant-culture rules, ignoring case.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    public static class StringComparisonHelper
    {
        public static bool StringCompare(string strA, string strB)
        {
            // String.Compare returns zero for a match, so two nulls count as equal but null never
            // equals a non-null string.
            if (String.Compare(strA, strB, StringComparison.InvariantCultureIgnoreCase) == 0)
                return true;
            else
                return false;
        }
    }
}
