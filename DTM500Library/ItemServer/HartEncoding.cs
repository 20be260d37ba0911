/*
 * Converts between object values and the big-endian bytes, held as ints, of HART command data
 * fields, choosing the encoding from a DataTypeId. Encode turns the value into a number, text or
 * array through AppletItem helpers and fills exactly length bytes. Decode copies length bytes from
 * an offset and reads them back, returning every number as a double. Floats pass through
 * BitConverter with host byte order reversed, integers and BCD through shared big-endian helpers,
 * and packed ASCII through a 6-bit packer and unpacker that mirror each other.
 */
using System;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Converts object values to and from the bytes of a HART command's data field.
    /// </summary>
    internal static class HartEncoding
    {
        /// <summary>
        /// Encodes a value into length bytes, most significant byte first.
        /// </summary>
        public static int[] Encode(DataTypeId dataType, int length, object value)
        {
            // Entries that no case writes stay zero, so an octet array shorter than length leaves
            // trailing zero bytes.
            int[] bytes = new int[length];
            switch (dataType)
            {
                case DataTypeId.FLOAT:
                    CopyBigEndian(BitConverter.GetBytes((float)AppletItem.ToDouble(value)), bytes);
                    break;
                case DataTypeId.DOUBLE:
                    CopyBigEndian(BitConverter.GetBytes(AppletItem.ToDouble(value)), bytes);
                    break;
                case DataTypeId.PCA:
                    int[] packed = PackAscii(AppletItem.ToText(value), length);
                    Array.Copy(packed, bytes, Math.Min(packed.Length, length));
                    break;
                case DataTypeId.STRING:
                case DataTypeId.PascalString:
                case DataTypeId.AsciiString:
                    string text = AppletItem.ToText(value);
                    for (int i = 0; i < length; i++)
                        bytes[i] = i < text.Length ? text[i] & 0xFF : 0x20;
                    break;
                case DataTypeId.OCTETS:
                case DataTypeId.HART_DATE:
                    int[] array = AppletItem.ToArray(value);
                    Array.Copy(array, bytes, Math.Min(array.Length, length));
                    break;
                case DataTypeId.BCD:
                    long bcd = 0;
                    // The cast drops sign and fraction (-12.7 becomes 12); the loop puts one
                    // decimal digit per nibble, so 1234 becomes 0x1234.
                    long number = (long)Math.Abs(AppletItem.ToDouble(value));
                    for (int shift = 0; number > 0; shift += 4, number /= 10)
                        bcd |= (number % 10) << shift;
                    // Only the low length bytes are kept, so 0x1234 in one byte is written as
                    // 0x34.
                    WriteInteger(bcd, bytes);
                    break;
                default:
                    // Math.Round rounds halves to even (2.5 gives 2); negative values come out in
                    // two's complement, so -1 in two bytes is FF FF.
                    WriteInteger((long)Math.Round(AppletItem.ToDouble(value)), bytes);
                    break;
            }

            return bytes;
        }

        /// <summary>
        /// Decodes length bytes at offset into a value of the object's type.
        /// </summary>
        public static object Decode(DataTypeId dataType, int[] data, int offset, int length)
        {
            int[] bytes = new int[length];
            // Array.Copy throws if offset plus length runs past the end of data.
            Array.Copy(data, offset, bytes, 0, length);
            switch (dataType)
            {
                case DataTypeId.FLOAT:
                    return (double)BitConverter.ToSingle(ToLittleEndian(bytes, 4), 0);
                case DataTypeId.DOUBLE:
                    return BitConverter.ToDouble(ToLittleEndian(bytes, 8), 0);
                case DataTypeId.PCA:
                    return UnpackAscii(bytes, length);
                case DataTypeId.STRING:
                case DataTypeId.PascalString:
                case DataTypeId.AsciiString:
                    StringBuilder text = new StringBuilder();
                    foreach (int character in bytes)
                        text.Append((char)character);
                    // Removes the space or NUL padding that fills out a fixed-length field.
                    return text.ToString().TrimEnd(' ', '\0');
                case DataTypeId.OCTETS:
                case DataTypeId.HART_DATE:
                    return bytes;
                case DataTypeId.BCD:
                    long bcd = ReadUnsigned(bytes);
                    long number = 0;
                    // Reads one decimal digit per nibble from the low end up, so 0x1234 gives
                    // 1234.
                    for (long factor = 1; bcd > 0; bcd >>= 4, factor *= 10)
                        number += (bcd & 0xF) * factor;
                    return (double)number;
                case DataTypeId.INTEGER:
                    long raw = ReadUnsigned(bytes);
                    int bits = length * 8;
                    // Sign-extends from the top bit of the field: one byte 0xFF reads as 255 and
                    // becomes 255 - 256 = -1; eight bytes already fill the long.
                    if (bits < 64 && (raw & (1L << (bits - 1))) != 0)
                        raw -= 1L << bits;
                    return (double)raw;
                case DataTypeId.BOOLEAN:
                    // Any nonzero byte gives 1.0.
                    return ReadUnsigned(bytes) != 0 ? 1.0 : 0.0;
                default:
                    return (double)ReadUnsigned(bytes);
            }
        }

        /// <summary>
        /// Packs a text into HART packed ASCII (four 6-bit characters in three bytes), padded with spaces.
        /// </summary>
        public static int[] PackAscii(string text, int length)
        {
            // Three bytes hold four characters, so 6 bytes give 8 characters; lengths that are not
            // multiples of 3 round down.
            int characters = (length * 4) / 3;
            int[] bytes = new int[length];
            // Upper-casing and fixing the text at exactly characters keeps each one inside the
            // 6-bit set ('A' 0x41 becomes 0x01, space stays 0x20).
            string padded = (text ?? string.Empty).ToUpperInvariant().PadRight(characters).Substring(0, characters);
            for (int i = 0; i < characters; i++)
            {
                int code = padded[i] & 0x3F;
                int bit = i * 6;
                for (int b = 0; b < 6; b++, bit++)
                {
                    // Character i fills bits 6i to 6i+5, counted from the top bit of byte 0, so
                    // characters span byte boundaries.
                    if ((code & (0x20 >> b)) != 0)
                        bytes[bit / 8] |= 0x80 >> (bit % 8);
                }
            }

            return bytes;
        }

        public static string UnpackAscii(int[] bytes, int length)
        {
            // Capping length at the array size keeps the bit reads inside bytes.
            int characters = (Math.Min(length, bytes.Length) * 4) / 3;
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < characters; i++)
            {
                int code = 0;
                int bit = i * 6;
                for (int b = 0; b < 6; b++, bit++)
                {
                    code <<= 1;
                    // Reads bits in the same order that PackAscii writes them.
                    if ((bytes[bit / 8] & (0x80 >> (bit % 8))) != 0)
                        code |= 1;
                }

                // Codes below 0x20 stand for the characters 0x40 to 0x5F.
                text.Append((char)(code < 0x20 ? code + 0x40 : code));
            }

            return text.ToString().TrimEnd(' ');
        }

        private static void WriteInteger(long value, int[] bytes)
        {
            // Fills from the last byte backwards; the arithmetic shift fills the higher bytes of a
            // negative value with 0xFF.
            for (int i = bytes.Length - 1; i >= 0; i--, value >>= 8)
                bytes[i] = (int)(value & 0xFF);
        }

        private static long ReadUnsigned(int[] bytes)
        {
            long value = 0;
            foreach (int b in bytes)
                value = (value << 8) | (long)(b & 0xFF);
            return value;
        }

        private static void CopyBigEndian(byte[] littleEndian, int[] bytes)
        {
            int count = Math.Min(littleEndian.Length, bytes.Length);
            for (int i = 0; i < count; i++)
                bytes[i] = BitConverter.IsLittleEndian ? littleEndian[littleEndian.Length - 1 - i] : littleEndian[i];
        }

        private static byte[] ToLittleEndian(int[] bytes, int size)
        {
            byte[] result = new byte[size];
            for (int i = 0; i < size && i < bytes.Length; i++)
                result[BitConverter.IsLittleEndian ? size - 1 - i : i] = (byte)bytes[i];
            return result;
        }
    }
}
