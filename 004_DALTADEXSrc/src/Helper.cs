/*
 * Keeps process-wide static state shared by every caller, chiefly the always-view whose applet
 * item manager all helper methods go through, plus current sequence, record and object names, a
 * level type and an FDT manager callback. Each read or write first turns an item name into an
 * integer handle with GetItemHandle, then reads or writes that handle. Failures are traced through
 * DTGDebuggerHelper instead of being thrown, so callers get a default value or nothing. AlwaysView
 * has to be set before any helper runs; while it is null, every call ends in the caught
 * NullReferenceException. CalculatePressureTemperatureRange reads four limits through
 * TryGetFloatObjectValue and writes the derived table entries through UpdateFloatSVDObject.
 */
using System;
using DRAVEVIO.DTM500.Library;

// Helper
//Will contain helper function  and properties
// Other classes do not need an instance of this class They can access all functions explicitly
// Clean table

namespace DALTADEX.Src
{

    /// <summary>
    ///Will contain helper function and properties.Other classes do not need 
    ///an instance of this class.They can access all functions explicitly.clean table
    /// </summary>
    public static class Helper
    {

        #region Private Data Members
        /// <summary>
        /// Component name used for debugging
        /// </summary>
        private static string strComponentName = "DRAVEVIO DTM VT5 HART:Helper";
        /// <summary>
        /// Always view
        /// </summary>
        private static IAlwaysView _objAlwaysView;
        /// <summary>
        /// These four fields are set and read only through the accessors below; no method in this
        /// file uses them otherwise.
        /// </summary>
        private static string _currentSequenceName;
        private static string _currentRecordName;
        private static string _currentObjectName;
        private static int _levelType;
        /// <summary>
        /// Held for callers; none of the helper methods here use this callback.
        /// </summary>
        private static IFDTManagerCallback _fdtManagerCallback;
        #endregion

        #region Public Providers / Accessors

        /// <summary>
        /// Get/Set View.Always g\p,even when user is naivgating.
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            // Because the field is static, setting this replaces the view for every later helper
            // call in the process.
            get { return _objAlwaysView; }

            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// Get/Set SequenceName for use outside the class
        /// </summary>
        public static string CurrentSequenceName
        {
            get
            {
                return _currentSequenceName;
            }
            set
            {
                _currentSequenceName = value;
            }
        }

        /// <summary>
        /// Get/Set RecorwdName for use outside the class
        /// </summary>
        public static string CurrentRecordName
        {
            get
            {
                return _currentRecordName;
            }
            set
            {
                _currentRecordName = value;
            }
        }

        /// <summary>
        /// Get/Set ObjectName for use outside the class.
        /// </summary>
        public static string CurrentObjectName
        {
            get
            {
                return _currentObjectName;
            }
            set
            {
                _currentObjectName = value;
            }
        }

        /// <summary>
        /// Get/Set LevelType for use outside the class
        /// </summary>
        public static int LevelType
        {
            get
            {
                return _levelType;
            }
            set
            {
                _levelType = value;
            }
        }

        /// <summary>
        /// Gets or sets the shared FDT manager callback, stored as is with no checks.
        /// </summary>
        public static IFDTManagerCallback FDTManagerCallback
        {
            get { return _fdtManagerCallback; }
            set { _fdtManagerCallback = value; }
        }


        #endregion

        #region Public methods

