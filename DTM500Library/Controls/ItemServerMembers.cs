using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Item server members the data-bound controls call.
    /// </summary>
    public partial interface IAppletItemManager
    {
        /// <summary>The item's current value as float (same as fncGetFloatValue).</summary>
        GeneralCodes GetFloatValue(int itemHandle, ref float value);

        /// <summary>The item's current value as unsigned 32-bit number.</summary>
        GeneralCodes GetUIntValueEx(int itemHandle, ref uint value);
    }

    /// <summary>
    /// Device-description members the data-bound controls call.
    /// </summary>
    public partial interface IDDManager
    {
        /// <summary>The enumeration with the handle from GetEntryHandleByName("ENUMERATION", ...).</summary>
        GeneralCodes GetEnumerationData(int enumerationHandle, out string name, out Dictionary<int, string> values);
    }
}
