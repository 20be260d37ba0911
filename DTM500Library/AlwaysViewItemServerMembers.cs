using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Item server members the always-view reads and writes through.
    /// </summary>
    public partial interface IAppletItemManager
    {
        /// <summary>
        /// Reads an item's value (or its shadow value) as float.
        /// </summary>
        GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow);

        /// <summary>
        /// Reads an item's value (or its shadow value) as double.
        /// </summary>
        GeneralCodes GetDouble(int itemHandle, ref double value, bool shadow);

        /// <summary>
        /// Writes an item's value (or its shadow value) from a double.
        /// </summary>
        GeneralCodes PutDoubleValueEx(int itemHandle, double value, bool shadow);
    }
}