        /// <summary>
        /// Gets a float object and performs the check readily
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="shadow">if set to <c>true</c> [shadow].</param>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int i;
            // Returned unchanged when the handle lookup fails or the NullReferenceException is
            // caught, so -1 is what a caller sees in those cases.
            float floatValue = -1;
            GeneralCodes returnValue = GeneralCodes.E_FAIL;
            try
            {
                // The name is resolved to a handle first; the typed read below works only on that
                // handle.
                returnValue = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out i);
                if (returnValue != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    returnValue = _objAlwaysView.GetIAppletItemManager.GetFloat(i, ref floatValue, shadow);
                    if (returnValue != GeneralCodes.OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS, "Failed to update the value for " + objectName);
                    }
                }
                return floatValue;
            }
            catch (NullReferenceException nullRefEx)
            {
                // Only NullReferenceException is caught, so any other exception from the item
                // manager reaches the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS, nullRefEx.Message + " " + nullRefEx.StackTrace);
                return floatValue;
            }
        }

        /// <summary>
        /// Gets a uint object value and performs the check.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="shadow">if set to <c>true</c> [shadow].</param>
        public static int GetUIntObjectValue(string objectName, bool shadow)
        {
            int i;
            // Same flow as GetFloatObjectValue, with the unsigned item read into an int and -1 as
            // the value left after a failed lookup or a caught exception.
            int uintValue = -1;
            GeneralCodes returnValue = GeneralCodes.E_FAIL;
            try
            {
                returnValue = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out i);
                if (returnValue != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                        "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    returnValue = _objAlwaysView.GetIAppletItemManager.GetUInt(i, ref uintValue, shadow);
                    if (returnValue != GeneralCodes.OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                            "Failed to update the value for " + objectName);
                    }
                }
                return uintValue;
            }
            catch (NullReferenceException nullRefEx)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                    nullRefEx.Message + " " + nullRefEx.StackTrace);
                return uintValue;
            }
        }

        /// <summary>
        /// This method calculates range values (upper and lower limits) for tables.
        /// </summary>
        public static void CalculatePressureTemperatureRange()
        {
            float loPress, hiPress, loTemp, hiTemp;
            // The || chain stops at the first failed read, so the later limits are not read; any
            // failure gives one trace and no table entry is written.
            if (!TryGetFloatObjectValue("flowMaxMinSPMedia_loLim", false, out loPress) ||
                !TryGetFloatObjectValue("flowMaxMinSPMedia_hiLim", false, out hiPress) ||
                !TryGetFloatObjectValue("flowMaxMinTempMedia_loLim", false, out loTemp) ||
                !TryGetFloatObjectValue("flowMaxMinTempMedia_hiLim", false, out hiTemp))
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS, "Failed to read the limits for the range tables");
                return;
            }
            // The "max" variables take the low limits and the "min" ones the high limits, so each
            // table runs from its low limit at index 0 up to its high limit at the last index.
            double maxPressure = loPress;
            double minPressure = hiPress;
            double maxTemperature = loTemp;
            double minTemperature = hiTemp;
            // Pressure is split into 8 steps and temperature into 6; for example lo 0 and hi 16
            // give a pressure offset of 2 and entries 0, 2, 4 … 16, and lo 0 and hi 60 give 0, 10,
            // 20 … 60.
            double pressureOffset = (minPressure - maxPressure) / 8;
            double temperatureOffset = (minTemperature - maxTemperature) / 6;
            int i = 0, j = 0;
            double gasTablePressure = 0;
            double gasTableTemparature = 0;
            string s1 = "0", s2 = "0";
            // i and j are still 0 here, so these write index 0; indices 8 and 6 are written
            // directly, which leaves the loops to fill only 1–7 and 1–5.
            UpdateFloatSVDObject("flowPressGasTable_" + j, (float)maxPressure);
            UpdateFloatSVDObject("flowTempGasTable_" + i, (float)maxTemperature);
            UpdateFloatSVDObject("flowPressGasTable_8", (float)minPressure);
            UpdateFloatSVDObject("flowTempGasTable_6", (float)minTemperature);
            for (j = 1; j <= 7; j++)
            {
                // s1 is j-1, so compression-factor rows run 0–6 while this pass writes pressure
                // index j (1–7); it is formatted with the frame culture from the view.
                s1 = Convert.ToString(j - 1, _objAlwaysView.CurrentFrameCulture);              
                gasTablePressure = ((maxPressure) + (pressureOffset * j));
                UpdateFloatSVDObject("flowPressGasTable_" + j, (float)gasTablePressure);
                for (i = 1; i <= 5; i++)
                {
                    s2 = Convert.ToString(i - 1, _objAlwaysView.CurrentFrameCulture); 
                    // Temperatures are written only on the first outer pass, so each temperature
                    // entry 1–5 is written once and not seven times.
                    if (j == 1)
                    {
                        gasTableTemparature = ((maxTemperature) + (temperatureOffset * i));
                        UpdateFloatSVDObject("flowTempGasTable_" + i, (float)gasTableTemparature);
                    }
                    // Each of the 7×5 compression-factor cells (rows 0–6, columns 0–4) is set to
                    // 1, giving 35 writes.
                    UpdateFloatSVDObject("flowComprFactGasTable_" + s1 + "_" + s2,(float) 1);                    
                }
                
            }
        }

        /// <summary>
        /// Reads a float object and reports whether the handle lookup and the read succeeded.
        /// </summary>
        private static bool TryGetFloatObjectValue(string objectName, bool shadow, out float floatValue)
        {
            int i;
            // Set before any call, so the out value is -1 whenever false comes back from a failed
            // lookup or a caught exception.
            floatValue = -1;
            try
            {
                // Unlike the public getters, a failed lookup or read is not traced here; the bool
                // result lets the caller decide and trace once.
                if (_objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out i) != GeneralCodes.OK)
                {
                    return false;
                }
                return _objAlwaysView.GetIAppletItemManager.GetFloat(i, ref floatValue, shadow) == GeneralCodes.OK;
            }
            catch (NullReferenceException nullRefEx)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                    nullRefEx.Message + " " + nullRefEx.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Updates a float object value and performs sanity check
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="value">The value.</param>
        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                //Write the variables to the device.
                int i;
                GeneralCodes returnValue = GeneralCodes.E_FAIL;
                // The E_FAIL start value is overwritten here; it only marks the status as failed
                // until the lookup returns.
                returnValue = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out i);
                if (returnValue != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                        "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The value is written through the handle; a non-OK status is traced, and the
                    // method returns normally either way.
                    returnValue = _objAlwaysView.GetIAppletItemManager.fncPutFloatValue(i, value);
                    if (returnValue != GeneralCodes.OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                            "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException nullRefEx)
            {
                // Errors end here without being rethrown, so CalculatePressureTemperatureRange
                // carries on with its remaining writes after a failed one.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.VALUE_VERIFYING_ERRORS,
                    nullRefEx.Message + " " + nullRefEx.StackTrace);
            }
        }
        #endregion
    }
}
