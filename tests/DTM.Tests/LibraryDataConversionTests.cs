/*
 * Checks DTGHelper's conversions between device telegram data and .NET values: packed BCD, six-bit
 * packed ASCII, HART dates, bit fields at arbitrary bit offsets in int-per-byte telegrams, escaped
 * text, numeric strings and culture-specific number formatting. Each test calls the static helpers
 * directly and checks the returned GeneralCodes status as well as the value, so both success and
 * the error codes for out-of-range or malformed input are pinned down. Round trips write a value
 * and read it back with the matching reverse conversion.
 */
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Conversions of device telegram data in DTGHelper.
    /// </summary>
    public class LibraryDataConversionTests
    {
        /// <summary>
        /// Fixed cultures keep the expected separators independent of the machine running the
        /// tests: en-US uses a point, de-DE a comma.
        /// </summary>
        private static readonly CultureInfo English = new CultureInfo("en-US");
        private static readonly CultureInfo German = new CultureInfo("de-DE");

        [Fact]
        public void BcdConvertsBothWays()
        {
            uint packed, plain;
            // ConvertBcdToUInt takes the plain number 1234 and yields one decimal digit per
            // nibble, 0x1234; ConvertUIntToBcd and ConvertBcdToDouble read such nibbles back as
            // 1234.
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertBcdToUInt(1234, out packed));
            Assert.Equal(0x1234u, packed);
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertUIntToBcd(0x1234, out plain));
            Assert.Equal(1234u, plain);

            double value;
            int bcd;
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertBcdToDouble(0x1234, out value));
            Assert.Equal(1234.0, value);
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertDoubleToBcd(1234, out bcd));
            Assert.Equal(0x1234, bcd);
        }

        [Fact]
        public void PackedAsciiPacksFourCharactersIntoThreeBytes()
        {
            byte[] packed = DTGHelper.ConvertStringToPCA("ABCD");

            // Each character takes six bits: A=1, B=2, C=3, D=4 give 000001 000010 000011 000100,
            // which regroups into the bytes 0x04 0x20 0xC4.
            Assert.Equal(new byte[] { 0x04, 0x20, 0xC4 }, packed);
            Assert.Equal("ABCD", DTGHelper.ConvertPCAToString(packed));
        }

        [Fact]
        public void HartDateReadsDayMonthYearSince1900()
        {
            // 15 March 2024 as the device sends it: day, month, year - 1900.
            Assert.Equal("2024 Mar 15", DTGHelper.HartDateToBasicDate(new byte[] { 15, 3, 124 }, true, null));
        }

        [Fact]
        public void TelegramBitFieldsWriteAndReadBackAtAnyBitOffset()
        {
            int[] telegram = new int[4];
            long read = 0;

            // Sixteen bits at bit offset 8 fill exactly the second and third entries, most
            // significant byte first, and the entries around them stay zero.
            Assert.Equal(GeneralCodes.NoError, DTGHelper.LongToTel(0x5A3, 16, false, ref telegram, 8));
            Assert.Equal(new[] { 0x00, 0x05, 0xA3, 0x00 }, telegram);

            telegram = new int[4];
            // Twelve bits at offset 4 straddle entry boundaries, so reading back with the same
            // length and offset shows the value survives.
            Assert.Equal(GeneralCodes.NoError, DTGHelper.LongToTel(0x5A3, 12, false, ref telegram, 4));
            Assert.Equal(GeneralCodes.NoError, DTGHelper.LongFromTel(ref read, 12, false, ref telegram, 4));
            Assert.Equal(0x5A3, read);
        }

        [Fact]
        public void NumbersAreFormattedInTheRequiredCulture()
        {
            // Two decimals reduce the German "3,14159" to "3,14", keeping the comma.
            Assert.Equal("3,14", DTGHelper.ConvertToCultureSpecificNumericValue(German, "3,14159", 2));
            // A magnitude as large as 12345 switches to exponent notation with three significant
            // digits.
            Assert.Equal("1.23E+04", DTGHelper.FormatCyclicValue("12345", English, false));
        }

        [Fact]
        public void BcdEncodesTheTopDigitAndRejectsWhatDoesNotFit()
        {
            // A top digit of 8 or 9 does not fit an int product and is folded in separately.
            int bcd;
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertDoubleToBcd(98765432, out bcd));
            // 0x98765432 is above int.MaxValue, so the expected packed value is that bit pattern
            // taken as a negative int.
            Assert.Equal(unchecked((int)0x98765432), bcd);
            // Nine decimal digits exceed the eight nibbles of an int and give BCD_RANGE.
            Assert.Equal(GeneralCodes.BCD_RANGE, DTGHelper.ConvertDoubleToBcd(100000000, out bcd));
            // Eight packed digits read back whole.
            uint plain;
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertUIntToBcd(0x98765432, out plain));
            Assert.Equal(98765432u, plain);

            double value;
            // The nibble A is not a decimal digit, so the packed value is refused with
            // INTGR_RANGE.
            Assert.Equal(GeneralCodes.INTGR_RANGE, DTGHelper.ConvertBcdToDouble(0x12A4, out value));
        }

        [Fact]
        public void DoubleReadsTheFirstEightBytesOfALongerTelegram()
        {
            int[] telegram = { 0x40, 0x09, 0x21, 0xFB, 0x54, 0x44, 0x2D, 0x18, 0x7F };
            // Only the first eight entries form the double; the ninth must not change the result,
            // compared to five decimal places.
            Assert.Equal(3.14159, double.Parse(DTGHelper.ByteToDouble(ref telegram)), 5);
        }

        [Fact]
        public void HartDateShowsInTheRequiredCultureAndFallsBackOnAnInvalidDate()
        {
            // With false and a culture, the same bytes come out as year-month-day with dashes.
            Assert.Equal("2024-03-15", DTGHelper.HartDateToBasicDate(new byte[] { 15, 3, 124 }, false, German));
            // February 31 is not a real date, so the result falls back to 1 January 1900.
            Assert.Equal("1900 01 01", DTGHelper.HartDateToBasicDate(new byte[] { 31, 2, 124 }, true, null));
            // Fewer than three bytes give an empty string.
            Assert.Equal(string.Empty, DTGHelper.HartDateToBasicDate(new byte[] { 15, 3 }, true, null));
        }

        [Fact]
        public void PackedAsciiRejectsLowerCaseAndCutsPaddingOnTheWayBack()
        {
            // Lower-case letters are refused, giving an empty array.
            Assert.Empty(DTGHelper.ConvertStringToPCA("abc"));

            byte[] packed = DTGHelper.ConvertStringToPCA("HELLO");
            // Five characters take 30 bits, rounded up to four bytes; the padding is dropped again
            // when unpacking.
            Assert.Equal(4, packed.Length);
            Assert.Equal("HELLO", DTGHelper.ConvertPCAToString(packed));
        }

        [Fact]
        public void BitsCopyKeepsTheDestinationBitsAroundTheField()
        {
            int[] destination = { 0xFF, 0xFF };

            Assert.Equal(GeneralCodes.NoError, DTGHelper.BitsCopy(new[] { 0x00 }, 6, ref destination, 0, 5));
            // Only the copied field changes: the top three bits of the first byte and the low
            // three of the second are cleared from the zero source, every other bit stays set.
            Assert.Equal(new[] { 0x1F, 0xF8 }, destination);

            // A null source is reported as VAL_ERROR1 rather than thrown.
            Assert.Equal(GeneralCodes.VAL_ERROR1, DTGHelper.BitsCopy(null, 8, ref destination, 0, 0));
        }

        [Fact]
        public void LongTelegramValuesKeepTheirBytesForAnyBitLength()
        {
            int[] telegram = new int[3];
            Assert.Equal(GeneralCodes.NoError, DTGHelper.DoubleToTel(0xABCDEF, 24, false, ref telegram, 0));
            Assert.Equal(new[] { 0xAB, 0xCD, 0xEF }, telegram);

            telegram = new int[3];
            Assert.Equal(GeneralCodes.NoError, DTGHelper.DoubleToTel(0xDEF, 12, false, ref telegram, 0));
            // A 12-bit value keeps its byte layout, 0x0D 0xEF, instead of being shifted up to the
            // first bit; the third entry stays zero.
            Assert.Equal(new[] { 0x0D, 0xEF, 0x00 }, telegram);
        }

        [Fact]
        public void EscapedTextRoundTripsThroughBothDirections()
        {
            string escaped = null, text = null;
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertStringToAsciiIntern("\u00a3A\\", ref escaped));
            // A non-ASCII character becomes a backslash and four hex digits, and a backslash
            // itself is doubled so it cannot start an escape.
            Assert.Equal("\\00a3A\\\\", escaped);
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertAsciiToStringIntern(escaped, ref text));
            Assert.Equal("\u00a3A\\", text);

            byte[] octets = null;
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertOctetsToAsciiIntern(new byte[] { 0x0D, 0x41 }, ref escaped));
            // Octets use two hex digits: 0x0D becomes \0d while 0x41 stays "A".
            Assert.Equal("\\0dA", escaped);
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertAsciiToOctetsIntern(escaped, ref octets));
            Assert.Equal(new byte[] { 0x0D, 0x41 }, octets);

            // A backslash followed by non-hex characters is rejected with VAL_ERROR1.
            Assert.Equal(GeneralCodes.VAL_ERROR1, DTGHelper.ConvertAsciiToStringIntern("A\\zzzz", ref text));
        }

        [Fact]
        public void StringToLongReadsDecimalHexAndBinaryText()
        {
            int value = 0;
            // Parsing stops at the NUL character, so the trailing text is ignored and 0x1F gives
            // 31.
            Assert.Equal(GeneralCodes.NoError, DTGHelper.ConvertStringToLong("0x1F\0junk", English, ref value));
            Assert.Equal(31, value);
            Assert.Equal(GeneralCodes.NoError, DTGHelper.StringToLong("0b" + new string('1', 32), ref value));
            // Thirty-two one bits fill the int, which reads as -1.
            Assert.Equal(-1, value);
            // A prefix with no digits gives ARGUMENT, while an empty string gives VAL_ERROR1.
            Assert.Equal(GeneralCodes.ARGUMENT, DTGHelper.ConvertStringToLong("0x", English, ref value));
            Assert.Equal(GeneralCodes.VAL_ERROR1, DTGHelper.StringToLong(string.Empty, ref value));
        }

        [Fact]
        public void CyclicValuesGetDigitsByMagnitude()
        {
            // Decimals shrink as the magnitude grows: zero shows four, 123,456 two; with the flag
            // set, 4,5 gets two integer digits and three decimals; non-numeric text shows as
            // "-/-".
            Assert.Equal("0,0000", DTGHelper.FormatCyclicValue("0", German, false));
            Assert.Equal("123,46", DTGHelper.FormatCyclicValue("123,456", German, false));
            Assert.Equal("04,500", DTGHelper.FormatCyclicValue("4,5", German, true));
            Assert.Equal("-/-", DTGHelper.FormatCyclicValue("n/a", German, false));
        }
    }
}
