using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;

#region Using



#endregion

namespace DRAVEVIO.DTM500.Library
{
  /// <summary>
  /// Static conversion helpers for device telegrams. Telegrams are int arrays that hold one byte
  /// value per element. Most methods report failure through a GeneralCodes value and catch the
  /// expected conversion exceptions instead of throwing them.
  /// </summary>
  public sealed class DTGHelper
  {
    #region Members

    /// <summary>
    /// Three-letter English month names, used by HartDateToBasicDate so that database date strings
    /// do not depend on the current culture.
    /// </summary>
    private const string ENG3MONTH = "Jan Feb Mar Apr May Jun Jul Aug Sep Oct Nov Dec";
    private const int MAX_INT32 = 2147483647;
    /// <summary>
    /// 2^32 is held as a long so that adding it to or subtracting it from 32-bit values cannot
    /// overflow.
    /// </summary>
    private const long TWO_POWER32 = (((long)1) << 32);
    internal const string HEXPREFIX = "0x";
    internal const string BINPREFIX = "0b";
    private const int FLOAT_BIT_SIZE = 32;
    private const int DOUBLE_BIT_SIZE = 32;
    private const int HART_DATE_BIT_SIZE = 24;
    /// <summary>
    /// All methods log through this shared debugger helper, tagged with strComponentName.
    /// </summary>
    internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
    private static string strComponentName = "DTGHelper";
    /// <summary>
    /// LCID 1033 is en-US. HART dates are assembled as "year/month/day" strings and parsed with
    /// this fixed culture, so the user's date order cannot change the result.
    /// </summary>
    private static CultureInfo objTempUsCulture = new CultureInfo(1033);
    /// <summary>
    /// Index 0 is "Jan", so a month number m maps to arrMonths[m - 1].
    /// </summary>
    private static string[] arrMonths = ENG3MONTH.Split(new Char[] {' '});


    #endregion

    #region Constructors

    /// <summary>
    /// Functions simply used by the internal Library.
    /// </summary>
    private DTGHelper() { }

    #endregion

    #region Byte Functions

    /// <summary>
    /// Converts array of byte values to array of int values.
    /// </summary>
    /// <param name="arrBytes">Array of byte values</param>
    /// <returns>Array of int values</returns>
    public static int[] ByteArrToIntArr(byte[] arrBytes)
    {
      // A null input gives an empty array, never null, so callers can always read Length.
      int[] arrResult = new int[0];

      if (arrBytes != null)
      {
        arrResult = new int[arrBytes.Length];
        for (int i = 0; i < arrBytes.Length; i++)
        {
          // Widening byte to int keeps the value in the range 0..255.
          arrResult[i] = arrBytes[i];
        }
      }

      return arrResult;
    }

    /// <summary>
    /// Reads the first 8 elements as a big-endian IEEE double and returns it formatted with the
    /// current culture. It returns an empty string when value is null or shorter than 8.
    /// </summary>
    public static string ByteToDouble(ref int[] value)
    {
      if ((value != null) && (value.Length >= 8))
      {
        // Each int is truncated to its low byte first.
        byte[] intBytes = IntArrToByteArr(value);
        // The telegram is most-significant byte first and BitConverter expects the machine's
        // little-endian order, so the first 8 bytes are reversed. For example 40 09 21 FB 54 44
        // 2D 18 reads back as about 3.14159.
        Array.Reverse(intBytes, 0, 8);
        return (BitConverter.ToDouble(intBytes, 0)).ToString();
      }

      return string.Empty;
    }

    #endregion

    #region BCD Functions

    //http://en.wikipedia.org/wiki/Binary-coded_decimal

    //Converts an Unsigned BCD to a Decimal
    //DOUB   %OC (unsgn) BCD number of (digit_num) digits to DOUBLE
    //       ROUTINE CONDP5

    #region ConvertUIntToDouble
    /// <summary>
    /// Converts an unsigned integer into a double.
    /// </summary>
    public static double ConvertUIntToDouble(uint iInputValue)
    {
      // A uint is never negative, so the first branch never runs and the result is always the
      // plain widened value.
      double iRetVal = 0;

      // Check if data fits into an integer.
      if (iInputValue < 0) iRetVal = TWO_POWER32 + iInputValue;
      else iRetVal = iInputValue;

      return iRetVal;
    }
    #endregion

    #region ConvertDoubleToUInt
    /// <summary>
    /// Converts a double into an unsigned integer.
    /// </summary>
    public static GeneralCodes ConvertDoubleToUInt(double dblInputVal, out uint iOutputVal)
    {
      // The output is 0 whenever the method returns INTGR_RANGE.
      iOutputVal = 0;

      // Check if data fits into an integer.
      if ((dblInputVal < TWO_POWER32) && (dblInputVal >= 0))
      {
        // Values above int.MaxValue are shifted down by 2^32 and reinterpreted unchecked. For
        // example 3000000000 - 4294967296 = -1294967296, which becomes the uint 3000000000.
        if (dblInputVal > MAX_INT32) iOutputVal = unchecked((uint)Convert.ToInt64(dblInputVal - TWO_POWER32));
        else iOutputVal = Convert.ToUInt32(dblInputVal);

        return GeneralCodes.NoError;
      }
      else
      {
        return GeneralCodes.INTGR_RANGE;
      }
    }
    #endregion

