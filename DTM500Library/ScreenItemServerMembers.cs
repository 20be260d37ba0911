using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Item server calls the screens' shared helpers (003 DTMHelper) make, in the form they call
    /// them, carried out by the item server's own members.
    /// </summary>
    public static class ScreenItemServerMembers
    {
        /// <summary>
        /// Reads an item's current value as double.
        /// </summary>
        public static GeneralCodes GetDoubleValue(this IAppletItemManager appletItemManager, int itemHandle, ref double value)
        {
            return appletItemManager.GetDouble(itemHandle, ref value, false);
        }

        /// <summary>
        /// Writes an octets item from its bytes; a shadow value cannot be written this way.
        /// </summary>
        public static GeneralCodes PutOctetsValue(this IAppletItemManager appletItemManager, int itemHandle, byte[] value, bool shadow)
        {
            if (shadow)
                return GeneralCodes.InvalidParameter;
            int[] octets = new int[value == null ? 0 : value.Length];
            for (int i = 0; i < octets.Length; i++)
                octets[i] = value[i];
            return appletItemManager.fncPutOctetsValue(itemHandle, ref octets);
        }
    }
}
