/*
 * Reads and writes named device items through the item manager of a shared static applet view, and
 * fills a gas compressibility lookup grid from configured pressure and temperature limits.
 * AlwaysView must be assigned before any method runs, because every item access goes through it.
 * Each read or write first turns the item name into a handle and then calls the typed getter or
 * writer. A failure at either step is traced as an error, not thrown.
 * CalculatePressureTemperatureRange reads four limit items with the float reader, then uses the
 * float writer for the evenly spaced axis values and a default factor per grid cell.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace QUADAZO.Src
{
    public static class Helper
    {
        /// <summary>
        /// Component tag passed to every trace message so that errors from this class can be told
        /// apart.
        /// </summary>
        private static string strComponentName = "Vendor DTM VT5 HART:Helper";
        private static IAlwaysView _objAlwaysView;

        #region Properties

        /// <summary>
        /// Gets the IAlwaysView of the Applet.
        /// </summary>
        /// <value>The Always View.</value>
        public static IAlwaysView AlwaysView
        {
            get { return _objAlwaysView; }
            set
            {
                _objAlwaysView = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the current sequence.
        /// </summary>
        /// <value>The current sequence.</value>
        public static string CurrentSequenceName
        {
            get;
            set;
        }

        public static string CurrentRecordName
        {
            get;
            set;
        }
        public static string CurrentObjectName
        {
            get;
            set;
        }
        public static int LevelType
        {
            get;
            set;
        }
        public static IFDTManagerCallback FDTManagerCallback
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the float Value of the Object
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <returns>Value.</returns>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            // Both start at -1, so the method returns -1 when the name does not resolve or when a
            // null reference is caught.
            int itemHandle = -1;
            float value = -1;
            GeneralCodes ret = GeneralCodes.E_FAIL;


            try
            {
                ret = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (ret != GeneralCodes.S_OK)

                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    // The shadow flag goes straight to the getter. If the getter fails, the error
                    // is traced and value is returned as it stands after the ref call.
                    ret = _objAlwaysView.GetIAppletItemManager.GetFloat(itemHandle, ref value, shadow);
                    if (ret != GeneralCodes.S_OK)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                    
                }
                return value;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught, for example when AlwaysView or its item
                // manager is null; any other exception reaches the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " " + ex.StackTrace);
                return value;
            }

        }

        /// <summary>
        /// Gets the uint object value.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <returns>Uint value.</returns>
        public static int GetUIntObjectValue(string objectName, bool shadow)
        {
            // Uses the same handle-then-read sequence as the float reader, but with the integer
            // getter; -1 again marks an item that could not be resolved.
            int itemHandle = -1;
            int value = -1;
            GeneralCodes ret = GeneralCodes.E_FAIL;
            try
            {
                ret = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (ret != GeneralCodes.S_OK)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ret = _objAlwaysView.GetIAppletItemManager.GetUInt(itemHandle, ref value, shadow);
                    if (ret != GeneralCodes.S_OK)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " " + ex.StackTrace);
                return value;
            }
        }

        

        /// <summary>
        /// Writes the axes of a pressure/temperature grid with 9 pressure points and 7 temperature
        /// points, and resets a block of compressibility factors to 1.0.
        /// </summary>
        public static void CalculatePressureTemperatureRange()
        {
            // These are the low and high limits. A failed read leaves -1 in that bound, and the -1
            // then feeds every axis value.
            double DeltaPressure = GetFloatObjectValue("flowMaxMinSPMedia_loLim", false);

            double DeltaStaticPressure = GetFloatObjectValue("flowMaxMinSPMedia_hiLim", false);

            double DeltaAmbientTemp = GetFloatObjectValue("flowMaxMinTempMedia_loLim", false);
            double DeltaProcessTemp = GetFloatObjectValue("flowMaxMinTempMedia_hiLim", false);

            // The steps divide each range evenly: 8 intervals between pressure points 0 and 8, and
            // 6 intervals between temperature points 0 and 6. For example, limits 0 and 80 give a
            // pressure step of 10.
            double PressureDividedFactor = (DeltaStaticPressure - DeltaPressure) / 8;
            double TemperatureDividedFactor = (DeltaProcessTemp - DeltaAmbientTemp) / 6; ;

            int int_TempIndex = 0, int_PressureIndex = 0;

            double work_pressure = 0, work_tempearature = 0;

            string str_indextemp = "0";
            string str_indexpressure = "0";

            //internal ability of Pressure 8 : 0 ~ 8
            //internal ability of Temperature 6 : 0~ 6

            #region Init Value

            UpdateFloatSVDObject("flowPressGasTable_" + int_PressureIndex, (float)DeltaPressure);
            UpdateFloatSVDObject("flowTempGasTable_" + int_TempIndex, (float)DeltaAmbientTemp);
            // The end points come straight from the limits, so the loops below fill only interior
            // indices 1 to 7 and 1 to 5.
            UpdateFloatSVDObject("flowPressGasTable_8", (float)DeltaStaticPressure);
            UpdateFloatSVDObject("flowTempGasTable_6", (float)DeltaProcessTemp);

            #endregion

            // With pressure limits 0 and 80, items 1 to 7 receive 10, 20, …, 70.
            for (int_PressureIndex = 1; int_PressureIndex <= 7; int_PressureIndex++)
            {
                // Factor indices run one below the axis index, so the loops address factor rows 0
                // to 6 and columns 0 to 4, formatted with the frame culture.
                str_indexpressure = Convert.ToString(int_PressureIndex - 1, _objAlwaysView.CurrentFrameCulture);
                work_pressure = DeltaPressure + (PressureDividedFactor * int_PressureIndex);
                UpdateFloatSVDObject("flowPressGasTable_" + int_PressureIndex, (float)work_pressure);
                for (int_TempIndex = 1; int_TempIndex <= 5; int_TempIndex++)
                {
                    str_indextemp = Convert.ToString(int_TempIndex - 1, _objAlwaysView.CurrentFrameCulture);

                    // Temperature axis items are written only on the first pressure pass. Limits
                    // -20 and 40 give a step of 10 and the values -10, 0, 10, 20, 30.
                    if (int_PressureIndex == 1)
                    {
                        work_tempearature = DeltaAmbientTemp + (TemperatureDividedFactor * int_TempIndex);
                        UpdateFloatSVDObject("flowTempGasTable_" + int_TempIndex, (float)work_tempearature);
                    }
                    // Every visited cell is set to 1.0, which covers 7 rows by 5 columns.
                    UpdateFloatSVDObject("flowComprFactGasTable_" + str_indexpressure + "_" + str_indextemp, Convert.ToSingle(1.0));
                }
            }
        }


        /// <summary>
        /// Updates the float PDMObject.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="value">The value.</param>
        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes ret = GeneralCodes.E_FAIL;
                // The value is written with fncPutFloatValue once the handle resolves. A failure
                // at either step is only traced, so the caller gets no signal.
                ret = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (ret != GeneralCodes.S_OK)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    ret = _objAlwaysView.GetIAppletItemManager.fncPutFloatValue(itemHandle, value);
                    if (ret != GeneralCodes.S_OK)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException ex)
            {
                // A null applet view or item manager is traced and swallowed, and the write is
                // skipped.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " " + ex.StackTrace);
            }
        }

        #endregion
    }
}