    #region ConvertBcdToDouble
    /// <summary>
    /// Decodes packed BCD, one decimal digit per nibble with the lowest nibble as the units. For
    /// example 0x1234 gives 1234.0. A nibble of 0xA or more stops decoding and returns INTGR_RANGE.
    /// Input of 0 or less skips the loop and returns VAL_ERROR1 with output 0.
    /// </summary>
    public static GeneralCodes ConvertBcdToDouble(int intInputValue, out double dblOutputValue)
    {
      dblOutputValue = 0;

      try
      {
        GeneralCodes retVal = GeneralCodes.VAL_ERROR1;
        // This is the place value of the current nibble. It grows by 10 per nibble only while more
        // digits remain.
        int multVal = 1;

        while (intInputValue > 0)
        {
          // Mask BCD-Icon
          byte tmpVal = Convert.ToByte(intInputValue & 0xF);
          if (tmpVal < 0xA)
          {
            // Test if negative
            if (intInputValue < 0)
            {
              // For a negative value, clear the sign bit before shifting so that no sign extension
              // happens, then put the old sign bit back in as bit 27. The while condition stops
              // the loop on negative input, so this branch is never reached.
              intInputValue = ((intInputValue & 0x7FFFFFFF) >> 4) | (1 << 27);
            }
            else
            {
              intInputValue = intInputValue >> 4;
            }
            // Digits are added from the low nibble upward, so after 0x1234 has been read the sum
            // is 4 + 30 + 200 + 1000.
            dblOutputValue += multVal * tmpVal;

            // NoError is set only when the last nonzero nibble has been used, that is, after a
            // complete decode.
            if (intInputValue > 0) multVal *= 10;
            else retVal = GeneralCodes.NoError;
          }
          else
          {
            // Mask ungültig - Data Error
            intInputValue = 0;
            // Setting the input to 0 ends the loop. Digits decoded before the bad nibble stay in
            // dblOutputValue.
            retVal = GeneralCodes.INTGR_RANGE;
          }
        }

        return retVal;
      }
      catch (ArgumentException argex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argex.Message + "\n" + argex.Source);
        return GeneralCodes.INTGR_RANGE;
      }
      catch (FormatException formatex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatex.Message + "\n" + formatex.Source);
        return GeneralCodes.INTGR_RANGE;
      }
      catch (OverflowException overex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overex.Message + "\n" + overex.Source);
        return GeneralCodes.INTGR_RANGE;
      }
    }
    #endregion

    #region ConvertBcdToUInt
    /// <summary>
    /// Converts an Unsigned BCD to an uint.
    /// </summary>
    public static GeneralCodes ConvertBcdToUInt(uint iInputValue, out uint iOutputValue)
    {
      // The output is 0 on a range error. The upper bound 0x99999999 is the largest eight-digit
      // BCD pattern.
      iOutputValue = 0;

      if ((iInputValue < 0) || (iInputValue > 0x99999999))
      {
        return GeneralCodes.BCD_RANGE;
      }

      // Each decimal digit takes the next nibble, so the multiplier grows by 16 per digit.
      uint iMultVal = 1;

      while (iInputValue != 0)
      {
        uint iTmpVal = (iInputValue % 10) * iMultVal;
        iInputValue = iInputValue / 10;

        // Update the return value.
        iOutputValue += iTmpVal;

        //We have to move a BCD pos.
        iMultVal *= 16;
      }

      return GeneralCodes.NoError;
    }
    #endregion

    #region ConvertDoubleToBcd
    /// <summary>
    /// Encodes a non-negative value of at most 99,999,999 (0x5F5E0FF) as packed BCD, one nibble per
    /// decimal digit. For example 1234 gives 0x1234. The value is rounded to an int first with
    /// Convert.ToInt32.
    /// </summary>
    public static GeneralCodes ConvertDoubleToBcd(double dblInputValue, out int iOutoutValue)
    {
      GeneralCodes retVal = GeneralCodes.VAL_ERROR1;
      int iMultVal = 1;

      // The output stays 0 on a range error or an exception.
      iOutoutValue = 0;

      try
      {
        // This conversion runs before the range check, so inputs beyond the int range throw
        // OverflowException and return INTGR_RANGE, not BCD_RANGE.
        int iTempVal = Convert.ToInt32(dblInputValue);

        if ((dblInputValue >= 0) && (dblInputValue <= 0x5F5E0FF))
        {
          while (iTempVal > 0)
          {
            // Get the next bcd digit.
            double dblRet = Convert.ToDouble(iTempVal % 10) * iMultVal;
            iTempVal = iTempVal / 10;

            // This branch covers a digit product above int.MaxValue. Within the 8-digit limit the
            // largest product is 9 * 16^7 (about 2.4e9), which exceeds int.MaxValue, so a top
            // digit of 8 or 9 lands here. That digit is folded in by a bitwise OR after
            // subtracting 2^32.
            if (dblRet > MAX_INT32)
            {
              iMultVal = (int)(dblRet - (Math.Pow(2, 32)));
              iOutoutValue = iOutoutValue | iMultVal;
            }
            else
            {
              iOutoutValue += (int)dblRet;
              // Each decimal digit occupies the next nibble, so the place value grows by 16.
              iMultVal *= 16;
            }
          }
          retVal = GeneralCodes.NoError;
        }
        else
        {
          retVal = GeneralCodes.BCD_RANGE;
        }

        return retVal;
      }
      catch (ArgumentException argex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argex.Message + "\n" + argex.Source);
        return GeneralCodes.INTGR_RANGE;
      }
      catch (FormatException formatex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatex.Message + "\n" + formatex.Source);
        return GeneralCodes.INTGR_RANGE;
      }
      catch (OverflowException overex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overex.Message + "\n" + overex.Source);
        return GeneralCodes.INTGR_RANGE;
      }
    }
    #endregion

    #region ConvertUIntToBcd
    /// <summary>
    /// Converts an unsigned Data value to BCD
    /// </summary>
    public static GeneralCodes ConvertUIntToBcd(uint iInputValue, out uint iOutputValue)
    {
      // Reads iInputValue as packed BCD (nibble digits) and builds the decimal number. For example
      // 0x1234 gives 1234.
      uint iMultVal = 1;
      uint iTmpVal = 0;
      iOutputValue = 0;

      // The range test uses the largest packed value of 8 digits, 0x99999999.
      if ((iInputValue < 0) || (iInputValue > 0x99999999))
      {
        return GeneralCodes.BCD_RANGE;
      }

      while (iInputValue != 0)
      {

        iTmpVal = iInputValue & 0xF;
        // A nibble of 10 or more stops decoding, but the method still returns NoError with the
        // digits read so far.
        if (iTmpVal < 10)
        {
          // Move to the next nibble.
          iInputValue = iInputValue / 16;
          iOutputValue = iOutputValue + (iMultVal * iTmpVal);

          if (iInputValue != 0) iMultVal *= 10;
          else break;

        }
        else
        {
          //There was a Val Error 8891
          break;
        }
      }

      // NoError is returned even when decoding stopped early at an invalid nibble.
      return GeneralCodes.NoError;
    }
    #endregion

    #endregion

    #region String-Convert Functions

    #region ConvertStringToLong

    /// <summary>
    /// Parses decimal in the current thread culture first. If that fails, it tries "0x" hex or "0b"
    /// binary (at most 32 digits after the prefix). It returns ARGUMENT without changing
    /// iOutputValue if nothing matches. Null input throws ArgumentNullException at Trim, and that
    /// is caught.
    /// </summary>
    public static GeneralCodes ConvertStringToLong(string sInputValue, ref int iOutputValue)
    {
      GeneralCodes retVal = GeneralCodes.ARGUMENT;

      try
      {
        int iRetVal;

        //First try to Catch decimal input
        if (Int32.TryParse(sInputValue, NumberStyles.Any, System.Threading.Thread.CurrentThread.CurrentCulture, out iRetVal) == true)
        {
          iOutputValue = iRetVal;
          retVal = GeneralCodes.NoError;
        }
        else
        {
          // Trimming happens only after the decimal attempt, which has already allowed white
          // space.
          sInputValue = sInputValue.Trim();

          iRetVal = sInputValue.IndexOf('\0');
          // Text is cut at the first embedded NUL, so C-style terminated buffers parse. A NUL at
          // index 0 is kept, and the later parse fails.
          if (iRetVal > 0)
            sInputValue = sInputValue.Substring(0, iRetVal);

          // A prefix alone, such as "0x", is too short and falls through to ARGUMENT.
          if (sInputValue.Length > 2)
          {
            //Check for hex format
            iRetVal = sInputValue.IndexOf(HEXPREFIX);
            if (iRetVal == 0)
            {
              sInputValue = sInputValue.Remove(0, 2);
              // HexNumber accepts no sign or prefix, so the "0x" has to be removed first. Hex
              // input up to 8 digits fills all 32 bits, so "0xFFFFFFFF" gives -1.
              if (Int32.TryParse(sInputValue, NumberStyles.HexNumber, System.Threading.Thread.CurrentThread.CurrentCulture, out iRetVal) == true)
              {
                iOutputValue = iRetVal;
                retVal = GeneralCodes.NoError;
              }
            }
            else
            {
              //Check for binary format
              iRetVal = sInputValue.IndexOf(BINPREFIX);
              if (iRetVal == 0)
              {
                // 34 = 2 prefix characters + 32 binary digits. Anything longer is rejected without
                // trying to parse.
                if (sInputValue.Length < 34)
                {
                  try
                  {
                    sInputValue = sInputValue.Remove(0, 2);
                    // Convert.ToInt32 with base 2 accepts all 32 bits, so a leading 1 among 32
                    // digits yields a negative value.
                    iRetVal = Convert.ToInt32(sInputValue, 2);
                    iOutputValue = iRetVal;
                    retVal = GeneralCodes.NoError;
                  }
                  catch (Exception)
                  {
                    // This covers invalid binary digits or an empty digit string. The exception is
                    // not logged.
                    retVal = GeneralCodes.ARGUMENT;
                  }
                }
              }
            }
          }
        }

        return retVal;
      }
      catch (ArgumentNullException argNullEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argNullEx.Message + "\n" + argNullEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (OverflowException overFlowEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overFlowEx.Message + "\n" + overFlowEx.Source);
        return GeneralCodes.ARGUMENT;
      }

    }


    /// <summary>
    /// Same rules as the overload above, but decimal and hex parsing use objCulture. A null
    /// objCulture throws NullReferenceException, which none of the catches handle.
    /// </summary>
    public static GeneralCodes ConvertStringToLong(string sInputValue, System.Globalization.CultureInfo objCulture, 
                                                   ref int iOutputValue)
    {
      GeneralCodes retVal = GeneralCodes.ARGUMENT;

      try
      {
        int iRetVal;

        //First try to Catch decimal input
        if (Int32.TryParse(sInputValue, NumberStyles.Any, objCulture.NumberFormat, out iRetVal) == true)
        {
          iOutputValue = iRetVal;
          retVal = GeneralCodes.NoError;
        }
        else
        {
          // Trimming happens only after the decimal attempt, which has already allowed white
          // space.
          sInputValue = sInputValue.Trim();

          iRetVal = sInputValue.IndexOf('\0');
          // Text is cut at the first embedded NUL. A NUL at index 0 is kept.
          if (iRetVal > 0)
            sInputValue = sInputValue.Substring(0, iRetVal);

          // A prefix alone is too short and falls through to ARGUMENT.
          if (sInputValue.Length > 2)
          {
            //Check for hex format
            iRetVal = sInputValue.IndexOf(HEXPREFIX);
            if (iRetVal == 0)
            {
              sInputValue = sInputValue.Remove(0, 2);
              if (Int32.TryParse(sInputValue, NumberStyles.HexNumber, objCulture.NumberFormat, out iRetVal) == true)
              {
                iOutputValue = iRetVal;
                retVal = GeneralCodes.NoError;
              }
            }
            else
            {
              //Check for binary format
              iRetVal = sInputValue.IndexOf(BINPREFIX);
              if (iRetVal == 0)
              {
                // 2 prefix characters + up to 32 binary digits.
                if (sInputValue.Length < 34)
                {
                  try
                  {
                    sInputValue = sInputValue.Remove(0, 2);
                    iRetVal = Convert.ToInt32(sInputValue, 2);
                    iOutputValue = iRetVal;
                    retVal = GeneralCodes.NoError;
                  }
                  catch (Exception)
                  {
                    retVal = GeneralCodes.ARGUMENT;
                  }
                }
              }
            }
          }
        }

        return retVal;
      }
      catch (ArgumentNullException argNullEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argNullEx.Message + "\n" + argNullEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (OverflowException overFlowEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overFlowEx.Message + "\n" + overFlowEx.Source);
        return GeneralCodes.ARGUMENT;
      }

    }


    #endregion

    /// <summary>
    /// Unsigned counterpart of ConvertStringToLong. Decimal parsing rejects negative values, and
    /// hex or binary input covers 0..0xFFFFFFFF. iOutputValue is unchanged on failure.
    /// </summary>
    public static GeneralCodes ConvertStringToUint(string sInputValue, System.Globalization.CultureInfo objCulture, ref uint iOutputValue)
    {
      GeneralCodes retVal = GeneralCodes.ARGUMENT;

      try
      {
        uint iRetVal = 0;
        int iIndex = 0;
        uint iResult = 0;
        int binPos = 0;

        if (uint.TryParse(sInputValue, NumberStyles.Any, objCulture.NumberFormat, out iRetVal))
        {
          iOutputValue = iRetVal;
          retVal = GeneralCodes.NoError;
        }
        else
        {
          // Trimming happens only after the decimal attempt, which has already allowed white
          // space.
          sInputValue = sInputValue.Trim();

          iIndex = sInputValue.IndexOf('\0');
          // Text is cut at the first embedded NUL. A NUL at index 0 is kept.
          if (iIndex > 0)
            sInputValue = sInputValue.Substring(0, iIndex);

          // A prefix alone is too short and falls through to ARGUMENT.
          if (sInputValue.Length > 2)
          {
            //Check for hex format
            iIndex = sInputValue.IndexOf(HEXPREFIX);
            if (iIndex == 0)
            {
              sInputValue = sInputValue.Remove(0, 2);
              if (uint.TryParse(sInputValue, NumberStyles.HexNumber, objCulture.NumberFormat, out iResult))
              {
                iOutputValue = iResult;
                retVal = GeneralCodes.NoError;
              }
            }
            else
            {
              //Check for binary format
              binPos = sInputValue.IndexOf(BINPREFIX);
              if (binPos == 0)
              {
                // 2 prefix characters + up to 32 binary digits.
                if (sInputValue.Length < 34)
                {
                  try
                  {
                    sInputValue = sInputValue.Remove(0, 2);
                    // Convert.ToUInt32 with base 2 throws on more than 32 digits or on characters
                    // other than 0 and 1. That case is caught below.
                    iRetVal = Convert.ToUInt32(sInputValue, 2);
                    iOutputValue = iRetVal;
                    retVal = GeneralCodes.NoError;
                  }
                  catch (Exception)
                  {
                    retVal = GeneralCodes.ARGUMENT;
                  }
                }
              }
            }
          }
        }

        return retVal;
      }
      catch (ArgumentNullException argNullEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argNullEx.Message + "\n" + argNullEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (OverflowException overFlowEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overFlowEx.Message + "\n" + overFlowEx.Source);
        return GeneralCodes.ARGUMENT;
      }
    }

    #region ConvertAsciiToStringIntern
    /// <summary>
    /// Input: \04f10\00a7\5c00
    /// </summary>
    public static GeneralCodes ConvertAsciiToStringIntern(string sInput, ref string sOutput)
    {
      // Decodes escaped text. "\\" becomes one backslash, and "\" followed by exactly 4 hex digits
      // becomes that UTF-16 code unit. For example "A\00a3" gives "A£". sOutput is written only on
      // success.
      try
      {
        int iPos = 0;

        GeneralCodes returnCode = GeneralCodes.NoError;

        string sTargetTemp = string.Empty;

        do
        {
          //find first '\' at or behind iPos
          int jPos = sInput.IndexOf('\\', iPos);

          //if '\' was found then scan follwing 4 chars
          if (jPos >= 0)
          {
            // Copy the literal text between the previous position and this backslash.
            sTargetTemp += sInput.Substring(iPos, jPos - iPos);

            // Substring throws ArgumentOutOfRangeException when the backslash is the last
            // character, and that returns ARGUMENT.
            if (0 == string.Compare(@"\", sInput.Substring(jPos + 1, 1)))
            {
              // Skip both characters of the "\\" pair.
              iPos = jPos + 2; // two character behind '\'
              sTargetTemp += @"\";
            }
            else
            {
              //Convert the 4 following characters from hex to integer
              int intValue = Convert.ToInt32("1" + sInput.Substring(jPos + 1, 4), 16);

              // Check if the value fits into a UTF-16 char without losing information
              if ((intValue & 0x10000) > 0)
              {
                // A (valid) utf16 value like £ (0x00a3)
                intValue = (intValue & 0xFFFF);
                // ConvertFromUtf32 throws ArgumentException for surrogate code points
                // (D800..DFFF). That returns VAL_ERROR1.
                sTargetTemp += Char.ConvertFromUtf32(intValue);
                // Skip the backslash and the 4 hex digits.
                iPos = jPos + 5; // five character behind '\'
              }
              else
              {
                //The '\' was unpaired, finish scan
                iPos = 1 + sInput.Length;
                // Pushing iPos past the end stops the loop. The error code keeps sOutput
                // unchanged.
                returnCode = GeneralCodes.VAL_ERROR1;
              }
            }
          }
          else
          {
            // No more escapes, so the rest of the input is copied as it is.
            sTargetTemp += sInput.Substring(iPos);
            // Setting iPos past the end stops the loop.
            iPos = 1 + sInput.Length;
          }
        } while (iPos <= sInput.Length);

        if (returnCode == GeneralCodes.NoError)
          sOutput = sTargetTemp;

        // A null sInput throws NullReferenceException at IndexOf. That exception is not caught.
        return returnCode;
      }
      catch (ArgumentNullException argNullEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argNullEx.Message + "\n" + argNullEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (OverflowException overFlowEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overFlowEx.Message + "\n" + overFlowEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
    }
    #endregion

    #region ConvertAsciiToOctetsIntern

    /// <summary>
    /// Input: \04f10\00a710\00ab2C\10
    /// </summary>
    public static GeneralCodes ConvertAsciiToOctetsIntern(string sInput, ref byte[] bytAr)
    {
      // Byte-wide counterpart of ConvertAsciiToStringIntern. "\\" becomes a backslash and "\"
      // followed by 2 hex digits becomes one byte, so "A\0d" gives 0x41 0x0D. bytAr is replaced
      // only on success.
      try
      {
        int iPos = 0;

        GeneralCodes returnCode = GeneralCodes.NoError;

        string sTarget = string.Empty;

        do
        {
          int jPos = sInput.IndexOf('\\', iPos);

          if (jPos >= 0)
          {
            // Copy the literal text between the previous position and this backslash.
            sTarget += sInput.Substring(iPos, jPos - iPos);

            // A trailing lone backslash throws here, and that returns ARGUMENT.
            if (0 == string.Compare(@"\", sInput.Substring(jPos + 1, 1)))
            {
              // Skip both characters of the "\\" pair.
              iPos = jPos + 2;
              sTarget += @"\";
            }
            else
            {
              //Convert the 2 following characters from hex to integer
              int intValue = Convert.ToInt32("1" + sInput.Substring(jPos + 1, 2), 16);

              // Check if the value fits into a byte without information loss
              if ((intValue & 256) > 0)
              {
                // Keep the low 8 bits, which are the byte value given by the two hex digits.
                intValue = (intValue & 255);
                sTarget += Char.ConvertFromUtf32(intValue);
                // Skip the backslash and the 2 hex digits.
                iPos = jPos + 3;
              }
              else
              {
                //The '\' was unpaired, finish scan
                iPos = 1 + sInput.Length;
                returnCode = GeneralCodes.VAL_ERROR1;
              }
            }
          }
          else
          {
            // No more escapes, so the rest of the input is copied as it is.
            sTarget += sInput.Substring(iPos);
            // Setting iPos past the end stops the loop.
            iPos = 1 + sInput.Length;
          }
        } while (iPos <= sInput.Length);

        if (returnCode == GeneralCodes.NoError)
        {
          // One byte per char. Literal characters above 0xFF are truncated to their low 8 bits.
          bytAr = new byte[sTarget.Length];

          int k = 0;
          foreach (Char z in sTarget)
          {
            // ConvertToUtf32 throws ArgumentException on a lone surrogate char, and that returns
            // VAL_ERROR1.
            bytAr[k++] = (byte)Char.ConvertToUtf32(z.ToString(), 0);
          }

          return returnCode;
        }
        return returnCode;
      }
      catch (ArgumentNullException argNullEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argNullEx.Message + "\n" + argNullEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (OverflowException overFlowEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, overFlowEx.Message + "\n" + overFlowEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
    }
    #endregion

    #region ConvertStringToAsciiIntern
    /// <summary>
    /// Escapes text for display. Printable ASCII 0x20..0x7E passes through, a backslash is doubled,
    /// and any other char becomes "\" + 4 lowercase hex digits. For example "£" becomes "\00a3".
    /// The output reverses through ConvertAsciiToStringIntern.
    /// </summary>
    public static GeneralCodes ConvertStringToAsciiIntern(string sInput, ref string sOutput)
    {
      // A null input returns NoError and leaves sOutput as it was.
      if (sInput == null)
        return GeneralCodes.NoError;

      sOutput = string.Empty;

      int backSlashAsInt = Char.ConvertToUtf32(@"\", 0);

      char[] charArr = sInput.ToCharArray();

      foreach (char ch in charArr)
      {
        // ConvertToUtf32 on a single char throws ArgumentException for a lone surrogate, and this
        // method does not catch it.
        int intValue = Char.ConvertToUtf32(ch.ToString(), 0);
        if ((0x20 > intValue) || (0x7E < intValue))
        {
          // Pad to at least 4 digits and keep the last 4. For example 0xA gives "000a", which
          // becomes "\000a".
          string hexString = "000" + intValue.ToString("x");
          sOutput += @"\" + hexString.Substring(hexString.Length - 4);
        }
        else if (intValue == backSlashAsInt)
        {
          sOutput += @"\\";
        }
        else
        {
          sOutput += ch.ToString();
        }
      }

      return GeneralCodes.NoError;
    }
    #endregion

    #region ConvertOctetsToAsciiIntern
    /// <summary>
    /// Escapes bytes the same way as ConvertStringToAsciiIntern, but with 2 hex digits. For example
    /// 0x0D becomes "\0d". The output reverses through ConvertAsciiToOctetsIntern.
    /// </summary>
    public static GeneralCodes ConvertOctetsToAsciiIntern(byte[] bytArrValue, ref string sOutput)
    {
      try
      {
        // sOutput is cleared before the loop, so a caught exception leaves partial or empty text.
        sOutput = string.Empty;

        int backSlashAsInt = Char.ConvertToUtf32(@"\", 0);

        // A null bytArrValue throws NullReferenceException at the foreach, and that is not caught.
        foreach (byte b in bytArrValue)
        {
          if (0x20 > b || 0x7E < b)
            sOutput += (@"\" + ((16 > b) ? "0" : string.Empty) + b.ToString("x"));
          else if (b == backSlashAsInt)
            sOutput += @"\\";
          else
            sOutput += Char.ConvertFromUtf32(b);
        }
      }
      catch (ArgumentNullException argNullEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argNullEx.Message + "\n" + argNullEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.ARGUMENT;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return GeneralCodes.ARGUMENT;
      }

      return GeneralCodes.NoError;
    }
    #endregion

    #endregion

    #region Bit Copy Functions
    /// <summary>
    /// Copies a bit field with arbitrary alignment of the first bit.
    /// </summary>
    /// <param name="iArrSource">%Zahlenarray, aus dem der Bitausschnitt kopiert wird</param>
    /// <param name="iBitLen">die Anzahl zu kopierender Bits aus dem Bytearray</param>
    /// <param name="iArrDestination">%Zahlenarray, in das der Bitausschnitt kopiert wird, auf keinen Fall NULL übergeben!!!</param>
    /// <param name="iSourceBitOffset">der Offset des ersten zu kopierenden Bits aus dem Quell-Array heraus</param>
    /// <param name="idestinationBitOffset">der Offset des ersten zu kopierenden Bits im Ziel-Array</param>
    public static GeneralCodes BitsCopy(int[] iArrSource, int iBitLen, ref int[] iArrDestination, int iSourceBitOffset, int idestinationBitOffset)
    {
      // Only the source is checked here. A null destination throws NullReferenceException, which
      // is not caught.
      if (iArrSource == null) return GeneralCodes.VAL_ERROR1;

      try
      {
        //Calculate Pos of first bytes
        int i = (iSourceBitOffset / 8) + iArrSource.GetLowerBound(0);
        // GetLowerBound handles arrays whose lower bound is not zero. Normal C# arrays return 0.
        int j = (idestinationBitOffset / 8) + iArrDestination.GetLowerBound(0);

        // Shift first byte of source into first byte of iDestination data
        int iShiftFactor = (int)Math.Pow(2, (8 + (idestinationBitOffset & 7) - (iSourceBitOffset & 7)));
        int iMask = iSourceBitOffset & 7;
        // Clear the source bits below the start offset. For example offset 3 gives the mask 0xF8.
        int intByteMask = 0xFF - (int)(Math.Pow(2, iMask) - 1);
        // Elements are treated as bytes. Values above 255 carry into the higher bits of intTemp.
        int intTemp = (iArrSource[i] & intByteMask) * iShiftFactor;
        iMask = idestinationBitOffset & 7;
        // Keep the destination bits below the start offset unchanged. For example offset 2 gives
        // the mask 0x03.
        intByteMask = (int)Math.Pow(2, iMask) - 1;
        // The kept destination bits sit one byte above the shifted source bits. Each later
        // division by 256 brings the current output byte into bits 0..7.
        intTemp = intTemp | ((iArrDestination[j] & intByteMask) * 256);
        i++;
        // Full bytes are written only when the field crosses the first destination byte boundary.
        // A field inside one byte goes straight to the final masked write below.
        if ((iBitLen + (idestinationBitOffset & 7)) > 7)
        {
          // End is far away, continue with shifting of bits
          int len_rest = iBitLen + (iSourceBitOffset & 7) - 9;
          if (len_rest >= 0)
          {
            for (iMask = 0; iMask <= len_rest; iMask += 8)
            {
              // Drop the byte that was just written and bring in the next shifted source byte
              // above it.
              intTemp = (intTemp / 256) | (iArrSource[i] * iShiftFactor);
              // Whole destination bytes are overwritten. Only the first and last bytes are masked.
              iArrDestination[j] = (intTemp & 255);
              i++;
              j++;
            }
          }
          else
          {
            // End is within this byte of the source, put last byte in
            intTemp = intTemp / 256;
            iArrDestination[j] = intTemp & 255;
            j++;
            i++;
          }
        }
        // Handles the last partial destination byte. The bits above the field's end are kept from
        // the old destination value.
        if ((j * 8) < (iBitLen + idestinationBitOffset))
        {
          // Last byte not written into the destination. Write it
          intTemp = intTemp / 256;
          // Because & binds more loosely than +, this is (destination offset + length) mod 8. That
          // is the number of valid bits in the last byte, and 0 means the byte is full.
          iMask = idestinationBitOffset + iBitLen & 7;
          intByteMask = (iMask > 0) ? (int)(Math.Pow(2, iMask) - 1) : 255;
          // Reads one more source byte only when the field still has bits in it. This avoids
          // reading past the end.
          if ((i * 8) < (iBitLen + iSourceBitOffset)) intTemp |= iArrSource[i] * iShiftFactor;
          // Clear the field bits first, so the OR below does not mix them with old values.
          iArrDestination[j] = iArrDestination[j] & ~intByteMask;
          iArrDestination[j] = iArrDestination[j] | (intTemp & intByteMask);
        }

        // Exceptions from out-of-range indexes become VAL_ERROR1. The destination may already be
        // partly written by then.
        return GeneralCodes.NoError;
      }
      catch (ArgumentOutOfRangeException argOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argOutOfRangeEx.Message + "\n" + argOutOfRangeEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (IndexOutOfRangeException ioOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, ioOutOfRangeEx.Message + "\n" + ioOutOfRangeEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return GeneralCodes.VAL_ERROR1;
      }
    }
    #endregion

    /// <summary>
    /// Packs text into 6-bit PCA form, 4 characters per 3 bytes. Only characters 0x20..0x5F are
    /// allowed, and any other character gives an empty array. The result has ceil(length * 6 / 8)
    /// bytes, so 4 characters give 3 bytes.
    /// </summary>
    public static byte[] ConvertStringToPCA(string sData)
    {
      try
      {
        // The 3 extra bytes hold the space padding, so the last group of 4 is always complete.
        // Packing writes over the front of this same buffer.
        byte[] data = new byte[sData.Length + 3];

        // String does not need to be multiple of 4!
        string str = sData + "   ";

        int i = 0;

        // Convert the 6 Least Significant Bits of the characters into a buffer
        for (i = 0; i < str.Length; i++)
        {
          char c = Convert.ToChar(str[i]);

          // One invalid character rejects the whole string.
          if ((c < 0x20) || (c > 0x5F))
            return new byte[0];

          data[i] = Convert.ToByte(c);
        }

        // Decode PCA-Buffer
        int X = 0;
        int J = 0;
        int iBuf = 0;

        // Convert PCAII-encoded-buffer into bytes 2,...,6
        while ((J + 3) < data.Length)
        {
          // Each pass takes 6 bits from each of 4 characters (24 bits) and writes 3 bytes. X
          // always stays behind J, so packing in place does not overwrite characters that have not
          // been read yet.
          iBuf = (data[J + 1] & 0x30) / 16;
          data[X] = Convert.ToByte(((data[J] & 0x3F) * 4) + iBuf);
          iBuf = (data[J + 2] & 0x3C) / 4;
          data[X + 1] = Convert.ToByte(((data[J + 1] & 0x0F) * 16) + iBuf);
          data[X + 2] = Convert.ToByte(((data[J + 2] & 0x03) * 64) + (data[J + 3] & 0x3F));
          X = X + 3;
          J = J + 4;
        }

        // Skip bytes 5 and 6, calc number of packed bytes (without the last one)
        X = 0;
        // ceil(bits / 8). For example 5 characters give 30 bits, which makes 4 bytes.
        iBuf = ((sData.Length * 6) + 7) / 8;
        byte[] pca = new byte[iBuf - 1 + 1];
        for (i = 0; i < pca.Length; i++)
        {
          pca[i] = data[i];
        }

        return pca;
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return new byte[0];
      }
      catch (FormatException formatEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, formatEx.Message + "\n" + formatEx.Source);
        return new byte[0];
      }
      catch (OverflowException ovrEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, ovrEx.Message + "\n" + ovrEx.Source);
        return new byte[0];
      }
    }

    /// <summary>
    /// Converts array of int values to array of byte values
    /// </summary>
    /// <param name="arrIArray">Array of int values</param>
    /// <returns>Array of byte values</returns>
    public static byte[] IntArrToByteArr(int[] arrIArray)
    {
      // A null input gives an empty array, never null.
      byte[] arrResult = new byte[0];

      if (arrIArray != null)
      {
        arrResult = new byte[arrIArray.Length];
        for (int i = 0; i < arrIArray.Length; i++)
        {
          // Only the low 8 bits are kept. For example 256 becomes 0 and -1 becomes 255.
          arrResult[i] = (byte)arrIArray[i];
        }
      }

      return arrResult;
    }

    #region Conversion of Fundamental Data Types

    #region DoubleToFromTel
    /// <summary>
    /// Extracts the Double value from a bit streem (integer array).
    /// </summary>
    /// <param name="doubleValue">Double value from the bit streem.</param>
    /// <param name="bLH">Indicates that the TEL is LH.</param>
    /// <param name="iArrTel">Bit streem (integer array).</param>
    /// <param name="iTelBitPos">Bit position inside the bit streem.</param>
    /// <returns>GeneralCodes - general return value.</returns>
    public static GeneralCodes DoubleFromTel(ref double doubleValue, bool bLH, ref int[] iArrTel, int iTelBitPos)
    {
      // Reads 8 bytes starting at the byte that holds iTelBitPos. The bit offset inside that byte
      // and bLH are not used, and the bytes are read in machine order.
      long lVal = 0;
      GeneralCodes retVal = GeneralCodes.NoError;

      int offset = iTelBitPos / 8;
      int[] arrIntBytes = new int[8];
      int iBytesPos = 0;

      // All 8 bytes must be inside the telegram, otherwise VAL_ERROR1 is returned and doubleValue
      // is left unchanged.
      if ((iArrTel.Length - 1) >= (offset + 7))
      {
        for (int iTelPos = offset; iTelPos < (offset + 8); iTelPos++)
        {
          if ((iTelPos <= (iArrTel.Length - 1)) && (iBytesPos <= (arrIntBytes.Length - 1)))
            arrIntBytes[iBytesPos] = iArrTel[iTelPos];
          else
            return GeneralCodes.VAL_ERROR1;
          iBytesPos++;
        }

        byte[] bytArrValue = IntArrToByteArr(arrIntBytes);
        doubleValue = BitConverter.ToDouble(bytArrValue, 0);
      }
      else
      {
        return GeneralCodes.VAL_ERROR1;
      }

      return retVal;
    }

    #endregion

    /// <summary>
    /// Converts array of byte values to string value.
    /// This function supports conversion of max 8  bytes array to be converted.
    /// It is used internally to get actual value (string) based on the values (bits) from the response.
    /// </summary>
    /// <param name="strResponse"></param>
    /// <returns></returns>
    private string GetValueFromResponse(string strResponse)
    {
      try
      {
        // ASCII encoding turns non-ASCII characters into '?'.
        byte[] tmpResponse = StringToByteArray(strResponse);

        // Up to 4 bytes is treated as an int, up to 8 as a double, and anything longer as ASCII
        // text. BitConverter throws if there are fewer than 4 or 8 bytes, and that gives an empty
        // string.
        if (tmpResponse.Length > 8)
          return Encoding.ASCII.GetString(tmpResponse);
        else if (tmpResponse.Length <= 4)
          return BitConverter.ToInt32(tmpResponse, 0).ToString();
        else if (tmpResponse.Length <= 8)
          return BitConverter.ToDouble(tmpResponse, 0).ToString();
        else
          return string.Empty;
      }
      catch (Exception ex)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, ex.Message + "\n" + ex.StackTrace);
        return string.Empty;
      }
    }

    /// <summary>
    /// Converts string to array of byte values using the ASCII encoding.
    /// </summary>
    /// <param name="str">string to be converted</param>
    /// <returns>byte array</returns>
    public static byte[] StringToByteArray(String str)
    {
      // Characters outside 7-bit ASCII become '?'. A null str throws ArgumentNullException.
      ASCIIEncoding encoding = new ASCIIEncoding();
      return encoding.GetBytes(str);
    }

    #region StringFromToTel
    /// <summary>
    /// Converts a Tel Telegram into a ANSI String with arbitrary bit alignment.
    /// </summary>
    /// <param name="sValue">Converted String</param>
    /// <param name="iBitLenChars">Length of the converted string in bits</param>
    /// <param name="iArrTel">Tel-Array to be converted</param>
    /// <param name="iTelBitOffset">Offset of the first Bit to be converted</param>
    /// <returns>NoError|SetConvLenErr|SetConvErr|Bitcopy errors</returns>
    public static GeneralCodes StringFromTel(ref string sValue, int iBitLenChars, ref int[] iArrTel, int iTelBitOffset)
    {
      //Number of characters of the string (one per started byte)
      int[] intArrTemp = new int[((iBitLenChars + 7) / 8)];
      //Copy the bit field into the temporary field
      GeneralCodes retVal = BitsCopy(iArrTel, iBitLenChars, ref intArrTemp, iTelBitOffset, 0);

      //Does BitCopy Succeed?
      if (GeneralCodes.NoError == retVal)
      {
        StringBuilder strBuffer = new StringBuilder();
        foreach (int i in intArrTemp)
        {
          // Each byte becomes a char in the range 0..255, in Latin-1 order. No encoding is
          // applied.
          strBuffer.Append((char)i);
        }
        sValue = strBuffer.ToString();
      }

      return retVal;
    }


    /// <summary>
    /// Converts a ANSI string into a ELI Telegram with arbitrary bit alignment.
    /// </summary>
    /// <param name="sValue">Source String to be converted</param>
    /// <param name="iArrTel">Converted Telegram array</param>
    /// <param name="iTelBitOffset">Offset of the first Bit to be converted</param>
    /// <returns>GeneralCodes</returns>
    public static GeneralCodes StringToTel(string sValue, ref int[] iArrTel, int iTelBitOffset)
    {
      // Writes 8 bits per character at iTelBitOffset. Only the low byte of each char is kept. A
      // null sValue throws NullReferenceException, which is not caught here.
      GeneralCodes retVal = GeneralCodes.VAL_ERROR1;

      try
      {
        int[] intArrTemp = new int[sValue.Length];
        int i = 0;
        foreach (char ch in sValue)
        {
          intArrTemp[i++] = (int)ch;
        }

        // The length is given in bits, so the destination must hold iTelBitOffset + 8 * Length
        // bits.
        retVal = DTGHelper.BitsCopy(intArrTemp, (sValue.Length * 8), ref iArrTel, 0, iTelBitOffset);
      }
      catch (IndexOutOfRangeException ioOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, ioOutOfRangeEx.Message + "\n" + ioOutOfRangeEx.StackTrace);
        return GeneralCodes.VAL_ERROR1;
      }
      catch (InvalidCastException icastEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, icastEx.Message + "\n" + icastEx.StackTrace);
        return GeneralCodes.VAL_ERROR1;
      }

      return retVal;
    }

    #endregion

    #region StringToLong
    /// <summary>
    /// Converts a string into a Long;
    /// The following string formats are allowed 
    /// "123"       integer in decimal format 
    /// "0x05c"     integer in hexadecimal format 
    /// "0b00110"   integer in binary format 
    /// </summary>
    /// <param name="sVal">%</param>
    /// <param name="lRet">%</param>
    public static GeneralCodes StringToLong(string sVal, ref int lRet)
    {
      //declarations
      GeneralCodes retVal = GeneralCodes.ARGUMENT;
      // iNullChar is reused as a character index for the NUL, the prefix and the binary digit
      // position.
      int iNullChar = 0;
      byte bytZBB = 0;
      bool bNegative = false;

      // Empty or null input gives VAL_ERROR1, unlike ConvertStringToLong, which returns ARGUMENT.
      if (string.IsNullOrEmpty(sVal)) return GeneralCodes.VAL_ERROR1;

      try
      {
        retVal = GeneralCodes.ARGUMENT;
        // This uses the current culture with NumberStyles.Integer, so unlike ConvertStringToLong,
        // group separators are rejected here.
        if (Int32.TryParse(sVal, out lRet) == true)
        {
          retVal = GeneralCodes.NoError;
        }
        else
        {
          sVal = sVal.Trim();
          //Delete Null Character and null-terminated string
          iNullChar = sVal.IndexOf('\0', 0);
          // Text is cut at the first embedded NUL. A NUL at index 0 is kept.
          if (iNullChar > 0)
          {
            sVal = sVal.Substring(0, iNullChar);
          }
          if (sVal.Length > 2)
          {
            //try to find & deal with hexadecimal notation/specifier
            iNullChar = sVal.IndexOf(HEXPREFIX, 0);
            if (iNullChar == 0)
            {
              sVal = sVal.Substring(2);
              if (Int32.TryParse(sVal, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out lRet) == true)
                retVal = GeneralCodes.NoError;
            }
            else
            {
              //try to find & deal with binary notation/specifier
              iNullChar = sVal.IndexOf(BINPREFIX, 0);
              if (iNullChar == 0)
              {
                // The limit of 35 allows "0b" plus up to 33 characters, and the first binary digit
                // must be a single 0 or 1.
                if ((sVal.Length < 35) && (Byte.TryParse(sVal.Substring(2, 1), out bytZBB) == true))
                {
                  // The ArithmeticException thrown here is not one of the caught types, so it goes
                  // to the caller.
                  if (bytZBB > 1)
                  {
                    //Conversion error
                    throw new ArithmeticException("Error byt is greater than 1");
                  }
                  //calculate Bits
                  bNegative = (bytZBB == 1) && (sVal.Length > 33);
                  // The index is 1-based: position 3 is the first digit after "0b", and position 4
                  // skips the sign digit.
                  iNullChar = bNegative ? 4 : 3;
                  lRet = 0;
                  //calculate real value
                  while (iNullChar <= sVal.Length)
                  {
                    bytZBB = Convert.ToByte(sVal.Substring(iNullChar - 1, 1), CultureInfo.CurrentCulture);
                    if (bytZBB > 1)
                    {
                      //Conversion error
                      throw new ArithmeticException("Error byt is greater than 1");
                    }
                    // Shifting left by multiplying by 2 builds the value from the most significant
                    // digit.
                    lRet = (lRet * 2) | bytZBB;
                    iNullChar = iNullChar + 1;
                  }
                  if (bNegative)
                  {
                    // Put back the sign digit that was skipped, as bit 31.
                    lRet = lRet | unchecked((int)0x80000000);
                  }
                  retVal = GeneralCodes.NoError;
                }
              }
            }
          }
        }
      }
      catch (InvalidCastException invCastEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.FATAL, invCastEx.Message + "\t" + invCastEx.Source);
        retVal = GeneralCodes.ARGUMENT;
      }
      catch (NullReferenceException nulRefEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.FATAL, nulRefEx.Message + "\t" + nulRefEx.Source);
        retVal = GeneralCodes.ARGUMENT;
      }
      catch (IndexOutOfRangeException indexOutOfRangeEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.FATAL, indexOutOfRangeEx.Message + "\t" + indexOutOfRangeEx.Source);
        retVal = GeneralCodes.ARGUMENT;
      }

      return retVal;
    }
    #endregion

    #region FncLongToBinString
    /// <summary>
    /// Converts a long value into a binary string;
    /// </summary>
    /// <param name="iVal">%</param>
    /// <returns>a binary string</returns>
    public static string FncLongToBinString(int iVal)
    {
      // Negative values give the 32-bit two's-complement pattern, for example -1 gives 32 ones.
      return Convert.ToString(iVal, 2);
    }
    #endregion

    #region Functions of Fmem
    /// <summary>
    /// Converts float value from octets (byte array) into float value.
    /// </summary>
    /// <param name="sng">Float value to be returned</param>
    /// <param name="bLH">Indicates that the TEL is LH-</param>
    /// <param name="octets">Byte array from which we want to have float value.</param>
    /// <param name="bytPos">Position of the first byte from the byte array to have the float value from.</param>
    /// <returns>GeneralCodes - general return value.</returns>
    public static GeneralCodes FncFloatFromOctets(ref float sng, bool bLH, byte[] octets, int bytPos)
    {
      //## Not used. Would simply call LongFromOctets and do CSng(...)
      return GeneralCodes.NoError;
    }

    /// <summary>
    /// Converts float value into octets (byte array).
    /// </summary>
    /// <param name="sng">Float value to be converted.</param>
    /// <param name="bLH">Indicates that the TEL is LH.</param>
    /// <param name="octets">Byte array to receive the float value.</param>
    /// <param name="bytPos">Position of the first byte to write the float value into.</param>
    /// <returns>GeneralCodes - general return value.</returns>
    public static GeneralCodes FncFloatToOctets(float sng, bool bLH, byte[] octets, int bytPos)
    {
      //## not used. Would simply call LongToOctets and do 'CLng(...)'
      return GeneralCodes.NoError;
    }


    /// <summary>
    /// Converts a big- or little-enean Long Value into a Double Long/Integer value internal with FieldCal
    /// </summary>
    /// <param name="lVal">%</param>
    /// <param name="lBitLen">lBitLen</param>
    /// <param name="bLH">Little- or Big-Enean Flag</param>
    /// <param name="octets">octets</param>
    /// <param name="telBitOffset">telBitOffset</param>
    /// <returns>GeneralCodes - general return value.</returns>
    /// <remarks>Original label "I4Ocs2" in MODULE OCS</remarks>
    public static GeneralCodes LongFromOctets(ref int lVal, byte lBitLen, bool bLH, byte[] octets, int telBitOffset)
    {
      // This method does nothing: lVal is left unchanged and NoError is always returned.
      return GeneralCodes.NoError;
    }

    /// <summary>
    /// Converts a parameter float from a bit field with arbitrary alignment.
    /// </summary>
    /// <param name="fltValue">Value to be converted</param>
    /// <param name="bLH">Big- or little-endian</param>
    /// <param name="iArrTel">Array of the Telegram/Target is always 32</param>
    /// <param name="iTelBitPos">Position in the Telegram</param>
    /// <returns>GeneralCodes.|GeneralCodes.BITCPYERR</returns>
    public static GeneralCodes FloatFromTel(ref float fltValue, bool bLH, ref int[] iArrTel, int iTelBitPos)
    {
      //Declarations
      long lValue = 0;
      // Reads 32 bits as a long and reinterprets its low 4 bytes as an IEEE single. BitConverter
      // works in machine byte order.
      GeneralCodes retVal;

      //Get a long from the bit field
      retVal = LongFromTel(ref lValue, 32, bLH, ref iArrTel, iTelBitPos);

      if (GeneralCodes.NoError == retVal)
      {
        //and interpret it as float
        fltValue = BitConverter.ToSingle(BitConverter.GetBytes(lValue), 0);
      }

      return retVal;
    }

    /// <summary>
    /// Converts a parameter Long from a bit field with arbitrary alignment.
    /// </summary>
    /// <param name="lVal">Value to be converted</param>
    /// <param name="iBitLen">Length of the parameter in bits</param>
    /// <param name="bLH">Big- or little enean</param>
    /// <param name="iArrTel">Array of the Telegram/Target is always 32</param>
    /// <param name="iTelBitOffset">Position in the Telegram</param>
    /// <returns>GeneralCodes</returns>
    public static GeneralCodes LongFromTel(ref long lVal, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
    {
      // The 4 bytes of the result. iBitLen must be 32 or less, or BitsCopy writes past this buffer
      // and returns VAL_ERROR1.
      int[] bytesVal = new int[4]; //#float
      GeneralCodes retVal = GeneralCodes.NoError;

      if (bLH)
      {
        //tel is BIG
        retVal = DTGHelper.BitsCopy(iArrTel, iBitLen, ref bytesVal, iTelBitOffset, 0);
        // With bLH the first telegram byte is the least significant. The top bit of byte 3 is
        // added separately as bit 31.
        lVal = bytesVal[0] | 
               (bytesVal[1] * 256) |
               (bytesVal[2] * 65536) |
               ((bytesVal[3] & 127) * 16777216);

        // Little endian: LSB: LSB first, then increasing, MSB last
        // Value is signed: MSB is the sign bit with respect of the numeric sense of the value
        if ((bytesVal[3] & 128) > 0) lVal = lVal | 0x80000000;
      }
      else
      {
        //tell is little
        lVal = (32 - iBitLen) & -8;
        long byt_index = iBitLen & 7;

        // When the top byte is partly filled, the remaining whole bytes are copied first, one byte
        // further on in both arrays, and then the leading partial byte.
        if ((byt_index > 0) && (byt_index < iBitLen))
        {
          // Not complete most significant byte: copy the least significant part first,
          // then copy the most significant part
          retVal = DTGHelper.BitsCopy(iArrTel, iBitLen - (int)byt_index, ref bytesVal, iTelBitOffset + 8, (int)lVal + 8);
          iBitLen = (int)byt_index;
        }
        retVal = DTGHelper.BitsCopy(iArrTel, iBitLen, ref bytesVal, iTelBitOffset, (int)lVal);
        // In this order byte 0 is the most significant.
        lVal = bytesVal[3] |
               (bytesVal[2] * 256) |
               (bytesVal[1] * 65536) |
               ((bytesVal[0] & 127) * 16777216);

        //sign bit
        if ((bytesVal[0] & 128) > 0) lVal = lVal | 0x80000000;
      }
      return retVal;
    }
    #endregion

    #region Functions of Tmem

    #region LongToTel
    /// <summary>
    /// Writes a parameter from Data long into the  Using Big Enean
    /// </summary>
    /// <param name="iValue">Value to be written into the Tel</param>
    /// <param name="iBitLen">Length of the parameter in bits</param>
    /// <param name="bLH">%</param>
    /// <param name="iArrTel">%Telegram</param>
    /// <param name="iTelBitOffset">Position in the telegram</param>
    /// <returns>GeneralCodes</returns>
    public static GeneralCodes LongToTel(int iValue, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
    {
      // Writes iValue as iBitLen bits at iTelBitOffset. For a negative value, bit 31 carries the
      // sign and the rest is the value masked to 31 bits.
      int[] iArrValue = new int[4];
      GeneralCodes retVal = GeneralCodes.NoError;

      if (bLH)
      {
        //For Bigendian copy from right to left
        //Divide Value in order to get the upper bytes
        if (iValue < 0)
        {
          // This stores the same bit pattern as two's complement. For example -1 gives bytes FF FF
          // FF FF.
          iArrValue[3] = 0x80; // store sign at position with the highest saving bits
          iValue &= 0x7FFFFFFF; // mask out the sign
        }
        // After masking iValue is not negative, so this division gives the top 7 bits.
        iArrValue[3] |= iValue / 16777216;
        iArrValue[2] = (iValue / 65536) & 0xFF;
        iArrValue[1] = (iValue / 256) & 0xFF;
        iArrValue[0] = iValue & 0xFF;
        // With bLH the least significant byte is written first, so the lowest iBitLen bits of the
        // value are written.
        retVal = DTGHelper.BitsCopy(iArrValue, iBitLen, ref iArrTel, 0, iTelBitOffset);
      }
      else
      {
        // Copy from left to right
        // Divide Value in order to get the upper bytes
        if (iValue < 0)
        {
          iArrValue[0] = 0x80; // store sign at position with the lowest saving bits
          iValue &= 0x7FFFFFFF; // mask out the sign
        }
        iArrValue[0] |= (iValue / 16777216);
        iArrValue[1] = (iValue / 65536) & 0xFF;
        iArrValue[2] = (iValue / 256) & 0xFF;
        iArrValue[3] = iValue & 0xFF;

        int iMask = (iBitLen & 7); // iMask contains mask for 1st to be saved partial byte

        // Byte-aligned start in iArrValue of the right-aligned value, as in LongFromTel. For
        // example 12 bits give 16.
        iValue = ((32 - iBitLen) & -8);

        // A partial top byte is handled as in LongFromTel: the whole lower bytes are copied first,
        // then the partial top byte.
        if (iMask > 0 && iMask < iBitLen)
        {
          // most significant byte is not completely to be saved
          // save least significant first, then most significant
          retVal = DTGHelper.BitsCopy(iArrValue, (iBitLen - iMask), ref iArrTel, (iValue + 8), (iTelBitOffset + 8));
          iBitLen = iMask;  // set correct value for last copy
        }
        retVal = DTGHelper.BitsCopy(iArrValue, iBitLen, ref iArrTel, iValue, iTelBitOffset); // copy least significant byte
      }
      return retVal;
    }
    #endregion

    #region DoubleToTel
    /// <summary>
    /// Writes a parameter from Data double into the Tel Using Big Enean
    /// </summary>
    /// <param name="lValue">Value to be converted into</param>
    /// <param name="iBitLen">Length of the parameter in bits</param>
    /// <param name="bLH">Big enean or small enean</param>
    /// <param name="iArrTel">Telegram</param>
    /// <param name="iTelBitOffset">Position in the telegram</param>
    /// <returns>GeneralCodes</returns>
    public static GeneralCodes DoubleToTel(long lValue, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
    {
      // 64-bit counterpart of LongToTel for long values. Despite its name it writes an integer,
      // not IEEE double bits.
      int[] iArrValue = new int[8];
      long iValue = System.Convert.ToInt64(lValue);
      GeneralCodes retVal = GeneralCodes.NoError;

      if (bLH)
      {
        //For Bigendian copy from right to left
        //Divide Value in order to get the upper bytes
        if (iValue < 0)
        {
          iArrValue[7] = 0x80; // store sign at position with the highest saving bits
          // Bit 63 carries the sign and the rest is masked to 63 bits. This is the
          // two's-complement pattern.
          iValue &= 0x7FFFFFFFFFFFFFFF; // mask out the sign
        }
        // The divisors are 2^56, 2^48, 2^40, 2^32, 2^24, 2^16 and 2^8, which split the value into
        // bytes 7..0.
        iArrValue[7] |= (int)(iValue / 72057594037927936);
        iArrValue[6] = ((int)(iValue / 281474976710656) & 0xFF);
        iArrValue[5] = ((int)(iValue / 1099511627776) & 0xFF);
        iArrValue[4] = ((int)(iValue / TWO_POWER32) & 0xFF);
        iArrValue[3] = ((int)(iValue / 16777216) & 0xFF);
        iArrValue[2] = ((int)(iValue / 65536) & 0xFF);
        iArrValue[1] = ((int)(iValue / 256) & 0xFF);
        iArrValue[0] = ((int)iValue & 0xFF);
        retVal = DTGHelper.BitsCopy(iArrValue, iBitLen, ref iArrTel, 0, iTelBitOffset);
      }
      else
      {
        // Copy from left to right
        // Divide Value in order to get the upper bytes
        if (iValue < 0)
        {
          iArrValue[0] = 0x80; // store sign at position with the lowest saving bits
          iValue &= 0x7FFFFFFFFFFFFFFF; // mask out the sign
        }
        iArrValue[0] |= ((int)(iValue / 72057594037927936));
        iArrValue[1] = ((int)(iValue / 281474976710656) & 0xFF);
        iArrValue[2] = ((int)(iValue / 1099511627776) & 0xFF);
        iArrValue[3] = ((int)(iValue / TWO_POWER32) & 0xFF);
        iArrValue[4] = ((int)(iValue / 16777216) & 0xFF);
        iArrValue[5] = ((int)(iValue / 65536) & 0xFF);
        iArrValue[6] = ((int)(iValue / 256) & 0xFF);
        iArrValue[7] = ((int)iValue & 0xFF);

        // iMask contains mask for 1st to be saved partial byte
        int iMask = (iBitLen & 7);
        iValue = ((64 - iBitLen) & (-8));

        if (iMask > 0 && iMask < iBitLen)
        {
          // most significant byte is not completely to be saved
          // save least significant first, then most significant
          retVal = DTGHelper.BitsCopy(iArrValue, (iBitLen - iMask), ref iArrTel, (int)(iValue + 8), (iTelBitOffset + 8));
          // set correct value for last copy
          iBitLen = iMask;
        }
        // copy least significant byte
        retVal = DTGHelper.BitsCopy(iArrValue, iBitLen, ref iArrTel, (int)iValue, iTelBitOffset);
      }
      return retVal;
    }
    #endregion

    #region DoubleToTel2
    /// <summary>
    /// Writes the 8 bytes of dblValue in machine order at the byte that holds iTelBitOffset.
    /// iBitLen and bLH are not used.
    /// </summary>
    public static GeneralCodes DoubleToTel2(long dblValue, int iBitLen, bool bLH, ref int[] iArrTel, int iTelBitOffset)
    {
      byte[] bytArrValues = BitConverter.GetBytes(dblValue);
      int[] iArrValue = ByteArrToIntArr(bytArrValues);

      long iVal = 0;

      int offset = iTelBitOffset / 8;
      int iBytesPos = 0;

      if (iArrValue.Length >= 8)
      {
        // Bytes already written stay in the telegram if it ends early and VAL_ERROR1 is returned.
        for (int iTelPos = offset; iTelPos < (offset + 8); iTelPos++)
        {
          if ((iBytesPos <= (iArrValue.Length - 1)) && (iTelPos <= (iArrTel.Length - 1)))
            iArrTel[iTelPos] = iArrValue[iBytesPos];
          else
            return GeneralCodes.VAL_ERROR1;
          iBytesPos++;
        }
      }
      else
      {
        return GeneralCodes.VAL_ERROR1;
      }

      return GeneralCodes.NoError;
    }
    #endregion

    #region HartDateToBasicDate
    /// <summary>
    /// Returns formatted date string in Standard date format
    /// </summary>
    /// <remarks>Original function fncHartDateToBasicDate from  Module EDDDISP.Version 4.5.0.9.</remarks>
    public static string HartDateToBasicDate(byte[] bytArrValue, bool bDataBase, System.Globalization.CultureInfo objCulture)
    {
      // Turns 3 HART date bytes into text. The first try reads them as year-1900, month, day. If
      // that is not a valid date it reads day, month, year-1900. Other lengths give an empty
      // string.
      string sDate = string.Empty;
      DateTime dtDate = new DateTime();
      string sRet = string.Empty;
      bool bRet = false;

      try
      {
        // Only a 3-byte array is converted. A null array throws NullReferenceException, which is
        // not caught.
        if (bytArrValue.Length == 3) //nCount
        {
          // For example {124, 3, 15} gives "2024/3/15".
          sDate = Convert.ToString(bytArrValue[0] + 1900) + "/" + bytArrValue[1].ToString() + "/" + bytArrValue[2].ToString();
          if (DateTime.TryParse(sDate, objTempUsCulture, DateTimeStyles.None, out dtDate))
            bRet = true;
          else
          {
            sDate = Convert.ToString(bytArrValue[2] + 1900) + "/" + bytArrValue[1].ToString() + "/" + bytArrValue[0].ToString();
            if (DateTime.TryParse(sDate, objTempUsCulture, DateTimeStyles.None, out dtDate))
              bRet = true;
          }

          if (bRet)
          {
            if (bDataBase)
            {
              // Format dieses Datums für die Tabellen­abfrage
              sRet = Convert.ToString(dtDate.Year) + " " + arrMonths[dtDate.Month - 1] + " " + Convert.ToString(dtDate.Day);
            }
            else
            {
              // The culture is swapped only for this call and then restored. An exception between
              // the two assignments would leave the thread culture changed.
              if (objCulture != null && (Thread.CurrentThread.CurrentCulture != objCulture))
              {
                CultureInfo objCurCult = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = objCulture;
                // The literal separators make the ISO-style text the same in every culture, so the
                // swap only affects the calendar used.
                sRet = dtDate.ToString("yyyy'-'MM'-'dd");
                Thread.CurrentThread.CurrentCulture = objCurCult;
              }
              else
              {
                // Uses the current thread culture's short date pattern.
                sRet = dtDate.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern);
              }
            }
          }
          else
          {
            // Returned when neither byte order gives a valid date.
            sRet = "1900 01 01";
          }
        }
      }
      catch (ArgumentException argEx)
      {
        objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.ERROR, argEx.Message + "\n" + argEx.Source);
        return sRet;
      }

      return sRet;
    }
    #endregion
    #endregion
    #endregion

    #region Conversion of Special Data Types

    #region ConvertPCAToString
    /// <summary>
    /// Reverses ConvertStringToPCA: every 3 bytes give 4 six-bit characters. Values below 0x20 get
    /// 0x40 added, which maps them to 0x40..0x5F. The result is cut to floor(bytes * 8 / 6)
    /// characters. A null input throws before the try block.
    /// </summary>
    public static string ConvertPCAToString(Byte[] bytAr)
    {
      String result = String.Empty;
      string sValue = string.Empty;

      int x = 0;
      int pos = 0;
      int arraySize = 0;
      byte[] pcaBytes = new byte[4];

      // Two zero bytes of padding let the last group be read when the length is not a multiple of
      // 3.
      Byte[] toConvert = new Byte[bytAr.Length + 2];

      try
      {
        x = bytAr.GetLowerBound(0);
        arraySize = bytAr.GetUpperBound(0) - x + 1;

        bytAr.CopyTo(toConvert, 0);

        // Only complete 3-byte groups inside the padded buffer are decoded.
        while (x + 2 <= toConvert.GetUpperBound(0))
        {
          pcaBytes[0] = (byte)(toConvert[x] / 4);
          pcaBytes[1] = (byte)(((toConvert[x] & 3) * 16) + (toConvert[x + 1] / 16));
          pcaBytes[2] = (byte)(((toConvert[x + 1] & 15) * 4) + (toConvert[x + 2] / 64));
          pcaBytes[3] = (byte)(toConvert[x + 2] & 63);

          for (pos = 0; pos <= 3; pos++)
          {
            if (pcaBytes[pos] < 0x20)
            {
              //Invalid character
              pcaBytes[pos] = (byte)(pcaBytes[pos] | 0x40);
            }
          }

          StringBuilder newString = new StringBuilder(sValue);
          foreach (Byte b in pcaBytes)
          {
            newString.Append((char)b);
          }
          sValue = newString.ToString();

          x = x + 3;
        }
        // For example 3 bytes give 4 characters, and 4 bytes give 5, so padding characters are cut
        // off.
        return sValue.Substring(0, (arraySize * 8) / 6);
      }
      catch (Exception)
      {
        // Any failure returns null, not an empty string.
        return null;
      }
    }
    #endregion

    #region FloatToTel
    public static GeneralCodes FloatToTel(float fltValue, bool bLH, ref int[] iArrTel, int iTelBitPos)
    {
      // Reinterprets the float's IEEE bits as an int so that LongToTel writes the raw 32-bit
      // pattern.
      int lVal = System.BitConverter.ToInt32(BitConverter.GetBytes(fltValue), 0);
      return DTGHelper.LongToTel(lVal, 32, bLH, ref iArrTel, iTelBitPos);
    }
    #endregion
    // ENUM

    #region TextString
    /// <summary>
    /// Removes leading and trailing null characters. If cstring is less then 1 byte return String.Empty
    /// </summary>
    /// <param name="cstring"></param>
    /// <returns></returns>
    public static string ConvertCStringToVBString(string cstring)
    {
      if (string.IsNullOrEmpty(cstring)) return string.Empty;

      // Only NUL characters are removed from the two ends. Embedded NULs and white space are kept.
      return cstring.Trim(new Char[] { (char)0 });
    }

    #endregion

    //Original name fncConvertFName Module OLE
    public static string FncConvertFName(string fname)
    {
      return fname;
    }

    #region EnumPosFromVal, EnumValFromPos
    /// <summary>
    /// Return Position of Value in Enumeration
    /// </summary>
    /// <param name="sEnm"></param>
    /// <param name="ddm"></param>
    /// <param name="iVal"></param>
    /// <returns></returns>
    public static int FncEnumPosFromVal(string sEnm, IDDManager ddm, int iVal)
    {
      //This is a linear search for values HARTM
      int k = 0;
      int lVal = 0;
      bool bFounded = false;

      // Walks the enumeration positions until the value is found or -1 comes back, which
      // FncEnumValFromPos gives past the last position and on a lookup error.
      while (!bFounded)
      {
        lVal = FncEnumValFromPos(sEnm, ddm, k);
        if (lVal == -1)
        {
          //Not Found
          bFounded = true;
        }
        else if (lVal == iVal)
        {
          //val fund OK
          bFounded = true;
        }
        else
        {
          k++;
        }
      }

      // Returns the 0-based position, or -1. An enumeration that really contains the value -1 also
      // reports -1.
      return lVal == -1 ? -1 : k;
    }


    /// <summary>
    /// Return Value from Enumeration
    /// </summary>
    /// <param name="sEnm"></param>
    /// <param name="ddm"></param>
    /// <param name="iPos"></param>
    /// <returns>Enumeration value from specified position.</returns>
    public static int FncEnumValFromPos(string sEnm, IDDManager ddm, int iPos)
    {
      Dictionary<int, string> objDictionary = null;
      string sName = string.Empty;
      GeneralCodes iStat = ddm.GetEnumerationData(sEnm, out sName, out objDictionary);

      if (GeneralCodes.NoError == iStat)
      {
        int[] arrVals = new int[objDictionary.Keys.Count];
        objDictionary.Keys.CopyTo(arrVals, 0);
        // Positions follow the key order of the Dictionary as enumerated. An iPos out of range
        // gives -1.
        return iPos < arrVals.Length ? arrVals[iPos] : -1;
      }
      else
      {
        // On a lookup error this returns -1, where FncEnumPosFromVal stops.
        return -1;
      }
    }

    public static string FncEnumValStringFromPos(string sEnm, IDDManager ddm, int iPos)
    {
      Dictionary<int, string> objDictionary = null;
      string sName = string.Empty;
      GeneralCodes iStat = ddm.GetEnumerationData(sEnm, out sName, out objDictionary);

      if (GeneralCodes.NoError == iStat)
      {
        string[] arrVals = new string[objDictionary.Keys.Count];
        objDictionary.Values.CopyTo(arrVals, 0);
        // Same ordering as FncEnumValFromPos, so a position gives the matching key and text.
        return arrVals[iPos];
      }
      else
      {
        return string.Empty;
      }
    }
    #endregion

    #region FncStringValFromEnmString
    /// <summary>
    /// Return string value from Enumeration
    /// </summary>
    /// <param name="sEnm"></param>
    /// <param name="lSearch"></param>
    /// <returns>A string.</returns>
    public static string FncStringValFromEnmString(ref string sEnm, long lSearch)
    {
      // sEnm uses the format built by FncEnumFromDdm2String: "hexkey\ntext\0" entries. Returns the
      // text for lSearch, or null when it is not found.
      string sSearch;
      int l = 0;
      int k = 0;

      if (string.IsNullOrEmpty(sEnm)) return string.Empty;

      k = 0;
      // Lowercase hex with no prefix, matching Convert.ToString(key, 16) used when the list was
      // built.
      sSearch = Convert.ToString(lSearch, 16) + "\n";
      // This substring search can match the end of a longer key. For example "a\n" also matches
      // inside "1a\n".
      l = sEnm.IndexOf(sSearch, 0);
      if (l >= 0)
      {
        l = l + sSearch.Length;
        k = sEnm.IndexOf("\0", l);
      }
      // k stays 0 when the key is missing, and that case returns null.
      if (k > 0)
      {
        return sEnm.Substring(l, k - l);
      }
      else
      {
        return null;
      }
    }
    #endregion

    #region FncEnumFromDdm2String
    /// <summary>
    /// Build enumerated list from Ddm to String
    /// </summary>
    /// <param name="enumName"></param>
    /// <param name="ddm"></param>
    /// <returns></returns>
    public static string FncEnumFromDdm2String(string enumName, IDDManager ddm)
    {
      // Build list
      Dictionary<int, string> objDictionary = null;
      string sName = string.Empty;
      
      if (GeneralCodes.NoError == ddm.GetEnumerationData(enumName, out sName, out objDictionary))
      {
        StringBuilder objStrBuilder = new StringBuilder();
        // create Enum Object
        Dictionary<int, string>.Enumerator e = objDictionary.GetEnumerator();

        while (e.MoveNext())
        {
          // Write Key
          objStrBuilder.Append(Convert.ToString(e.Current.Key, 16) + "\n");
          // Write Value
          objStrBuilder.Append(e.Current.Value + "\0");
        }
        sName = objStrBuilder.ToString();

        if (sName.Length > 0)
        {
          // The leading NUL separates the first entry from whatever comes before it.
          return "\0" + sName;
        }
      }

      return string.Empty;
    }
    #endregion

    #endregion

    #region HelpFile

    /// <summary>
    /// Gets the help file name from the DDX.
    /// </summary>
    /// <param name="ddm"></param>
    /// <returns>string</returns>
    public static string GetHelpFileName(IDDManager ddm)
    {
      string helpFile = string.Empty;
      // The return code is ignored, so a failed lookup gives whatever the out value holds, as set
      // by the callee.
      ddm.GetGeneralFilename("HelpFile", out helpFile);
      return helpFile;
    }

    #endregion

    #region OS Specific Functions
    /// <summary>
    /// Reformats a culture-formatted number. With precision &gt; 0 plain input gets a fixed number
    /// of decimals, for example "3.14159" with 2 gives "3.14" in en-US. Exponent input uses
    /// precision + 1 significant digits. Unparsable text is returned as it is. Null culture or
    /// empty text gives null.
    /// </summary>
    public static string ConvertToCultureSpecificNumericValue(CultureInfo requiredCulture, string sValue, int precision)
    {
      // <summary> the required info for conversion </summary>
      NumberFormatInfo nfi = null;

      if (requiredCulture == null)
        return null;

      if (string.IsNullOrEmpty(sValue))
        return null;

      // <summary> get the info linked to the given culture</summary>
      nfi = requiredCulture.NumberFormat;

      // <summary> convert back to double
      // </summary>
      try
      {
        double val;

        if (double.TryParse(sValue, NumberStyles.Any, nfi, out val) == true)
        {
          // NaN is shown as "-/-".
          if (double.IsNaN(val)) // try/catch not possible since Object reference not set to an instance of an object
            return "-/-";

          if (precision > 0)
          {
            // The 'E' check on the original text decides between fixed and significant-digit
            // formatting, so exponent input keeps its own notation.
            int i = sValue.ToUpper(CultureInfo.CurrentCulture).IndexOf('E');
            string format = "";
            if (i < 0)
              format = "F" + precision;
            else
            {
              // do not know, maybe: ?
              i = precision + 1;
              // For example precision 2 gives "G3", so "1.2345E+05" becomes "1.23E+05".
              format = "G" + i;
            }

            // apply formatting
            format = val.ToString(format, nfi);
            sValue = format;
          }
          else
          {
            string format = val.ToString(nfi);
            sValue = format;
          }
        }
      }
      catch (NullReferenceException)
      {}
      catch (IndexOutOfRangeException)
      {}
      catch (InvalidCastException)
      {}

      return sValue;
    }

    #region FetchOSCultureInfo
    /// <summary>
    /// [DD needs special handling in .NET]
    /// </summary>
    /// <returns></returns>
    public static CultureInfo FetchOSCultureInfo()
    {
      // The registry Locale value is a hex LCID, for example "00000409" for 1033. If it is
      // missing, the default "" makes Int32.Parse throw FormatException.
      string s = Registry.GetValue("HKEY_CURRENT_USER\\Control Panel\\International", "Locale", "").ToString();
      int loc = Int32.Parse(s, NumberStyles.HexNumber, CultureInfo.CurrentCulture);

      CultureInfo osCulture = new CultureInfo(loc);

      return osCulture;
    }
    #endregion
    #endregion

    #region Cyclic Channel

    /// <param name="strValue"></param>
    /// <param name="ciRequiredCulture"></param>
    /// <param name="IsOutputvariable"></param>
    /// <returns></returns>
    public static string FormatCyclicValue(string strValue, CultureInfo ciRequiredCulture, bool IsOutputvariable)
    {
      // Formats a culture-parsed value for display. Unparsable text gives "-/-".
      double value;

      // A null culture throws NullReferenceException.
      NumberFormatInfo nfi = ciRequiredCulture.NumberFormat;

      // not set -> discontiguous -> format possible
      if (double.TryParse(strValue, NumberStyles.Any, ciRequiredCulture.NumberFormat, out value))
      {
        double absValue = Math.Abs(value);

        if (IsOutputvariable)
        {
          // 5 decimal places total and 02 and 05 decimal places after  the comma
          strValue = value.ToString("00.000", ciRequiredCulture.NumberFormat);
        }
        else
        {
          // Zero is tested first so that it does not fall into the exponent branch through the <=
          // 0.0001 test.
          if (absValue == 0)
            strValue = value.ToString("0.0000", nfi);
          else if ((absValue >= 10000) || (absValue <= 0.0001))
            strValue = value.ToString("0.00E+00", nfi);
          else if (absValue < 10)
            strValue = value.ToString("0.0000", nfi);
          else if (absValue < 100)
            strValue = value.ToString("00.000", nfi);
          else if (absValue < 1000)
            strValue = value.ToString("000.00", nfi);
          else if (absValue < 10000)
            strValue = value.ToString("0000.0", nfi);
        }
      }
      else
      {
        // formatting not possible (not set)
        return "-/-";
      }

      return strValue;
    }
    #endregion

    #region ConvertToCultureSpecificNumericValue_Internal
    /// <summary>
    /// Convert a value to an user defined culture info.
    /// The InvariantCulture is internaly used. 
    ///  Its meaning: Invariant, not English! 
    ///  Culture data is available but language is English.
    /// </summary>
    /// <param name="requiredCulture">The required culture info.</param>
    /// <param name="sValue">The value to be converted.</param>
    /// <param name="precision">The number of decimal places.</param>
    /// <returns>The culture specific value as string.</returns>
    public static string ConvertToCultureSpecificNumericValue_Internal(CultureInfo requiredCulture, string sValue, int precision)
    {
      // Same as ConvertToCultureSpecificNumericValue, except null culture or empty input gives an
      // empty string and NaN is not mapped to "-/-".
      if (requiredCulture == null)
        return string.Empty;

      if (string.IsNullOrEmpty(sValue))
        return string.Empty;

      // <summary> get the info linked to the given culture</summary>
      NumberFormatInfo nfi = requiredCulture.NumberFormat;

      try
      {
        double val = -1;

        // define target culture
        //Convert source from current culture to any specific culture info.
        CultureInfo targetCulture = requiredCulture;
        // Convert.ToString of a string returns the string itself, so the text is unchanged here.
        sValue = Convert.ToString(sValue, targetCulture.NumberFormat);

        if (double.TryParse(sValue, NumberStyles.Any, targetCulture.NumberFormat, out val) == true)
        {
          if (precision > 0)
          {
            int indOfE = sValue.ToUpper(targetCulture).IndexOf('E');
            string format = "";
            if (indOfE < 0)
              format = "F" + precision;
            else
            {
              // do not know, maybe: ?
              indOfE = precision + 1;
              // For example precision 2 gives "G3".
              format = "G" + indOfE;
            }

            // apply formatting
            format = val.ToString(format, nfi);
            sValue = format;
          }
          else
          {
            string format = val.ToString(nfi);
            sValue = format;
          }
        }
      }
      catch (NullReferenceException)
      {}
      catch (IndexOutOfRangeException)
      {}
      catch (InvalidCastException)
      {}

      return sValue;
    }
    #endregion
  }
}
