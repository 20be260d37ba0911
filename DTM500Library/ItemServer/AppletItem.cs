using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// What an item of the item server stands for.
    /// </summary>
    internal enum AppletItemKind
    {
        DeviceObject,
        Private,
        MenuState,
        SequenceState,
        SequenceControl,
        SequenceProgress,
        RecordState,
        RecordResponse,
        RecordResponseControl,
        ObjectLimit,
        CurrentLimitMin,
        CurrentLimitMax,
    }

    /// <summary>
    /// One registration of a view at an item: the copy it watches and the user value it gets back.
    /// </summary>
    internal sealed class AppletItemRegistration
    {
        public int ViewHandle;
        public bool Shadow;
        public int UserLong;
        public int UpdateInterval;
        public CommunicationPriority Priority;
    }

    /// <summary>
    /// An item of the item server: a device-description object or a service item, with its current
    /// (instance) value, its shadow (device) value and the value it held before its last change.
    /// Numbers are held as double, texts as string and byte arrays as int[].
    /// </summary>
    internal sealed class AppletItem
    {
        public int Id;
        public string Name;
        public AppletItemKind Kind;
        /// <summary>Object, sequence, record or menu the item belongs to (the part after the prefix).</summary>
        public string Target;
        public DDObject DDObject;
        public object Current;
        public object Shadow;
        public object Old;
        public readonly List<AppletItemRegistration> Registrations = new List<AppletItemRegistration>();

        /// <summary>
        /// The one handle of the item; its value and its shadow are told apart by the shadow flag.
        /// </summary>
        public int Handle
        {
            get { return this.Id; }
        }

        /// <summary>
        /// Only device objects keep a shadow of their own; for every other item the shadow is the value.
        /// </summary>
        public bool HasOwnShadow
        {
            get { return this.Kind == AppletItemKind.DeviceObject; }
        }

        public object Get(bool shadow)
        {
            return shadow && this.HasOwnShadow ? this.Shadow : this.Current;
        }

        public bool IsDirty
        {
            get { return this.HasOwnShadow && this.DDObject.IsDeviceObject && !ValuesEqual(this.Current, this.Shadow); }
        }

        public bool IsOutOfLimits
        {
            get
            {
                if (this.DDObject == null || !(this.Current is double))
                    return false;
                double value = (double)this.Current;
                return (this.DDObject.Min.HasValue && value < this.DDObject.Min.Value) || (this.DDObject.Max.HasValue && value > this.DDObject.Max.Value);
            }
        }

        #region Value conversions
        public static bool ValuesEqual(object left, object right)
        {
            if (left == null || right == null)
                return left == right;
            int[] leftArray = left as int[];
            int[] rightArray = right as int[];
            if (leftArray != null || rightArray != null)
            {
                if (leftArray == null || rightArray == null || leftArray.Length != rightArray.Length)
                    return false;
                for (int i = 0; i < leftArray.Length; i++)
                {
                    if (leftArray[i] != rightArray[i])
                        return false;
                }

                return true;
            }

            return left.Equals(right);
        }

        public static object Copy(object value)
        {
            int[] array = value as int[];
            return array == null ? value : array.Clone();
        }

        /// <summary>
        /// A number from a value; text is read in the given culture (invariant when none).
        /// </summary>
        public static double ToDouble(object value, IFormatProvider culture = null)
        {
            if (value == null)
                return 0;
            if (value is double)
                return (double)value;
            int[] array = value as int[];
            if (array != null)
                return array.Length > 0 ? array[0] : 0;
            double result;
            string text = value as string;
            if (text != null)
                return double.TryParse(text.Trim(), culture == null ? NumberStyles.Float : NumberStyles.Any, culture ?? CultureInfo.InvariantCulture, out result) ? result : 0;
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A value as text; numbers in the given culture (invariant when none).
        /// </summary>
        public static string ToText(object value, IFormatProvider culture = null)
        {
            if (value == null)
                return string.Empty;
            if (value is double)
                return ((double)value).ToString("R", culture ?? CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString("R", culture ?? CultureInfo.InvariantCulture);
            int[] array = value as int[];
            if (array != null)
            {
                StringBuilder text = new StringBuilder();
                foreach (int element in array)
                {
                    if (text.Length > 0)
                        text.Append(' ');
                    text.Append(element.ToString(CultureInfo.InvariantCulture));
                }

                return text.ToString();
            }

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static int[] ToArray(object value)
        {
            if (value == null)
                return new int[0];
            int[] array = value as int[];
            if (array != null)
                return (int[])array.Clone();
            string text = value as string;
            if (text != null)
            {
                int[] bytes = new int[text.Length];
                for (int i = 0; i < text.Length; i++)
                    bytes[i] = text[i] & 0xFF;
                return bytes;
            }

            return new int[] { (int)ToDouble(value) };
        }

        /// <summary>
        /// Brings a value into the form an object of the given type holds; numbers given as text
        /// are read in the given culture (invariant when none).
        /// </summary>
        public static object Normalize(DataTypeId dataType, object value, IFormatProvider culture = null)
        {
            switch (dataType)
            {
                case DataTypeId.STRING:
                case DataTypeId.PascalString:
                case DataTypeId.AsciiString:
                case DataTypeId.PCA:
                    int[] packed = value as int[];
                    return packed != null && dataType == DataTypeId.PCA ? HartEncoding.UnpackAscii(packed, packed.Length) : ToText(value);
                case DataTypeId.OCTETS:
                case DataTypeId.HART_DATE:
                    return ToArray(value);
                case DataTypeId.BOOLEAN:
                    if (value is bool)
                        return (bool)value ? 1.0 : 0.0;
                    string text = value as string;
                    bool flag;
                    if (text != null && bool.TryParse(text.Trim(), out flag))
                        return flag ? 1.0 : 0.0;
                    return ToDouble(value) != 0 ? 1.0 : 0.0;
                case DataTypeId.FLOAT:
                    // A 4-byte float holds what the device's answer holds.
                    return (double)(float)ToDouble(value, culture);
                default:
                    return ToDouble(value, culture);
            }
        }

        /// <summary>
        /// The value an object starts with, from its default in the device description.
        /// </summary>
        public static object DefaultValue(DDObject ddObject)
        {
            string text = ddObject.Default ?? string.Empty;
            switch (ddObject.DataType)
            {
                case DataTypeId.STRING:
                case DataTypeId.PascalString:
                case DataTypeId.AsciiString:
                case DataTypeId.PCA:
                    return text;
                case DataTypeId.OCTETS:
                case DataTypeId.HART_DATE:
                    int[] bytes = DDManager.ParseBytes(text);
                    if (bytes.Length == 0)
                        bytes = new int[ddObject.Length];
                    return bytes;
                default:
                    return Normalize(ddObject.DataType, text);
            }
        }
        #endregion
    }
}
