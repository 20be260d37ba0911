/*
 * Keeps a shared count of registered cyclic communications and turns text message filters into
 * per-position string arrays, which are then matched against arrays of error codes.
 * InitializeCyclic, TerminateCyclic and CanRegisterCyclic all read or change one static counter,
 * and registration is reported as allowed only while that counter is below one. For filters,
 * ConvertString2StringAr first calls CutString to reject strings with more blank-separated tokens
 * than the array has slots. It then fills each slot, through ConvertFilterFormat, with a decimal
 * value, a "*" wildcard or an 8-character pattern holding "?". MatchFilter walks such an array
 * beside an equally long code array and stops at the first position that fails.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using System.Text.RegularExpressions;

namespace DRAVEVIO.DTM500.Library
{
    public static class MCM
    {
        public const int NOOFRESPONSECODES = 252;

        /// <summary>
        /// Read from DTGDebuggerHelper.GetInstance once, when the static class is initialized, and
        /// then shared by every user of this field within the assembly.
        /// </summary>
        internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Shared by InitializeCyclic, TerminateCyclic and CanRegisterCyclic; it starts at zero,
        /// and TerminateCyclic does not decrement it while it is below one.
        /// </summary>
        private static int intNoOfRegisteredCyclic = 0;

        // ===============================================================================================
        // Description  : This method decrements the intNoOfRegisteredCyclic by one
        // Parameters   : None
        // Return       : void 
        // ===============================================================================================
        #region TerminateCyclic
        public static void TerminateCyclic()
        {
            // The guard turns an unmatched terminate into a no-op, so the count cannot drop below
            // zero, where a later InitializeCyclic would only bring it back to zero and
            // CanRegisterCyclic would still report true.
            if (intNoOfRegisteredCyclic >= 1)
            {
                intNoOfRegisteredCyclic--;
            }

        }
        #endregion

        // ===============================================================================================
        // Description  : This method initializes first instance of cyclic
        // Parameters   : None
        // Return       : void 
        // ===============================================================================================
        #region InitializeCyclic
        public static void InitializeCyclic()
        {
            // Nothing is checked here, so CanRegisterCyclic must be consulted first if only one
            // registration is wanted; each call needs a matching TerminateCyclic before
            // CanRegisterCyclic returns true again.
            intNoOfRegisteredCyclic++;
        }
        #endregion

        // ===============================================================================================
        // Description  : This method returns whether cyclic communication can be registered
        // Parameters   : None
        // Return       : True/False 
        // ===============================================================================================
        #region CanRegisterCyclic
        public static bool CanRegisterCyclic()
        {
            bool returnValue = false;
            // True only while the count is below one: for example, after one InitializeCyclic it
            // is false, and after the matching TerminateCyclic it is true again.
            if (intNoOfRegisteredCyclic >=1 )
            {
                returnValue = false;
            }
            else
            {
                returnValue = true;
            }
            return returnValue;
        }
        #endregion

        // ===============================================================================================
        // Description  : This method check and covert the message filter string to string array
        // Parameters   : strName - filter string, stringList - target array
        // Return       : True/False 
        // ===============================================================================================
        #region ConvertString2StringAr
        public static bool ConvertString2StringAr(string strName, string[] stringList)
        {
            // retValue stays false on every early return, so false means the filter was rejected;
            // the array may already be partly written when a later token fails.
            bool retValue = false;
            string strTempName = string.Empty;
            string strSingleChar = string.Empty;
            int intFirstValue = 0;
            int intReturnValue = 0;
            int intCounter = 0;
            int intRepeat = 0;
            int intRepCount = 0;
            int upperBound = 0;

            // Precondition
            if (stringList == null)
                return false;
            if (string.IsNullOrEmpty(strName))
                return false;

            // method part
            retValue = false;

            strTempName = strName;

            // upperBound is the last index, so the array has upperBound + 1 slots; for a 5-slot
            // array it is 4.
            upperBound = stringList.GetUpperBound(0);

            // CutString returns true when the string has more than upperBound blanks, that is,
            // more tokens than slots; "1 2 3" has two blanks and is rejected for a 2-slot array
            // before anything is written.
            if (CutString(strTempName, upperBound))
            {
                // end of method
                return retValue;
            }

            // The test runs on the untouched string, so only an input of exactly "*" marks every
            // slot as a wildcard; "* " or " *" go through the token loop instead.
            if (0 == string.Compare(strTempName, "*", false, CultureInfo.CurrentCulture))
            {
                for (int i = 0; i <= upperBound; i++)
                    stringList[i] = "*";
            }
            else
            {
                // Lowercasing lets an upper-case prefix such as "0B" pass the "0b" test in
                // ConvertFilterFormat.
                strTempName = strTempName.ToLower(CultureInfo.CurrentCulture);

                intCounter = 0;
                // Start of the current token.
                intFirstValue = 0;

                // Seeding with upperBound rather than -1 makes the loop run at least once for any
                // array with a slot.
                intReturnValue = upperBound;

                // Each pass takes one token; the loop ends after the last token, found when no
                // further blank exists, or once the counter has passed the last slot.
                while ((intReturnValue != -1) & (intCounter <= upperBound))
                {
                    intReturnValue = strTempName.IndexOf(" ", intFirstValue);

                    if (intReturnValue != -1)
                    {
                        strSingleChar = "";
                        // The token is the text from intFirstValue up to the blank, and
                        // intFirstValue then moves past that blank, so two blanks in a row yield
                        // an empty token.
                        strSingleChar = strTempName.Substring(intFirstValue, intReturnValue - intFirstValue);
                        intFirstValue = intReturnValue + 1;
                        // A token such as "*3" is a repeat entry. The text after the "*" must
                        // begin with a digit, or the whole conversion fails.
                        if (strSingleChar.IndexOf("*") == 0 && strSingleChar.Length > 1)
                        {
                            if (Regex.IsMatch(strSingleChar.Substring(1), "^[0-9]"))
                            {
                                intRepCount = Convert.ToInt32(strSingleChar.Substring(1), CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                return retValue;
                            }

                            // "*N" writes "*" into N slots starting at the current one and moves
                            // the counter past them; "*3" at slot 1 fills slots 1 to 3, and the
                            // next token goes to slot 4.
                            for (intRepeat = intCounter; intRepeat <= (intCounter + intRepCount - 1); intRepeat++)
                                stringList[intRepeat] = "*";
                            intCounter = intRepeat;
                        }
                        else
                        {
                            // Any other token must pass ConvertFilterFormat, which may rewrite it
                            // in place; a rejected token ends the whole conversion with false.
                            if (!ConvertFilterFormat(ref strSingleChar))
                            {
                                return retValue;
                            }
                            stringList[intCounter] = strSingleChar;
                            intCounter++;
                        }
                    }
                    else
                    {
                        // No blank is left, so this is the last token; every branch below also
                        // fills the remaining slots, and intReturnValue being -1 ends the loop.
                        strSingleChar = strTempName.Substring(intFirstValue);
                        // A final "*" turns every slot from the current one to the end into a
                        // wildcard.
                        if (strSingleChar == "*")
                        {
                            intRepCount = intCounter;
                            for (intRepeat = intRepCount; intRepeat <= upperBound; intRepeat++)
                                stringList[intRepeat] = "*";
                        }
                        else
                        {
                            // An empty last token comes from a trailing blank; the remaining slots
                            // get "0", which MatchFilter treats as a literal code 0, not as a
                            // wildcard.
                            if (strSingleChar == "")
                            {
                                intRepCount = intCounter;
                                for (intRepeat = intRepCount; intRepeat <= upperBound; intRepeat++)
                                    stringList[intRepeat] = "0";
                            }
                            else
                            {
                                // For a 5-slot array, "1 *2 5" gives "1" in slot 0, "*" in slots 1
                                // and 2, "5" in slot 3 and "0" in slot 4, provided
                                // DTGHelper.StringToLong reads "1" and "5" as numbers.
                                if (!ConvertFilterFormat(ref strSingleChar))
                                {
                                    return retValue;
                                }
                                stringList[intCounter] = strSingleChar;
                                intRepCount = intCounter + 1;
                                for (intRepeat = intRepCount; intRepeat <= upperBound; intRepeat++)
                                    stringList[intRepeat] = "0";
                            }
                        }
                    }
                }
            }
            // Reached only when every processed token was accepted.
            retValue = true;

            // result
            return retValue;
        }
        #endregion

        // ===============================================================================================
        // Description  : This method checks whether the error codes match the message filter array
        // Parameters   : inErrorAr - error codes, inFilterAr - filter entries
        // Return       : TRUE/FALSE 
        // ===============================================================================================
        #region MatchFilter
        public static bool MatchFilter(int[] inErrorAr, string[] inFilterAr)
        {
            bool retValue;
            int intCounter;
            int intIndex;
            int intFilterLastIndex;
            bool blnMatch;
            string strTempAr = string.Empty;

            retValue = true;
            blnMatch = true;

            // Precondition
            if (inFilterAr == null)
                return false;
            if (inErrorAr == null)
                return false;

            intFilterLastIndex = inFilterAr.GetUpperBound(0);
            if (inErrorAr.GetUpperBound(0) != intFilterLastIndex)
            {
                return retValue;
            }

            // The loop stops at the first mismatch.
            for (intCounter = inFilterAr.GetLowerBound(0); (intCounter <= intFilterLastIndex) && blnMatch == true; intCounter++)
            {

                // A "*" entry accepts any code at that position.
                if (inFilterAr[intCounter] == "*")
                    continue;
                else
                {
                    // A null or empty entry fails the match and, through blnMatch, ends the loop,
                    // so the result is false.
                    if (string.IsNullOrEmpty(inFilterAr[intCounter]))
                    {
                        blnMatch = false;
                        retValue = false;
                        continue;
                    }
                    else
                    {
                        intIndex = inFilterAr[intCounter].IndexOf("?");
                        if (intIndex != -1)
                        {
                            // The entry is compared character by character against the code's
                            // 8-digit binary string. A "?" position accepts either character.
                            strTempAr = DTGHelper.FncLongToBinString(inErrorAr[intCounter]).PadLeft(8, '0');

                            // This branch needs an entry of at least 8 characters;
                            // ConvertFilterFormat only lets "?" through inside an 8-character "0b"
                            // pattern, since a lone "?" becomes "*". Example: entry "1010??01"
                            // matches "10100101" because the only differing positions, 5 and 6,
                            // hold "?".
                            for (intIndex = 1; intIndex <= 8; intIndex++)
                            {
                                if (inFilterAr[intCounter].Substring(intIndex - 1, 1) == "?")
                                    continue;
                                else
                                {
                                    if (strTempAr.Substring(intIndex - 1, 1) != inFilterAr[intCounter].Substring(intIndex - 1, 1))
                                    {
                                        blnMatch = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Plain entries are compared as text with the code's current-culture
                            // decimal form, which ConvertFilterFormat also produces, so a "0" slot
                            // requires a code of exactly 0.
                            if (inFilterAr[intCounter] != inErrorAr[intCounter].ToString(System.Globalization.CultureInfo.CurrentCulture))
                            {
                                blnMatch = false;
                            }
                        }
                    }
                }
            }

            //check last value for filter
            if (retValue == true && blnMatch == true)
            {
                // filter matches
            }
            else
            {
                // Either flag being false, from an empty entry or a mismatched position, gives
                // false.
                retValue = false;
            }

            // result
            return retValue;
        }
        #endregion

        // ===============================================================================================
        // Description  : This method checks whether the given string holds more than the allowed number of blanks
        // Parameters   : strName - string to check, count - allowed number of blanks
        // Return       : True/False 
        // ===============================================================================================
        #region CutString
        public static bool CutString(string strName, int count)
        {
            int intBlank = 0;
            int intNewBlankPos = 0;
            int intReturnValue;
            string strTempName = string.Empty;
            bool retValue = false;


            // Precondition
            if (strName == null)
                return false;

            // method part
            strTempName = strName;

            retValue = false;
            intReturnValue = count;

            // Counts blanks from left to right and stops once one more than count has been seen or
            // no blank remains; "a b c" with count 1 stops after the second blank and returns
            // true, while count 2 counts both blanks and returns false.
            while ((intReturnValue != -1) && (intBlank <= count))
            {
                intReturnValue = strTempName.IndexOf(" ", intNewBlankPos);
                if (intReturnValue != -1)
                {
                    intNewBlankPos = intReturnValue + 1;
                    intBlank++;
                }
            }

            // if there are more than the max. allowed blanks reduce to this value
            if (intBlank > count)
            {
                // True means the string holds more than count + 1 blank-separated tokens.
                retValue = true;
                strName = strTempName.Substring(0, intReturnValue);
            }
            return retValue;
        }
        #endregion CutString


        // ===============================================================================================
        // Description  : This method convert the filter string from decimal to bin
        // Parameters   : inChar - filter entry
        // Return       : True/False 
        // ===============================================================================================
        #region ConvertFilterFormat
        private static bool ConvertFilterFormat(ref string inChar)
        {
            bool retValue = false;
            string strTempVar = string.Empty;
            int intValue = 0;
            GeneralCodes returnValue;

            retValue = true;

            // Numbers are tried first: a value above 255 is rejected, and any other value is
            // replaced by its decimal text, giving MatchFilter one spelling per number.
            returnValue = DTGHelper.StringToLong(inChar, ref intValue);
            if (returnValue == GeneralCodes.Ok)
            {
                if (intValue > 255)
                {
                    retValue = false;
                }
                else
                {
                    inChar = intValue.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            else
            {
                // For non-numeric entries, "*" stays as it is and a lone "?" becomes "*", so both
                // accept any code.
                if (inChar == "*")
                {
                }
                else
                {
                    if (inChar == "?")
                    {
                        inChar = "*";
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(inChar))
                        {
                            retValue = false;
                        }
                        else
                        {
                            // A "0b" entry must hold a "?" and exactly 8 characters after the "0b",
                            // or the entry is rejected.
                            if (inChar.IndexOf("0b") == 0)
                            {
                                // Dropping the prefix leaves the 8 pattern characters that
                                // MatchFilter compares position by position; "0b1010??01" becomes
                                // "1010??01".
                                strTempVar = inChar.Substring(2);
                                if (inChar.IndexOf("?") != -1 & strTempVar.Length == 8)
                                {
                                    inChar = strTempVar;
                                }
                                else
                                {
                                    retValue = false;
                                }
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                }
            }
            // On false, ConvertString2StringAr stops and returns false without storing this entry.
            return retValue;
        }
        #endregion
    }
}
