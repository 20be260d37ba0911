/*
 * Builds a read-only overview of the connected device's settings and live values and shows it in a
 * three-column grid. Load reads each parameter by name through the DTMHelper getters. Enum codes
 * are turned into text by loading an enum string, mapping the code through it with
 * FncStringValFromEnmString, and passing the result to LoadResString. Rows are appended to one
 * local DataTable in display order, and branches on operating mode, output mode, current-output
 * source, alarm selection, analog-input selection, liquid correction and gas compute type decide
 * which rows appear. The operating mode is kept in its own local because later sections branch on
 * it after the shared index variable is reused. The table is bound to the grid only at the end,
 * and then column sorting is turned off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;

using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

namespace CALREREL.Src.Parameterize
{
	public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
	{
        #region  load date
        /// <summary>
        /// Builds the read-only overview as a three-column table (UI, Parameter, Value) and binds
        /// it to dataGridView1. The UI column holds a group heading only on the first row of each
        /// group. Rows with "" there belong to the heading above them, so the order of the Add
        /// calls is what makes the grouping.
        /// </summary>
        private void Load()
        {           
			// Each enum lookup below first reloads this string from the named enum. It is passed
			// by ref, so the callee may replace it, and reloading makes each decode start from the
			// intended enum and not from whatever the previous call left behind.
			string enumString = string.Empty;
            // A new table is created on every call and bound to the grid at the end, so a second
            // call replaces the whole view and rows from an earlier call are not carried over.
            DataTable dt = new DataTable();
            // The collection is kept in a local only so the three columns can be added in one
            // AddRange call. The columns are created with names only, so the table does no numeric
            // formatting, and each value must already carry its unit text when it is added.
            DataColumnCollection columns = dt.Columns;
            // Every later Rows.Add passes exactly three values in this order: group heading,
            // parameter label, displayed value.
            columns.AddRange(new DataColumn[] { new DataColumn("UI"), new DataColumn("Parameter"), new DataColumn("Value") });
            // This heading-only row has empty Parameter and Value cells. It marks the start of the
            // identity block.
            dt.Rows.Add("Identify", "", "");
			
            // The false argument is passed the same way to every getter in this method.
            dt.Rows.Add("Device Information", "Manufacturer", DTMHelper.GetStringObjectValue("mfrId", false));
            // The Device row does not show a number. It looks up the DevType code through this
            // enum text and then through the resource strings, so an unknown code depends on what
            // the decode helper returns for it.
            enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("enmDevType");
			// Enum-coded values are shown in three steps: read the raw code, map it through the
			// enum text to a resource key, then load the localized string for that key.
			dt.Rows.Add("", "Device",DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("DevType", false))));
			
            // Device ID comes from mfrDeviceType and is shown as the raw number, with no enum
            // decode or unit. The DevType code decoded in the row above is a different parameter.
            dt.Rows.Add("", "Device ID", DTMHelper.GetUIntObjectValue("mfrDeviceType", false));
            // Serial number, device revision, HART revision, address and final assembly number are
            // all read with the unsigned getter and shown as plain numbers.
            dt.Rows.Add("", "Device Serial no.", DTMHelper.GetUIntObjectValue("sensorSerialNumber", false));
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("enmDevType");
            // Device revision comes from transSpecRev and HART revision from univCmdRev. Both are
            // numeric, while the hardware and software revisions below go through the string
            // getter.
            dt.Rows.Add("", "Device revision", DTMHelper.GetUIntObjectValue("transSpecRev", false));
            dt.Rows.Add("", "HART revision", DTMHelper.GetUIntObjectValue("univCmdRev", false));
            // The HART hardware and software revisions are read as strings. The DTM revisions read
            // later under Transmitter come from different parameters (hardwareRevisionDTM,
            // softwareRevisionDTM), so the two pairs can differ.
            dt.Rows.Add("", "Hardware Revision", DTMHelper.GetStringObjectValue("hardwareRevisionHART", false));
            dt.Rows.Add("", "Software Revision", DTMHelper.GetStringObjectValue("softwareRevisionHART", false));
            // pollAddr is shown as the bare number with no formatting.
            dt.Rows.Add("", "Address", DTMHelper.GetUIntObjectValue("pollAddr", false));
            // Tag, Date, Message and Description are read through GetPCAObjectValue, which is used
            // only for these four rows. Long Tag below is read with GetStringObjectValue instead.
            dt.Rows.Add("", "Tag", DTMHelper.GetPCAObjectValue("TAG", false));

            // This enum name is written in a different case from most others in the method. It is
            // passed exactly as written, so the name must match the enum's name in the device
            // description as it stands.
            enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("enum_SwitchStatus");
			// swWriteProtection is decoded like every enum row: raw code, then the switch-status
			// enum text, then the resource string.
			dt.Rows.Add("", "Write Protection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("swWriteProtection", false))));
			
            // deviceInstallDate is shown as the PCA getter returns it. This method does no date
            // parsing or formatting.
            dt.Rows.Add("", "Date", DTMHelper.GetPCAObjectValue("deviceInstallDate", false));
            // The final assembly number is numeric and has no unit.
            dt.Rows.Add("", "Final assembly number", DTMHelper.GetUIntObjectValue("finalAssyNumber", false));
            // The Message and Description rows come straight from the getter; a long value is not
            // cut short here.
            dt.Rows.Add("", "Message", DTMHelper.GetPCAObjectValue("message", false));
            dt.Rows.Add("", "Description", DTMHelper.GetPCAObjectValue("descriptor", false));
            // The long tag is read separately from the short Tag above, with a different getter
            // and parameter.
            dt.Rows.Add("", "Long Tag", DTMHelper.GetStringObjectValue("Hart_longTag", false));
            // The manufacturer contact rows are plain strings. The label "Address 1" reads street
            // and "Address 2" reads city, so renaming a label does not change the source.
            dt.Rows.Add("", "Manufacturer Name", DTMHelper.GetStringObjectValue("manufacturer", false));
            dt.Rows.Add("", "Address 1", DTMHelper.GetStringObjectValue("street", false));
            dt.Rows.Add("", "Address 2", DTMHelper.GetStringObjectValue("city", false));
            // Phone is shown exactly as returned.
            dt.Rows.Add("", "Phone", DTMHelper.GetStringObjectValue("phone", false));
            // sensorSapErpNo and tranSapErpNo are read again under the Sensor and Transmitter
            // headings below, so each number appears twice in the grid from the same parameter.
            dt.Rows.Add("", "Sn SAP/ERP No.", DTMHelper.GetStringObjectValue("sensorSapErpNo", false));
            // This is the last row of the identity block. The next row is the section banner.
            dt.Rows.Add("", "TXSAP/ERP No.", DTMHelper.GetStringObjectValue("tranSapErpNo", false));
#region   device setup operator tab page
            // A row with empty Parameter and Value cells, used here as a section banner before the
            // sensor and setup groups.
            dt.Rows.Add(STR_COMPONENT_NAME, "", "");

			// Loads the converter-type enum for the Sensor Type row. This row opens the "Sensor"
			// group in the UI column.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CONVERTERTYPE");
			// Sensor Type shows the decoded text. The branch below tests the raw ConverterType
			// number read again, so the displayed text and the chosen meter-size row both come
			// from the same code.
			dt.Rows.Add("Sensor", "Sensor Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("ConverterType", false))));
			
			// ConverterType is read a second time as a number to choose the meter-size row. Only 1
			// and 0 add a row, so any other code shows no meter size.
			int displayIndex = DTMHelper.GetUIntObjectValue("ConverterType", false);
			
			// Code 1 reads vortexmeterSize and decodes it with the vortex size enum. The swirl
			// branch reads a different parameter (SwirlMeterSize) with its own enum, so the two
			// size codes are never mixed.
			if (displayIndex == 1)    //Vortex
			{
				// The enum string is reloaded inside the branch because the previous decode may
				// have replaced it through the ref parameter.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VORTEXMETER_SIZE");
                // The label names the meter family so the row still makes sense when the
                // ConverterType text is not shown next to it.
                dt.Rows.Add("", "Meter Size (Vortex)", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("vortexmeterSize", false))));
			}
			else if (displayIndex == 0)     //Swirl
			{
				// The swirl branch follows the same steps as the vortex branch, with its own enum
				// and parameter.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_SWIRLMETER_SIZE");
                // Only one of the two meter-size rows can be added, because the two branches test
                // different values of one read.
                dt.Rows.Add("", "Meter Size (Swirl)", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("SwirlMeterSize", false))));
			}

			// The Qv unit enum is loaded for the Qmax DN row in the Sensor group. Each mode block
			// below adds another Qmax DN row from the same QvMaxDN parameter, so the label appears
			// under both the Sensor and Device Setup headings.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
            // Values with units are built as the number, a space, then the localized unit text. A
            // value of 12.5 shows as "12.5 " followed by the unit name.
            dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

            // The sensor identity rows are read as strings and shown without changes.
            dt.Rows.Add("", "Sensor ID", DTMHelper.GetStringObjectValue("sensorID", false));
            // This repeats the sensorSapErpNo value already shown in the identity block.
            dt.Rows.Add("", "SAP/ERP No.", DTMHelper.GetStringObjectValue("sensorSapErpNo", false));
            // The calibration date is a string here, unlike the installation date, which uses the
            // PCA getter.
            dt.Rows.Add("", "First Cal. Date", DTMHelper.GetStringObjectValue("sensorCalDate", false));
            // Certificate number and location are plain strings.
            dt.Rows.Add("", "Cal. Cert. No.", DTMHelper.GetStringObjectValue("sensorCalCertNo", false));
            // This is the last sensor calibration row before the run-hours counter.
            dt.Rows.Add("", "First Cal. Location", DTMHelper.GetStringObjectValue("sensorCalLocation", false));
            // Counters with fixed units get a literal suffix. A value of 1500 shows as "1500 h".
            dt.Rows.Add("", "Sensor Run Hours", DTMHelper.GetUIntObjectValue("frontendOperationHour", false) + " h");
            // Starts the "Transmitter" group. Its rows mirror the sensor rows but read the
            // tran-prefixed parameters.
            dt.Rows.Add("Transmitter", "Transmitter Type", DTMHelper.GetStringObjectValue("tranType", false));
            // Transmitter ID and SAP/ERP number are strings; the SAP/ERP value repeats the one in
            // the identity block.
            dt.Rows.Add("", "Transmitter ID", DTMHelper.GetStringObjectValue("tranID", false));
            dt.Rows.Add("", "SAP/ERP No.", DTMHelper.GetStringObjectValue("tranSapErpNo", false));
            // The TX firmware and hardware rows read the DTM revision parameters, not the HART
            // ones shown in the identity block.
            dt.Rows.Add("", "TX Firmware Ver.", DTMHelper.GetStringObjectValue("softwareRevisionDTM", false));
            dt.Rows.Add("", "TX Hardware Ver.", DTMHelper.GetStringObjectValue("hardwareRevisionDTM", false));
            // The FE firmware and hardware revisions come from the fe-prefixed parameters, each
            // read as a string.
            dt.Rows.Add("", "FE Firmware Ver.", DTMHelper.GetStringObjectValue("feSwrevision", false));
            dt.Rows.Add("", "FE Hardware Ver.", DTMHelper.GetStringObjectValue("feHwrevision", false));
            // The bootloader revision is a string, like the other revision rows here.
            dt.Rows.Add("", "Bootloader Ver.", DTMHelper.GetStringObjectValue("bootloaderRevision", false));
            // totalWorkingTimeHour gets the same literal " h" suffix as the sensor run hours, so
            // 2400 shows as "2400 h".
            dt.Rows.Add("", "Transmitter Run Hours", DTMHelper.GetUIntObjectValue("totalWorkingTimeHour", false) + " h");
            // The transmitter calibration rows use the Tran-prefixed parameter names, spelled with
            // a capital T as written here.
            dt.Rows.Add("", "First Cal. Date", DTMHelper.GetStringObjectValue("TranCalDate", false));
            // The certificate number is a string.
            dt.Rows.Add("", "Cal. Cert. No.", DTMHelper.GetStringObjectValue("TranCalCertNo", false));
            // This ends the transmitter group; the next row starts "Device Setup".
            dt.Rows.Add("", "First Cal. Location", DTMHelper.GetStringObjectValue("TranCalLocation", false));

			// The operating-mode enum is loaded for the first row of the "Device Setup" group.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_OPERATIONMODE");
            // This row shows the decoded mode text. The raw code is read again on the next line
            // for branching, so both come from the same parameter.
            dt.Rows.Add("Device Setup", "Operating Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("operatingMode", false))));

			// The same variable is reused later for outputMode, currentOutSrc, alarmSelection and
			// aiSelection. The operating mode is copied to operatingMode here so the I/O, alarm
			// and totalizer sections can still branch on it after the variable is overwritten.
			displayIndex = DTMHelper.GetUIntObjectValue("operatingMode", false);
			// operatingMode is never reassigned after this line, so the I/O, status and totalizer
			// sections below see the mode read here.
			int operatingMode = displayIndex;
			
			// Operating modes fall into families that share the same unit rows: 0/4/10, 1/5,
			// 2/6/11, 3/12, 7, 8 and 9. A mode outside every list adds no mode-specific rows here,
			// but the cut-off row further down is still added.
			if ((displayIndex == 0) || (displayIndex == 4) || (displayIndex == 10))	//Normal
			{
                // Modes 0, 4 and 10 add Qmax DN, Qmax QV, the Qv, temperature and volume-totalizer
                // units, and the Qv damping. Each unit row reloads its enum before decoding.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This is the mode-specific Qmax DN row. It reads the same QvMaxDN and QvObj.unit
                // as the sensor row above.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

                // The enum is reloaded even though the previous row used the same one, so each
                // row's decode starts from fresh enum text.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // The upper range is read from QvUpperRangeObj.UOM_PF_value0 and labelled with the
                // Qv unit, so Qmax QV and Qmax DN always show the same unit text.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
				
                // Unit Qv shows only the decoded unit, with no number in front.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This decodes the same QvObj.unit used as the suffix on the two Qmax rows above.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
				
                // Every temperature value in the method uses temperature_Obj.unit with this enum,
                // so this row names the unit those values use.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // Temperature unit rows have no number, only the decoded unit text.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

                // Totalizer units use the TOTDISPUNITS_code sub-parameter and their own enum,
                // separate from the flow-rate unit enum.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // totQvUnit is the same unit code that later labels the volume totalizer values
                // for these modes.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
                
                // QvDampingTime gets a literal " s", so 2.5 shows as "2.5 s".
                dt.Rows.Add("", "Damping Qv", DTMHelper.GetFloatObjectValue("QvDampingTime", false) + " s");
			}

			// Modes 1 and 5 add the Qn range and unit rows on top of the Qv rows.
			if ((displayIndex == 1) || (displayIndex == 5))  //GV
			{
				// Modes 1 and 5 repeat the Qv rows of the normal block and then add the Qn range,
				// the norm-volume totalizer unit, the Qn unit and the Qn damping.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // Qmax DN for modes 1 and 5 uses the same source and unit as in the normal block.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// The Qmax QV row matches the normal block row for row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // The Qv upper range keeps the Qv unit even in these modes.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
                
				// The Qn range is decoded with the Qv unit enum. Qn units share ENUM_QV_UNITCODE
				// throughout this method.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // Qmax Qn reads QnUpperRangeObj and labels it with QnObj.unit, which can differ
                // from QvObj.unit.
                dt.Rows.Add("", "Qmax Qn", DTMHelper.GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
               
				// The enum is reloaded before the Unit Qv decode, as for every other unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // Unit Qv repeats the decoded QvObj.unit for these modes.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
               
				// The temperature unit row is the same as in the normal block.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // This decodes temperature_Obj.unit with the temperature enum.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                               
				// The volume totalizer unit is decoded before the norm-volume one. Both use
				// ENUM_TOTQV_UNITCODE.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // totQvUnit labels the actual-volume totalizer values shown later.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
             
				// The enum is reloaded for the second totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // totQnUnit is a separate code from totQvUnit, so the two totalizer rows can show
                // different units.
                dt.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
                
				// Unit Qn goes through the same Qv enum as Qmax Qn above.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // QnObj.unit here is the unit used for the Qmax Qn suffix.
                dt.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
                
                // The Qn damping replaces the Qv damping row for modes 1 and 5. Only QnDampingTime
                // is shown, with " s".
                dt.Rows.Add("", "Damping Qn", DTMHelper.GetFloatObjectValue("QnDampingTime", false) + " s");
			}

			// Mode 6 passes this test and also the mode-6 block below, so it gets the mass rows
			// plus the pressure and norm-volume rows.
			if ((displayIndex == 2) || (displayIndex == 6) || (displayIndex == 11))    //MV
			{
				// Modes 2, 6 and 11 add the Qv rows plus the Qm range, the mass totalizer unit,
				// the Qm and density units, and the Qm damping.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // The Qmax DN row is shared with the other blocks.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// The Qmax QV row is the same as in the normal block.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // The Qv upper range keeps the Qv unit in the mass modes.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Mass-flow ranges use the separate Qm unit enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                // QmUpperRangeObj is labelled with QmObj.unit, decoded through ENUM_QM_UNITCODE.
                dt.Rows.Add("", "Qmax Qm", DTMHelper.GetFloatObjectValue("QmUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QmObj.unit", false))));
              
				// Unit Qv is still shown in the mass modes.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This decodes QvObj.unit.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
               
				// This is the temperature unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It decodes temperature_Obj.unit.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
               
				// The volume totalizer unit is listed before the mass totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // This decodes totQvUnit with the totalizer enum.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// The mass totalizer unit uses ENUM_MASS_UNITCODE, not the totalizer volume enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                // totQmUnit labels the mass totalizer values in the status section for these
                // modes.
                dt.Rows.Add("", "Unit Mass Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false))));

				// Unit Qm decodes the same QmObj.unit used as the suffix on Qmax Qm.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                // This decodes QmObj.unit with the Qm enum.
                dt.Rows.Add("", "Unit Qm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QmObj.unit", false))));
				
				// The density unit enum is loaded for dvDensityObj.unit. The same code labels
				// every density value in the method.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // The density unit row has no number.
                dt.Rows.Add("", "Unit Density", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
				
                // For the mass modes only the Qm damping is shown, as QmDampingTime with " s".
                dt.Rows.Add("", "Damping Qm", DTMHelper.GetFloatObjectValue("QmDampingTime", false) + " s");
			}
			
			// This block only adds rows; it runs after the MV block, so for mode 6 its rows follow
			// the mass rows.
			if (displayIndex == 6)    //MGV
			{
				// This adds the pressure unit for mode 6, after the rows it already got from the
				// mass block.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // dvPressureObj.unit is the unit used for every pressure value in the method.
                dt.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));

				// The norm-volume totalizer unit for mode 6 decodes totQnUnit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It uses the same totalizer enum as the volume totalizer.
                dt.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
				
				// Unit Qn for mode 6 uses the Qv unit enum, as in the other blocks.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This decodes QnObj.unit.
                dt.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
			}
			
			// Mode 7 is not in this list; it has its own block below with an extra Qn range.
			if ((displayIndex == 3) || (displayIndex == 12))   //EV
			{
				// Modes 3 and 12 add the Qv rows plus the power range, and the Qm, density,
				// energy-flow, energy, temperature and totalizer units, with the Qp damping.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This is the Qmax DN row for modes 3 and 12.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Qmax QV keeps the Qv unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QvUpperRangeObj.UOM_PF_value0.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Power values use their own unit enum, ENUM_POWER_UNITCODE.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                // Qmax Qpower reads QpUpperRangeObj and labels it with QpObj.unit.
                dt.Rows.Add("", "Qmax Qpower", DTMHelper.GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QpObj.unit", false))));

				// Unit Qm is shown for modes 3 and 12 even though they get no Qmax Qm row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                // This decodes QmObj.unit.
                dt.Rows.Add("", "Unit Qm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QmObj.unit", false))));

				// The density unit row is also shown here.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It decodes dvDensityObj.unit.
                dt.Rows.Add("", "Unit Density", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
				
				// Unit Energy Flow decodes the same QpObj.unit as the Qmax Qpower suffix, so the
				// two show the same text.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                // The row is labelled as energy flow but reads the Qp unit parameter.
                dt.Rows.Add("", "Unit Energy Flow", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QpObj.unit", false))));
				
				// The energy totalizer unit uses its own enum and totEnergyUnit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                // totEnergyUnit labels the energy totalizer values in the status section.
                dt.Rows.Add("", "Unit Energy", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false))));

				// Unit Qv comes after the energy units in this block, unlike the order in the
				// Qv-family blocks.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This decodes QvObj.unit.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// This is the temperature unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It decodes temperature_Obj.unit.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQvUnit.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// The mass totalizer unit is shown for modes 3 and 12, to match their mass
				// totalizer rows later.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                // It decodes totQmUnit with the mass enum.
                dt.Rows.Add("", "Unit Mass Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false))));
                
                // The Qp damping is QpDampingTime with " s".
                dt.Rows.Add("", "Damping Qp", DTMHelper.GetFloatObjectValue("QpDampingTime", false) + " s");
			}
			
			if (displayIndex == 7) 	//EGV
			{
				// Mode 7 adds Qv, Qn and power ranges, the pressure, energy-flow,
				// norm-volume-totalizer, energy, Qn, Qv, temperature and volume-totalizer units,
				// and the Qp damping. It has no Qm, density or mass-totalizer rows.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This is the Qmax DN row for mode 7.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Qmax QV uses the Qv unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QvUpperRangeObj.UOM_PF_value0.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// The Qn range uses the Qv unit enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QnUpperRangeObj and labels it with QnObj.unit.
                dt.Rows.Add("", "Qmax Qn", DTMHelper.GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
				
				// The power range uses the power enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                // It reads QpUpperRangeObj and labels it with QpObj.unit.
                dt.Rows.Add("", "Qmax Qpower", DTMHelper.GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QpObj.unit", false))));

				// Mode 7 adds its own pressure unit row here.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // This decodes dvPressureObj.unit.
                dt.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
				
				// The energy flow unit matches the Qmax Qpower suffix.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                // It decodes QpObj.unit.
                dt.Rows.Add("", "Unit Energy Flow", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QpObj.unit", false))));
				
				// This is the norm-volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQnUnit.
                dt.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));

				// This is the energy totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                // It decodes totEnergyUnit.
                dt.Rows.Add("", "Unit Energy", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false))));

				// Unit Qn comes before Unit Qv in this block.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This decodes QnObj.unit with the Qv enum.
                dt.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
				
				// This is the Unit Qv row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It decodes QvObj.unit.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// This is the temperature unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It decodes temperature_Obj.unit.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQvUnit.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
                
                // Mode 7 shows the Qp damping, as QpDampingTime with " s".
                dt.Rows.Add("", "Damping Qp", DTMHelper.GetFloatObjectValue("QpDampingTime", false) + " s");
			}

			// Adds the pressure unit for modes 5, 11 and 12, whose main blocks above leave it out.
			// Modes 6, 7, 8 and 9 add it inside their own blocks, so no mode gets it twice.
			if ((displayIndex == 5) || (displayIndex == 11) || (displayIndex == 12))
			{
				// This reloads the pressure enum for the one extra row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It decodes dvPressureObj.unit for modes 5, 11 and 12.
                dt.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			}
			
			if (displayIndex == 8)	//Qvp
			{
				// Mode 8 adds Qv and Qvp ranges, the pressure, norm-volume totalizer, Qn, Qv,
				// temperature and volume totalizer units, and a Qv damping row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This is the Qmax DN row for mode 8.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Qmax QV uses the Qv unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QvUpperRangeObj.UOM_PF_value0.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// The Qvp range is labelled with the Qv unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QvpUpperRangeObj, but the suffix comes from QvObj.unit, since no
                // separate Qvp unit is read.
                dt.Rows.Add("", "Qmax Qvp", DTMHelper.GetFloatObjectValue("QvpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Mode 8 includes its own pressure unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // This decodes dvPressureObj.unit.
                dt.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
				// This is the norm-volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQnUnit.
                dt.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));

				// This is Unit Qn.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It decodes QnObj.unit.
                dt.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));

				// This is Unit Qv.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It decodes QvObj.unit.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// This is the temperature unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It decodes temperature_Obj.unit.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQvUnit.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

                // The partial-flow damping time is shown under the same "Damping Qv" label as in
                // the normal modes.
                dt.Rows.Add("", "Damping Qv", DTMHelper.GetFloatObjectValue("QvPartialDampingTime", false) + " s");
			}
			
			if (displayIndex == 9)  //Qnp
			{
				// Mode 9 mirrors mode 8 but with a Qnp range and a Qn damping row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // This is the Qmax DN row for mode 9.
                dt.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// Qmax QV uses the Qv unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QvUpperRangeObj.UOM_PF_value0.
                dt.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// The Qnp range uses the Qv enum with the Qn unit code.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It reads QnpUpperRangeObj and labels it with QnObj.unit.
                dt.Rows.Add("", "Qmax Qnp", DTMHelper.GetFloatObjectValue("QnpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));

				// Mode 9 includes its own pressure unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // This decodes dvPressureObj.unit.
                dt.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
				
				// This is the norm-volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQnUnit.
                dt.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));

				// This is Unit Qn.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It decodes QnObj.unit.
                dt.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));

				// This is Unit Qv.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                // It decodes QvObj.unit.
                dt.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));

				// This is the temperature unit row.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It decodes temperature_Obj.unit.
                dt.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the volume totalizer unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It decodes totQvUnit.
                dt.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

                // The partial-flow damping time is shown under the same "Damping Qn" label as in
                // mode 1/5.
                dt.Rows.Add("", "Damping Qn", DTMHelper.GetFloatObjectValue("QnPartialDampingTime", false) + " s");
			}

            // This row is added for every operating mode, including codes that matched no block
            // above.
            dt.Rows.Add("", "Flow Cut Off Level", DTMHelper.GetFloatObjectValue("QvLowCutOff", false) + " %");

			// Every mode except 8 gets this row, including codes that matched no block.
			if (displayIndex != 8)
            {
                // The temperature enum is reloaded because the cut-off row above used a literal
                // "%" and no decode.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The offset is read from temperatureOffsetCorrect_Obj.UOM_PF_value_0, spelled
                // with "value_0" where most range keys use "value0". Each key is passed as
                // written, so a change must keep each spelling.
                dt.Rows.Add("", "Temperature Offset Correction", DTMHelper.GetFloatObjectValue("temperatureOffsetCorrect_Obj.UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));                
            }

			// Medium-specific rows follow. Each test checks a single mode code, so modes sharing a
			// unit family above can still show different medium rows.
			if (displayIndex == 1)   	//GV liquid medium
			{
				// Mode 1 adds a reference temperature, a preset internal temperature and a volume
				// expansion coefficient.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The reference temperature reads refTemperatureObj.UOM_PF_value0 with the shared
                // temperature unit.
                dt.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// The preset internal temperature is labelled with the same temperature unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperaturePreset_Obj.UOM_PF_value0.
                dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The coefficient's " /°C" suffix is fixed text and does not follow the
                // temperature unit selected on the device.
                dt.Rows.Add("", "Volume extension Coefficients", DTMHelper.GetFloatObjectValue("volumeExpandBeta1", false) + " /°C");
			}

			if (displayIndex == 2)  	//MV liquid medium
			{
				// Mode 2 starts with the actual density, then the liquid correction choice and the
				// rows that depend on it.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads dvDensityPresetObj.UOM_PF_value0 and labels it with dvDensityObj.unit.
                dt.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));

				// The liquid correction code is first decoded for display, then read again below
				// as a number to pick the rows.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LIQUIDCORRECTION");
                // The same liquidCorrection parameter appears for mode 3 under the label "Liquid
                // Power Computation".
                dt.Rows.Add("", "Liquid Mass Correction", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("liquidCorrection", false))));
				
				// liquidCorrection picks which expansion coefficient is shown. Codes 0 and 1 each
				// add their own rows; any other code adds none.
				int tempIndex = DTMHelper.GetUIntObjectValue("liquidCorrection", false);
				
				// Code 0 shows the density expansion coefficient (densityExpandBeta2) first. Code
				// 1 shows the volume coefficient (volumeExpandBeta1). Both then add the same three
				// reference rows.
				if (tempIndex == 0) {
					// The density coefficient has the same fixed " /°C" suffix.
					dt.Rows.Add("", "Density extension Coefficients", DTMHelper.GetFloatObjectValue("densityExpandBeta2", false) + " /°C");

					// The reference density is labelled with the shared density unit.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // It reads densityRef.
                    dt.Rows.Add("", "Ref Density Value", DTMHelper.GetFloatObjectValue("densityRef", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));

					// This is the reference temperature.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // It reads refTemperatureObj.UOM_PF_value0.
                    dt.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

					// This is the preset internal temperature.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // It reads temperaturePreset_Obj.UOM_PF_value0.
                    dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
				}
				// This is a separate if rather than an else. Since one read can't be both 0 and 1,
				// at most one of the two blocks runs.
				if(tempIndex == 1) {					
                    // The volume coefficient replaces the density coefficient for code 1.
                    dt.Rows.Add("", "Volume extension Coefficients", DTMHelper.GetFloatObjectValue("volumeExpandBeta1", false) + " /°C");

					// These three reference rows are the same as in the code-0 block, in the same
					// order.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // It reads densityRef.
                    dt.Rows.Add("", "Ref Density Value", DTMHelper.GetFloatObjectValue("densityRef", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));

					// This is the reference temperature.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // It reads refTemperatureObj.
                    dt.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

					// This is the preset internal temperature.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // It reads temperaturePreset_Obj.
                    dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
				}
			}

			// Mode 3 adds the liquid-correction choice, heat capacity, temperature and density
			// presets, and one expansion coefficient.
			if (displayIndex == 3)	//EV
			{
				// Same enum and parameter as the mode-2 "Liquid Mass Correction" row, under a
				// different label.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LIQUIDCORRECTION");
                // This decodes liquidCorrection.
                dt.Rows.Add("", "Liquid Power Computation", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("liquidCorrection", false))));
				
                // The heat capacity suffix is fixed text, not a decoded unit.
                dt.Rows.Add("", "Heat Capacity", DTMHelper.GetFloatObjectValue("heatCapacity", false) + " KJ/(kg·K)");
							
				// The external temperature preset is shown in the shared temperature unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads dvTExtPresetObj.UOM_PF_value0.
                dt.Rows.Add("", "Actual ext. temperature value", DTMHelper.GetFloatObjectValue("dvTExtPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                                              
				// This is the reference density.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads densityRef with the density unit.
                dt.Rows.Add("", "Ref Density Value", DTMHelper.GetFloatObjectValue("densityRef", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
                      
				// This is the preset internal temperature.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperaturePreset_Obj.
                dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                     
				// The actual density comes last in this block, where mode 2 shows it first.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads dvDensityPresetObj.
                dt.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
				
				// The same coefficient choice as in mode 2, but here only the coefficient row
				// depends on it. The density and temperature rows above are always shown for mode
				// 3.
				int tempIndex = DTMHelper.GetUIntObjectValue("liquidCorrection", false);
				// Code 0 adds only the density coefficient.
				if (tempIndex == 0) {
                    // It reads densityExpandBeta2 with " /°C".
                    dt.Rows.Add("", "Density extension Coefficients", DTMHelper.GetFloatObjectValue("densityExpandBeta2", false) + " /°C");
				}
				// Code 1 adds only the volume coefficient.
				if (tempIndex == 1) {
                    // It reads volumeExpandBeta1 with " /°C".
                    dt.Rows.Add("", "Volume extension Coefficients", DTMHelper.GetFloatObjectValue("volumeExpandBeta1", false) + " /°C");
				}
			}

			// Mode 5 adds the gas reference conditions, the calculation mode, and the reference
			// temperature, internal temperature and pressure presets.
			if (displayIndex == 5) 	//GV gas medium
			{
				// This decodes gasRef through the gas reference enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                // The decoded reference condition text is shown without a number.
                dt.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("gasRef", false))));
                
				// The calculation mode decodes GasComputeType. That parameter also picks the gas
				// table rows in the Medium group below.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                // This is the decoded calculation mode text.
                dt.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GasComputeType", false))));
                
				// This is the reference temperature.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads refTemperatureObj.
                dt.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the preset internal temperature.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperaturePreset_Obj.
                dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// The pressure preset uses the shared pressure unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads dvPressurePresetObj.UOM_PF_value0.
                dt.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			}

			if (displayIndex == 6)	//MGV gas medium
			{
				// Mode 6 adds gas reference, calculation mode, gas density selection and actual
				// density, but no temperature or pressure presets.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                // This decodes gasRef.
                dt.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("gasRef", false))));

				// The calculation mode is decoded.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                // It decodes GasComputeType.
                dt.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GasComputeType", false))));

				// The gas mass computation decodes GasDensitySelection with its own enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASDENSITYSELECTION");
                // The decoded text is shown.
                dt.Rows.Add("", "Gas Mass Computation", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GasDensitySelection", false))));

				// This is the actual density preset.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads dvDensityPresetObj with the density unit.
                dt.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
			}
			
			if (displayIndex == 7)   //EGV gas medium
			{
				// Mode 7 adds gas reference, calculation mode and a calorific energy value.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                // This decodes gasRef.
                dt.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("gasRef", false))));

				// The calculation mode is decoded.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                // It decodes GasComputeType.
                dt.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GasComputeType", false))));

				// calorificEnergy gets the fixed suffix " MJ/m3"; no unit parameter is read.
				dt.Rows.Add("", "Calorific Energy", DTMHelper.GetFloatObjectValue("calorificEnergy", false) + " MJ/m3");
			}

			if (displayIndex == 11)	//MGV steam medium
			{
				// Mode 11 adds steam type, internal temperature, density and pressure presets, and
				// the density selection.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_STEAMTYPE");
                // This decodes steamType.
                dt.Rows.Add("", "Water/Steam Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("steamType", false))));
                
				// This is the preset internal temperature.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperaturePreset_Obj.
                dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                
				// This is the actual density preset.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads dvDensityPresetObj.
                dt.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
				               
                // This is the preset pressure.
                enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads dvPressurePresetObj.
                dt.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));

				// This enum name starts with ENM_ and not ENUM_. The name has to match exactly for
				// the lookup.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_DENSITYSELECTION");
                // This decodes actualDensitySelection.
                dt.Rows.Add("", "Density Selection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("actualDensitySelection", false))));
			}

			if (displayIndex == 12)	//EGV steam medium
			{
				// Mode 12 has the mode-11 steam rows plus an external temperature preset and an
				// energy calculation method.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_STEAMTYPE");
                // This decodes steamType.
                dt.Rows.Add("", "Water/Steam Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("steamType", false))));
                
				// The external temperature preset comes before the internal one here.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads dvTExtPresetObj.
                dt.Rows.Add("", "Actual ext. temperature value", DTMHelper.GetFloatObjectValue("dvTExtPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
				                
				// This is the preset internal temperature.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperaturePreset_Obj.
                dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
				                
				// This is the actual density preset.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads dvDensityPresetObj.
                dt.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
				                
				// This is the preset pressure.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads dvPressurePresetObj.
                dt.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));

				// The density selection uses the ENM_ enum, as in mode 11.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_DENSITYSELECTION");
                // This decodes actualDensitySelection.
                dt.Rows.Add("", "Density Selection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("actualDensitySelection", false))));

				// The energy calculation method is decoded from steamPwrrFR through
				// ENM_ENERGYCALCMETHOD.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_ENERGYCALCMETHOD");
                // This row is added only for mode 12.
                dt.Rows.Add("", "Energy calc. method", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("steamPwrrFR", false))));
			}

			// Mode 9 gets these gas rows as well as the shared block for 9 and 5 below.
			if (displayIndex == 9)	//Qnp gas
			{
				// Mode 9 adds gas reference, calculation mode, temperature and pressure presets,
				// and a gas content value.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                // This decodes gasRef.
                dt.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("gasRef", false))));
                
				// The calculation mode is decoded.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                // It decodes GasComputeType.
                dt.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GasComputeType", false))));
                
				// This is the preset internal temperature.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperaturePreset_Obj.
                dt.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                
				// This is the preset pressure.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads dvPressurePresetObj.
                dt.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
				
                // dvContentPreset gets a literal " %", so 12 shows as "12 %".
                dt.Rows.Add("", "Actual Gas Content Value", DTMHelper.GetFloatObjectValue("dvContentPreset", false) + " %");
			}

			// Starts a new "Medium" heading group for modes 9 and 5. These rows are added after
			// the mode-specific rows above.
			if ((displayIndex == 9) || (displayIndex == 5))		//Qnp GV
			{
				// "Compressibility Factor Correction" decodes the same GasComputeType with the
				// same enum as "Gas Calculation Mode", so modes 5 and 9 show that text twice under
				// two labels.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                // This row's "Medium" value in the UI column starts the new group.
                dt.Rows.Add("Medium", "Compressibility Factor Correction", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GasComputeType", false))));
                
				// The pressure range rows use the shared pressure unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // The upper limit reads flowMaxMinSPMedia_hiLim.
                dt.Rows.Add("", "Pressure Upper Range", DTMHelper.GetFloatObjectValue("flowMaxMinSPMedia_hiLim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));

				// This is the lower pressure limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads flowMaxMinSPMedia_loLim.
                dt.Rows.Add("", "Pressure Lower Range", DTMHelper.GetFloatObjectValue("flowMaxMinSPMedia_loLim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));

				// The temperature range rows use the shared temperature unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The upper limit reads flowMaxMinTempMedia_hiLim.
                dt.Rows.Add("", "Temperature Upper Range", DTMHelper.GetFloatObjectValue("flowMaxMinTempMedia_hiLim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the lower temperature limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads flowMaxMinTempMedia_loLim.
                dt.Rows.Add("", "Temperature Lower Range", DTMHelper.GetFloatObjectValue("flowMaxMinTempMedia_loLim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
				
				// GasComputeType selects the gas data rows: 1 adds the 21 mole fractions, 2 adds
				// the calorific-value rows, and both 1 and 2 add the pressure/temperature tables.
				// Any other code stops after the range rows.
				int tempIndex = DTMHelper.GetUIntObjectValue("GasComputeType", false);

				// Method 1 lists all 21 mole fractions. The labels are loaded from _objAlwaysView
				// with a fixed resource key, while decoded values elsewhere go through
				// DTMHelper.ObjAlwaysView.
				if (tempIndex == 1)
				{
					// Mole fraction indexes run 0 to 20 in the order of these Add calls, one
					// component per index.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_METHANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_0", false) + " %");
					// Index 1 is read from flowMoleFractions_1 and shown in percent.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_NITROGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_1", false) + " %");
					// Index 2's resource key, DTM_CARBON_DIOXIDEE, is used again in the method-2
					// block for the same flowMoleFractions_2 value.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_CARBON_DIOXIDEE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_2", false) + " %");
					// Index 3.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_ETHANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_3", false) + " %");
					// Index 4.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_PROPAN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_4", false) + " %");
					// Index 5.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_WATER"), DTMHelper.GetFloatObjectValue("flowMoleFractions_5", false) + " %");
					// Index 6.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_HDG_SULFIDE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_6", false) + " %");
					// Index 7's key DTM_HYDROGEN is reused in the method-2 block for
					// flowMoleFractions_7.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_HYDROGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_7", false) + " %");
					// Index 8.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_CARBON_MONOXIDE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_8", false) + " %");
					// Index 9.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_OXYGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_9", false) + " %");
					// Index 10.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_ISOBUTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_10", false) + " %");
					// Index 11.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_BUTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_11", false) + " %");
					// Index 12.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_ISOPENTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_12", false) + " %");
					// Index 13.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_PENTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_13", false) + " %");
					// Index 14.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_HEXANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_14", false) + " %");
					// Index 15.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_HEPTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_15", false) + " %");
					// Index 16.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_OCTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_16", false) + " %");
					// Index 17.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_NONANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_17", false) + " %");
					// Index 18.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_DECANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_18", false) + " %");
					// Index 19.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_HELIUM"), DTMHelper.GetFloatObjectValue("flowMoleFractions_19", false) + " %");
					// Index 20 is the last fraction. Twenty-one rows are added in total, indexes 0
					// to 20.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_ARGON"), DTMHelper.GetFloatObjectValue("flowMoleFractions_20", false) + " %");
				}
				
				// Method 2 shows the calorific value, two mole fractions and the reference
				// condition and standard density, instead of the full fraction list.
				if (tempIndex == 2)    //Calorific Value Methode
				{
					// flowCalorificVal is shown with a literal " %".
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_CAL_VALUE"), DTMHelper.GetFloatObjectValue("flowCalorificVal", false) + " %");
					// This is the same flowMoleFractions_2 value and label as index 2 in method 1.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_CARBON_DIOXIDEE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_2", false) + " %");
					// This is the same flowMoleFractions_7 value and label as index 7 in method 1.
					dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_HYDROGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_7", false) + " %");
					
					// The reference condition uses the ENM_REF_TEMP enum.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_REF_TEMP");
                    // This decodes refCond and labels it with the DTM_CALORIFIC_REF_CONDITION
                    // resource.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_CALORIFIC_REF_CONDITION"), DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("refCond", false))));
					
					// The standard density uses the shared density unit.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // It reads flowGasDensityStd.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_STD_DENSITY"), DTMHelper.GetFloatObjectValue("flowGasDensityStd", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
				}
				
				// Both methods add the same 7-point temperature axis and the 9-by-7
				// compressibility grid. Codes other than 1 and 2 add neither.
				if ((tempIndex == 1) || (tempIndex == 2))   //method1 or method2
				{
					// The same temperature unit text serves all seven axis values, so the enum
					// string is loaded once for the run of rows.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // Seven temperature axis points, flowTempGasTable_0..6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowTempGasTable_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                    // Label DTM_Tn reads flowTempGasTable_(n-1). For example, DTM_T2 reads index
                    // 1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowTempGasTable_1", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                    // DTM_T3 reads index 2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowTempGasTable_2", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                    // DTM_T4 reads index 3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowTempGasTable_3", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                    // DTM_T5 reads index 4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowTempGasTable_4", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                    // DTM_T6 reads index 5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowTempGasTable_5", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
                    // DTM_T7 reads index 6, the last temperature point.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowTempGasTable_6", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
					
					// Unlike the temperature run, the pressure enum is reloaded before each of the
					// nine pressure-point rows.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The table is laid out as nine pressure rows. Each pressure point
                    // (flowPressGasTable_0..8) is followed by its seven factors
                    // flowComprFactGasTable_<p>_0..6. For example, flowComprFactGasTable_3_5
                    // belongs to the fourth pressure point and the sixth temperature point. Adding
                    // or removing a point shifts every row after it.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P1"), DTMHelper.GetFloatObjectValue("flowPressGasTable_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // The factor rows reuse the temperature labels DTM_T1 to DTM_T7 and have no
                    // unit suffix, so the getter's value is added as returned.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_0", false));
                    // The second index runs with the temperature label, so _0_1 is under DTM_T2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_1", false));
                    // This is pressure point 1, temperature point 3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_2", false));
                    // This is pressure point 1, temperature point 4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_3", false));
                    // This is pressure point 1, temperature point 5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_4", false));
                    // This is pressure point 1, temperature point 6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_5", false));
                    // This is pressure point 1, temperature point 7. The next row starts pressure
                    // point 2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_6", false));
					
					// The pressure enum is reloaded for the second pressure point.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P2 reads flowPressGasTable_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P2"), DTMHelper.GetFloatObjectValue("flowPressGasTable_1", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 2 use the first index 1, from _1_0 up to _1_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_0", false));
                    // This is _1_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_1", false));
                    // This is _1_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_2", false));
                    // This is _1_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_3", false));
                    // This is _1_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_4", false));
                    // This is _1_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_5", false));
                    // This is _1_6, the last factor for pressure point 2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_6", false));
					
					// This is the enum reload for pressure point 3.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P3 reads flowPressGasTable_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P3"), DTMHelper.GetFloatObjectValue("flowPressGasTable_2", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 3 use the first index 2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_0", false));
                    // This is _2_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_1", false));
                    // This is _2_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_2", false));
                    // This is _2_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_3", false));
                    // This is _2_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_4", false));
                    // This is _2_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_5", false));
                    // This is _2_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_6", false));
					
					// This is the enum reload for pressure point 4.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P4 reads flowPressGasTable_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P4"), DTMHelper.GetFloatObjectValue("flowPressGasTable_3", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 4 use the first index 3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_0", false));
                    // This is _3_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_1", false));
                    // This is _3_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_2", false));
                    // This is _3_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_3", false));
                    // This is _3_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_4", false));
                    // This is _3_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_5", false));
                    // This is _3_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_6", false));
					
					// This is the enum reload for pressure point 5.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P5 reads flowPressGasTable_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P5"), DTMHelper.GetFloatObjectValue("flowPressGasTable_4", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 5 use the first index 4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_0", false));
                    // This is _4_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_1", false));
                    // This is _4_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_2", false));
                    // This is _4_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_3", false));
                    // This is _4_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_4", false));
                    // This is _4_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_5", false));
                    // This is _4_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_6", false));
					
					// This is the enum reload for pressure point 6.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P6 reads flowPressGasTable_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P6"), DTMHelper.GetFloatObjectValue("flowPressGasTable_5", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 6 use the first index 5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_0", false));
                    // This is _5_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_1", false));
                    // This is _5_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_2", false));
                    // This is _5_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_3", false));
                    // This is _5_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_4", false));
                    // This is _5_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_5", false));
                    // This is _5_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_6", false));
					
					// This is the enum reload for pressure point 7.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P7 reads flowPressGasTable_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P7"), DTMHelper.GetFloatObjectValue("flowPressGasTable_6", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 7 use the first index 6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_0", false));
                    // This is _6_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_1", false));
                    // This is _6_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_2", false));
                    // This is _6_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_3", false));
                    // This is _6_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_4", false));
                    // This is _6_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_5", false));
                    // This is _6_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_6", false));
					
					// This is the enum reload for pressure point 8.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P8 reads flowPressGasTable_7.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P8"), DTMHelper.GetFloatObjectValue("flowPressGasTable_7", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 8 use the first index 7.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_0", false));
                    // This is _7_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_1", false));
                    // This is _7_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_2", false));
                    // This is _7_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_3", false));
                    // This is _7_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_4", false));
                    // This is _7_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_5", false));
                    // This is _7_6.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_6", false));
					
					// This is the enum reload for the ninth and last pressure point.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // DTM_P9 reads flowPressGasTable_8.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_P9"), DTMHelper.GetFloatObjectValue("flowPressGasTable_8", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
					
                    // Factors for pressure point 9 use the first index 8.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_0", false));
                    // This is _8_1.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_1", false));
                    // This is _8_2.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_2", false));
                    // This is _8_3.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_3", false));
                    // This is _8_4.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_4", false));
                    // This is _8_5.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_5", false));
                    // This is _8_6, the last of the 63 factors.
                    dt.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_6", false));
				}
			}
#endregion

#region   input output operator page
			// From here on the raw outputMode code drives which output rows appear: 1 adds the
			// logic-output rows, 2 the pulse rows, 3 the frequency rows, and anything else none.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_OUTPUTMODE");
            // This row opens the "Input Output" group and shows the decoded output mode.
            dt.Rows.Add("Input Output", "Do Function", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("outputMode", false))));
				
			// From here displayIndex no longer holds the operating mode. Later mode tests must use
			// operatingMode.
			displayIndex = DTMHelper.GetUIntObjectValue("outputMode", false);
			if (displayIndex == 1)
			{
				// Logic output (code 1) adds the signal source, the active state and six alarm
				// switches, each decoded through its own enum.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LOGICOUT");
                // This decodes lgcSgnlSrc.
                dt.Rows.Add("", "Logic Output Action", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("lgcSgnlSrc", false))));
				
				// This active-state row is added again in the status section when outputMode is 1.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LGCACTSTATE");
                // It decodes lgcActState.
                dt.Rows.Add("", "Active State", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("lgcActState", false))));
				
				// All six alarm rows use ENUM_ALARMCONFIG and differ only in the parameter read.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                // This decodes GeneralAlarm.
                dt.Rows.Add("", "General Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("GeneralAlarm", false))));
				
				// This is the minimum flow-rate alarm.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                // It decodes minFlowrateAlarm.
                dt.Rows.Add("", "Min. Flowrate Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("minFlowrateAlarm", false))));
				
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LIQUIDCORRECTION");
					
				// This is the maximum flow-rate alarm.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                // It decodes MaxFlowrateAlarm.
                dt.Rows.Add("", "Max. Flowrate Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("MaxFlowrateAlarm", false))));
				
				// This is the maximum sensor temperature alarm.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                // It decodes TemperatureAlarm.
                dt.Rows.Add("", "Max Sensor T Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("TemperatureAlarm", false))));
				
				// This is the minimum sensor temperature alarm.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                // It decodes MinTemperatureAlarm.
                dt.Rows.Add("", "Min Sensor T Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("MinTemperatureAlarm", false))));
				
				// This is the low flow cut-off alarm switch.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                // It decodes LowFlowCutOff.
                dt.Rows.Add("", "Flow Low Cut Off", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("LowFlowCutOff", false))));
			}
			// Pulse mode (code 2) adds the pulse width and pulse factor.
			if (displayIndex == 2)
			{
                // pulseWidth.value gets a literal " ms", so 50 shows as "50 ms".
                dt.Rows.Add("", "Pulse Width", DTMHelper.GetFloatObjectValue("pulseWidth.value", false) + " ms");
                // The pulse factor is shown without a unit suffix.
                dt.Rows.Add("", "Pulses Per Unit", DTMHelper.GetFloatObjectValue("pulseFactor.value", false));
			}
			// Frequency mode (code 3) adds the two frequency limits.
			if (displayIndex == 3)
			{
                // minFrequency.value gets " Hz".
                dt.Rows.Add("", "Lower Frequency", DTMHelper.GetFloatObjectValue("minFrequency.value", false) + " Hz");
                // maxFrequency.value gets " Hz".
                dt.Rows.Add("", "Upper Frequency", DTMHelper.GetFloatObjectValue("maxFrequency.value", false) + " Hz");
			}
			
			// The current-output source is decoded for display, then read again below for
			// branching.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CURRENTOUTSRC");
            // This decodes currentOutSrc.
            dt.Rows.Add("", "Output Value", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("currentOutSrc", false))));
			
			// currentOutSrc 1 shows the temperature scaling. Any other code falls back to the flow
			// range of the current operating mode.
			displayIndex = DTMHelper.GetUIntObjectValue("currentOutSrc", false);
			if (displayIndex == 1)
			{
				// The temperature range for the current output uses the shared temperature unit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The 0 % point reads temperature_LowerRange_Obj.UOM_PF_value_0.
                dt.Rows.Add("", "Temp l->0", DTMHelper.GetFloatObjectValue("temperature_LowerRange_Obj.UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the 100 % point.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperature_UpperRange_Obj. The label text ends with a space, exactly
                // as written.
                dt.Rows.Add("", "Temp l->100 ", DTMHelper.GetFloatObjectValue("temperature_UpperRange_Obj.UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
			}
			else
			{
				// This must test operatingMode, not displayIndex, because displayIndex now holds
				// currentOutSrc.
				if ((operatingMode == 0) || (operatingMode == 4) || (operatingMode == 10))
				{
					// This reads the same QvUpperRangeObj.UOM_PF_value0 as the Qmax QV row, so the
					// two values match.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
	                // The Qv unit is the suffix.
	                dt.Rows.Add("", "Qv->I=100%", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
				}
				
				if ((operatingMode == 1) || (operatingMode ==5))
				{
					// This matches the Qmax Qn source and unit.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
	                // It reads QnUpperRangeObj with QnObj.unit.
	                dt.Rows.Add("", "Qn->I=100%", DTMHelper.GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
				}
				
				if ((operatingMode == 2) || (operatingMode == 6) || (operatingMode == 11))
				{
					// This matches the Qmax Qm source and unit.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
	                // It reads QmUpperRangeObj with QmObj.unit.
	                dt.Rows.Add("", "Qm->I=100%", DTMHelper.GetFloatObjectValue("QmUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QmObj.unit", false))));
				}
				
				// Mode 7 is grouped with 3 and 12 here, although it has a separate block in the
				// setup section.
				if ((operatingMode == 3) || (operatingMode == 7) || (operatingMode == 12))
				{
					// This matches the Qmax Qpower source and unit.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
	                // It reads QpUpperRangeObj with QpObj.unit.
	                dt.Rows.Add("", "Qpower->I=100%", DTMHelper.GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QpObj.unit", false))));
				}
				
				if (operatingMode == 8)
				{
					// For mode 8 this matches the Qmax Qvp source.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
	                // It reads QvpUpperRangeObj with the Qv unit.
	                dt.Rows.Add("", "Qvp->I=100%", DTMHelper.GetFloatObjectValue("QvpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QvObj.unit", false))));
				}
				
				if (operatingMode == 9)
				{
					// For mode 9 this matches the Qmax Qnp source.
					enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
	                // It reads QnpUpperRangeObj with the Qn unit.
	                dt.Rows.Add("", "Qnp->I=100%", DTMHelper.GetFloatObjectValue("QnpUpperRangeObj.UOM_PF_value0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QnObj.unit", false))));
				}
			}
			
			// The 103 % behaviour has its own enum, separate from the alarm selection enum below.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMSELECTION103");
            // This decodes flowOver103Bhv.
            dt.Rows.Add("", "Iout at 103", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("flowOver103Bhv", false))));

			// The alarm selection is decoded for display, then read again to choose between the
			// high and low alarm values.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMSELECTION");
            // This decodes alarmSelection.
            dt.Rows.Add("", "Iout at Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("alarmSelection", false))));
			
			// Only code 0 shows the high alarm value. Every other code, including unknown ones,
			// shows the low value.
			displayIndex = DTMHelper.GetUIntObjectValue("alarmSelection", false);
			if (displayIndex == 0)
			{
                // alarmHighValue gets " mA", so 21.8 shows as "21.8 mA".
                dt.Rows.Add("", "High Alarm Value", DTMHelper.GetFloatObjectValue("alarmHighValue", false) + " mA");
			}
			else
			{
                // alarmLowValue gets " mA".
                dt.Rows.Add("", "Low Alarm Value", DTMHelper.GetFloatObjectValue("alarmLowValue", false) + " mA");
			}
			
			// The analog-input selection is decoded for display. Its raw code then picks the range
			// rows.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_AISELECTION");
            // This decodes aiSelection.
            dt.Rows.Add("", "Analog In Value", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("aiSelection", false))));
			
			// aiSelection stays in displayIndex through the checks below. The Hart row in between
			// does not overwrite it.
			displayIndex = DTMHelper.GetUIntObjectValue("aiSelection", false);
			if (displayIndex == 0)
			{
				// Code 0 adds the external temperature range.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The upper limit reads dvTExtUpperRangeObj_value_0, with an underscore form of
                // the key.
                dt.Rows.Add("", "Temperature Upper Range", DTMHelper.GetFloatObjectValue("dvTExtUpperRangeObj_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
				
				// This is the lower limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads dvTExtLowerRangeObj_value_0.
                dt.Rows.Add("", "Temperature Low Range", DTMHelper.GetFloatObjectValue("dvTExtLowerRangeObj_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
			}
			
			// The HART input value is placed between the aiSelection 0 check and the other
			// aiSelection checks.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_BURSTUPSELECTION");
            // This decodes burstUpTxSelection.
            dt.Rows.Add("", "Hart In value", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("burstUpTxSelection", false))));
			
			// These aiSelection tests are independent ifs. Each code adds at most one pair of
			// rows, and codes with no test (such as 6) add none.
			if (displayIndex == 5)
			{
				// Code 5 adds the decoded external cut-off trigger.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_AICutoff");
                // This decodes aiExtCutoff.
                dt.Rows.Add("", "Ext.Cutoff Trigger", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("aiExtCutoff", false))));
			}

			if (displayIndex == 3)
			{
				// Code 3 adds the density range. The upper limit reads the key ending _value_1 and
				// the lower the key ending _value_0.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // The upper limit reads dvDensityUpperRangeObj_value_1.
                dt.Rows.Add("", "Density Upper Range", DTMHelper.GetFloatObjectValue("dvDensityUpperRangeObj_value_1", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));

				// This is the lower limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                // It reads dvDensityLowerRangeObj_value_0.
                dt.Rows.Add("", "Density Low Range", DTMHelper.GetFloatObjectValue("dvDensityLowerRangeObj_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
			}
			
			if (displayIndex == 4)
			{
                // Code 4 adds the gas content range, with a literal " %" on both rows.
                dt.Rows.Add("", "Gas Content Upper Range", DTMHelper.GetFloatObjectValue("dvContentUpperRange", false) + " %");
                // The lower limit reads dvContentLowerRange.
                dt.Rows.Add("", "Gas Content Low Range", DTMHelper.GetFloatObjectValue("dvContentLowerRange", false) + " %");
			}

			if (displayIndex == 7)
			{
				// Code 7 adds the internal temperature range. Here the upper limit reads the key
				// ending _value_0 and the lower the one ending _value_1.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The upper limit reads temperature_range_Obj_UOM_PF_value_0.
                dt.Rows.Add("", "Int. T Upper Range", DTMHelper.GetFloatObjectValue("temperature_range_Obj_UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

				// This is the lower limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // It reads temperature_range_Obj_UOM_PF_value_1.
                dt.Rows.Add("", "Int. T Low Range", DTMHelper.GetFloatObjectValue("temperature_range_Obj_UOM_PF_value_1", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
			}

			if (displayIndex == 2)
			{
				// Code 2 adds the absolute pressure range.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // The upper limit reads dvPressureAbsUpperRangeObj_value_1.
                dt.Rows.Add("", "P [abs] Upper Range", DTMHelper.GetFloatObjectValue("dvPressureAbsUpperRangeObj_value_1", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
				
				// This is the lower limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads dvPressureAbsLowerRangeObj_value_0.
                dt.Rows.Add("", "P [abs] Lower Range", DTMHelper.GetFloatObjectValue("dvPressureAbsLowerRangeObj_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			}

			if (displayIndex == 1)
			{
				// Code 1 adds the pressure range from non-absolute keys.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // The upper limit reads dvPressureUpperRangeObj_value_1.
                dt.Rows.Add("", "Pressure Upper Range", DTMHelper.GetFloatObjectValue("dvPressureUpperRangeObj_value_1", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
				
				// This is the lower limit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                // It reads dvPressureLowerRangeObj_value_0.
                dt.Rows.Add("", "Pressure Lower Range", DTMHelper.GetFloatObjectValue("dvPressureLowerRangeObj_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			}
#endregion

#region   status operator page
			// The PV/SV/TV/QV rows have no heading of their own and so appear under the last
			// heading added above.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // All four variable assignments use one enum and differ only in the parameter.
            dt.Rows.Add("", "PV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("PVassignment", false))));

			// The enum is reloaded for the SV assignment.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // This decodes SVassignment.
            dt.Rows.Add("", "SV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("SVassignment", false))));
			
			// The enum is reloaded for the TV assignment.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // This decodes TVassignment.
            dt.Rows.Add("", "TV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("TVassignment", false))));
			
			// The enum is reloaded for the QV assignment.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // This decodes QVassignment.
            dt.Rows.Add("", "QV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("QVassignment", false))));

            // A new heading; the diagnostics rows run until the QV-independent Current and DO rows
            // below.
            dt.Rows.Add("Diagnostics", "Maintenance cycle time", DTMHelper.GetUIntObjectValue("maintenanceCycleTime", false) + " h");
            // autoSelfCheckTime gets " min", unlike the hour suffix on the maintenance cycle.
            dt.Rows.Add("", "Auto self check time", DTMHelper.GetUIntObjectValue("autoSelfCheckTime", false) + " min");
            // The tube frequency reads frequency_Obj.UOM_PF_value_0 with " Hz".
            dt.Rows.Add("", "Tube Frequency", DTMHelper.GetFloatObjectValue("frequency_Obj.UOM_PF_value_0", false) + " Hz");
            // SNR is added as returned, with no unit.
            dt.Rows.Add("", "SNR", DTMHelper.GetFloatObjectValue("SNR", false));
			
			// The live pressure uses the same unit code as the pressure presets and ranges.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
            // It reads dvPressureObj.UOM_PF_value_0.
            dt.Rows.Add("", "Pressure", DTMHelper.GetFloatObjectValue("dvPressureObj.UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			
			// The pipe temperature reads the value and unit of the same temperature_Obj.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // It reads temperature_Obj.UOM_PF_value_0.
            dt.Rows.Add("", "Pipe Temperature", DTMHelper.GetFloatObjectValue("temperature_Obj.UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
			
			// The housing temperature has its own value parameter but takes its unit text from
			// temperature_Obj.unit.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // It reads elettronicTemperatureDTM.
            dt.Rows.Add("", "Temperature Housing", DTMHelper.GetFloatObjectValue("elettronicTemperatureDTM", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));

			// This is the live density.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
            // It reads dvDensityObj.UOM_PF_value_0 with its unit.
            dt.Rows.Add("", "Density", DTMHelper.GetFloatObjectValue("dvDensityObj.UOM_PF_value_0", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvDensityObj.unit", false))));
			
			// The temperature alarm range limits use the shared temperature unit.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // The low limit reads temperatureAlmRange.RANGFIT_lolim.
            dt.Rows.Add("", "Min Temp. Flowrate Alarm", DTMHelper.GetFloatObjectValue("temperatureAlmRange.RANGFIT_lolim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
			
			// This is the high temperature alarm limit.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // It reads from temperatureAlmRange.
            dt.Rows.Add("", "Max Temp. Flowrate Alarm", DTMHelper.GetFloatObjectValue("temperatureAlmRange.RANGFIT_holim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("temperature_Obj.unit", false))));
			
			// The pressure alarm range limits use the shared pressure unit.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
            // The low limit reads dvPressureAlmRange.RANGFIT_lolim.
            dt.Rows.Add("", "Min Pressure Flowrate Alarm", DTMHelper.GetFloatObjectValue("dvPressureAlmRange.RANGFIT_lolim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			
			// This is the high pressure alarm limit.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
            // It reads dvPressureAlmRange.RANGFIT_hilim.
            dt.Rows.Add("", "Max Pressure Flowrate Alarm", DTMHelper.GetFloatObjectValue("dvPressureAlmRange.RANGFIT_hilim", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("dvPressureObj.unit", false))));
			
			// These flow alarm limits are shown only for the mass-flow modes 2, 6 and 11. The
			// value is shown in percent.
			if ((operatingMode == 2) || (operatingMode == 6) || (operatingMode == 11))
			{
                // The low limit reads QmAlmRange.RANGFIT_lolim with " %".
                dt.Rows.Add("", "Min Flowrate Alarm", DTMHelper.GetFloatObjectValue("QmAlmRange.RANGFIT_lolim", false) + " %");
                // The high limit reads QmAlmRange.RANGFIT_hilim with " %".
                dt.Rows.Add("", "Max Flowrate Alarm", DTMHelper.GetFloatObjectValue("QmAlmRange.RANGFIT_hilim", false) + " %");
			}

            // actualOutputValueparam.value gets " mA", so 12.4 shows as "12.4 mA".
            dt.Rows.Add("", "Current", DTMHelper.GetFloatObjectValue("actualOutputValueparam.value", false) + " mA");
			
			// outputMode is read again because displayIndex was overwritten by the I/O checks
			// above.
			displayIndex = DTMHelper.GetUIntObjectValue("outputMode", false);
			// Frequency mode adds the current digital-output frequency.
			if (displayIndex == 3)
			{
                // FrequencyValue gets " Hz".
                dt.Rows.Add("", "DO Frequency", DTMHelper.GetFloatObjectValue("FrequencyValue", false) + " Hz");
			}
			
			// Logic mode repeats the active-state row from the I/O section.
			if (displayIndex == 1)
			{
				// The enum is reloaded because the previous decode used a different one.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LGCACTSTATE");
                // This decodes lgcActState.
                dt.Rows.Add("", "Active State", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("lgcActState", false))));
			}
			
			// The totalizer mode lists don't overlap, so at most one block runs and the
			// "Totalizer" heading appears at most once. A mode code in no list shows no totalizer
			// rows.
			if ((operatingMode == 0) || (operatingMode == 4) || (operatingMode == 10))
			{
				// Each totalizer is shown as three rows: the total, its overflow count and its
				// overflow threshold. The total and threshold share one unit code.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // Totalizer values use the double getter while their overflow thresholds use the
                // float getter.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
                
                // The overflow count is a raw integer with no unit.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
                
				// The threshold is labelled with the same totQvUnit as the total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
			}
			
			if ((operatingMode == 1) || (operatingMode == 5))
			{
				// Modes 1 and 5 add the actual-volume and standard-volume totalizers.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // The actual volume reads TotQvPresetValue.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the actual-volume overflow count.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
				
				// This is the actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// The standard volume uses the totalizer volume enum with totQnUnit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQnPresetValue.
                dt.Rows.Add("", "Totalizer Standard Volume", DTMHelper.GetDoubleObjectValue("TotQnPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
				
                // This is the standard-volume overflow count.
                dt.Rows.Add("", "Tot Std. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQnOverrollCnt", false));
                
				// This is the standard-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQnOverrollBase.
                dt.Rows.Add("", "Tot Std. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQnOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
			}
			
			if ((operatingMode == 2) || (operatingMode == 6) || (operatingMode == 11))
			{
				// Modes 2, 6 and 11 add actual-volume and mass totalizers.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // The actual volume reads TotQvPresetValue.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the actual-volume overflow count.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
				
				// This is the actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// The mass total uses the mass unit enum with totQmUnit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                // It reads TotQmPresetValue.
                dt.Rows.Add("", "Totalizer Mass Flow", DTMHelper.GetDoubleObjectValue("TotQmPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false))));
				
                // This is the mass overflow count.
                dt.Rows.Add("", "Tot Mass Flow. Overflow Count", DTMHelper.GetUIntObjectValue("totQmOverrollCnt", false));
                
				// This is the mass threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                // It reads totQmOverrollBase.
                dt.Rows.Add("", "Tot Mass Flow. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQmOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false))));
			}
			
			// Mode 7 alone gets volume, standard volume and energy totals but no mass total.
			if (operatingMode == 7)
			{
				// This is the actual-volume total for mode 7.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQvPresetValue.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the actual-volume overflow count.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
				
				// This is the actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// This is the standard-volume total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQnPresetValue.
                dt.Rows.Add("", "Totalizer Standard Volume", DTMHelper.GetDoubleObjectValue("TotQnPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
				
                // This is the standard-volume overflow count.
                dt.Rows.Add("", "Tot Std. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQnOverrollCnt", false));
                
				// This is the standard-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQnOverrollBase.
                dt.Rows.Add("", "Tot Std. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQnOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));				
				
				// The energy total uses the energy totalizer enum with totEnergyUnit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                // It reads TotEnergyPresetValue.
                dt.Rows.Add("", "Totalizer Energy", DTMHelper.GetDoubleObjectValue("TotEnergyPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false))));
				
                // This is the energy overflow count.
                dt.Rows.Add("", "Tot Energy Overflow Count", DTMHelper.GetUIntObjectValue("totEnergyOverrollCnt", false));
				
				// This is the energy threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                // It reads totEnergyOverrollBase.
                dt.Rows.Add("", "Tot Energy Overflow Threshold", DTMHelper.GetFloatObjectValue("totEnergyOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false))));
			}
			
			// Modes 3 and 12 get volume, mass and energy totals but no standard volume.
			if ((operatingMode == 3) || (operatingMode == 12))
			{
				// This is the actual-volume total for modes 3 and 12.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQvPresetValue.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the actual-volume overflow count.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
				
				// This is the actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// This is the mass total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                // It reads TotQmPresetValue.
                dt.Rows.Add("", "Totalizer Mass Flow", DTMHelper.GetDoubleObjectValue("TotQmPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false))));
				
                // This is the mass overflow count.
                dt.Rows.Add("", "Tot Mass Flow. Overflow Count", DTMHelper.GetUIntObjectValue("totQmOverrollCnt", false));
				
				// This is the mass threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                // It reads totQmOverrollBase.
                dt.Rows.Add("", "Tot Mass Flow. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQmOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code", false))));
		                
				// This is the energy total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                // It reads TotEnergyPresetValue.
                dt.Rows.Add("", "Totalizer Energy", DTMHelper.GetDoubleObjectValue("TotEnergyPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false))));
				
                // This is the energy overflow count.
                dt.Rows.Add("", "Tot Energy Overflow Count", DTMHelper.GetUIntObjectValue("totEnergyOverrollCnt", false));
				
				// This is the energy threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                // It reads totEnergyOverrollBase.
                dt.Rows.Add("", "Tot Energy Overflow Threshold", DTMHelper.GetFloatObjectValue("totEnergyOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code", false))));
			}
			
			if (operatingMode == 8)
			{
				// Mode 8 adds the actual-volume total and a net actual-volume total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQvPresetValue.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the actual-volume overflow count.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
				
				// This is the actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// The net total shares totQvUnit with the actual-volume total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQvPartialPresetValue.
                dt.Rows.Add("", "Totalizer Net Act. Volume Flow", DTMHelper.GetDoubleObjectValue("TotQvPartialPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the net actual-volume overflow count.
                dt.Rows.Add("", "Tot Net Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvPartialOverrollCnt", false));
				
				// This is the net actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvPartialOverrollBase.
                dt.Rows.Add("", "Tot Net Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvPartialOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
			}
			
			if (operatingMode == 9)
			{
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // Mode 9 adds the mode-8 rows plus a net standard-volume total.
                dt.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the actual-volume overflow count.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt", false));
				
				// This is the actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvOverrollBase.
                dt.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// This is the net actual-volume total.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQvPartialPresetValue.
                dt.Rows.Add("", "Totalizer Net Act. Volume Flow", DTMHelper.GetDoubleObjectValue("TotQvPartialPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));
				
                // This is the net actual-volume overflow count.
                dt.Rows.Add("", "Tot Net Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvPartialOverrollCnt", false));
				
				// This is the net actual-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQvPartialOverrollBase.
                dt.Rows.Add("", "Tot Net Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvPartialOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code", false))));

				// The net standard-volume total uses totQnUnit.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads TotQnPartialPresetValue.
                dt.Rows.Add("", "Totalizer Net Std. Volume Flow", DTMHelper.GetDoubleObjectValue("TotQnPartialPresetValue", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
				
                // This is the net standard-volume overflow count.
                dt.Rows.Add("", "Tot Net Std. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQnPartialOverrollCnt", false));
				
				// This is the net standard-volume threshold.
				enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                // It reads totQnPartialOverrollBase.
                dt.Rows.Add("", "Tot Net Std. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQnPartialOverrollBase", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code", false))));
			}
#endregion

#region   display operator Page
			// The display section always adds the same rows whatever the operating mode.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LANGUAGE");
            // This row opens the "Display" group with the decoded language.
            dt.Rows.Add("Display", "language", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("language", false))));
            // contrast gets a literal " %", so 60 shows as "60 %".
            dt.Rows.Add("", "Contrast", DTMHelper.GetUIntObjectValue("contrast", false) + " %");
			
			// The autoscroll switch is decoded.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_AUTOSCROLLENABLE");
            // It decodes autoscrollEnable.
            dt.Rows.Add("", "Autoscroll", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("autoscrollEnable", false))));
			
			// Both format rows use ENUM_CUSTOMDP1. Flow rate reads customDP_1.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CUSTOMDP1");
            // This decodes customDP_1.
            dt.Rows.Add("", "Flowrate Format", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("customDP_1", false))));
			
			// The volume format reads customDP_2 with the same enum.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CUSTOMDP1");
            // This decodes customDP_2.
            dt.Rows.Add("", "Volume Format", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("customDP_2", false))));

			// This is the date/time format.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DATEFORMAT");
            // It decodes DateFormat.
            dt.Rows.Add("", "Date/Time Format", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("DateFormat", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE1");
            // Page 1 uses different enum texts for its mode and lines than pages 2 to 4.
            dt.Rows.Add("Operator Page 1", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("displayMode_1", false))));
			
			// Page 1 lines use ENUM_MAINOPERATORVIEW2.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW2");
            // This decodes mainOperatorView_1_1.
            dt.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_1_1", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW2");
            // It decodes mainOperatorView_1_2.
            dt.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_1_2", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW2");
            // It decodes mainOperatorView_1_3.
            dt.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_1_3", false))));
			
			// All four pages decode their bargraph with the same enum.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            // It decodes mainOperatorView_1_bargraph.
            dt.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_1_bargraph", false))));
			
			// Pages 2 to 4 share ENUM_DISPLAYMODE2 for the display mode.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE2");
            // This decodes displayMode_2.
            dt.Rows.Add("Operator Page 2", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("displayMode_2", false))));
			
			// Pages 2 to 4 use ENUM_MAINOPERATORVIEW1 for their lines.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // This decodes mainOperatorView_2_1.
            dt.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_2_1", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_2_2.
            dt.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_2_2", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_2_3.
            dt.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_2_3", false))));
			
			// This is the page 2 bargraph.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            // It decodes mainOperatorView_2_bargraph.
            dt.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_2_bargraph", false))));
			
			// This is the page 3 display mode.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE2");
            // It decodes displayMode_3.
            dt.Rows.Add("Operator Page 3", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("displayMode_3", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_3_1.
            dt.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_3_1", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_3_2.
            dt.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_3_2", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_3_3.
            dt.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_3_3", false))));
			
			// This is the page 3 bargraph.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            // It decodes mainOperatorView_3_bargraph.
            dt.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_3_bargraph", false))));
			
			// This is the page 4 display mode.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE2");
            // It decodes displayMode_4.
            dt.Rows.Add("Operator Page 4", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("displayMode_4", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_4_1.
            dt.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_4_1", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_4_2.
            dt.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_4_2", false))));
			
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // It decodes mainOperatorView_4_3.
            dt.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_4_3", false))));
			
			// This is the page 4 bargraph.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            // It decodes mainOperatorView_4_bargraph.
            dt.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("mainOperatorView_4_bargraph", false))));
#endregion

#region   expert page

            // The expert rows are added unconditionally at the end of the table.
            dt.Rows.Add("System Zero", "Manual Adjust Value", DTMHelper.GetUIntObjectValue("snrThreshold", false));
            // The Factory Settings rows read each password parameter with the string getter and
            // put it into the grid as returned.
            dt.Rows.Add("Factory Settings", "Internal RTD Type Password", DTMHelper.GetStringObjectValue("internalRTDPassword", false));
			
			// The RTD type enum uses the ENM_ prefix.
			enumString = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_RTDSELECTION");
            // This decodes int_Rtd_Selection.
            dt.Rows.Add("", "Internal RTD Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumString, DTMHelper.GetUIntObjectValue("int_Rtd_Selection", false))));
			
            // analogInputPassword is read with the string getter.
            dt.Rows.Add("", "Analog Input Password", DTMHelper.GetStringObjectValue("analogInputPassword", false));
            // energyFlowPassword is read with the string getter. This is the last row added before
            // the table is bound.
            dt.Rows.Add("", "Energy Flow Enable Password", DTMHelper.GetStringObjectValue("energyFlowPassword", false));
#endregion
           

            // Binding happens only after every row is added, so the grid receives the finished
            // table in one step.
            dataGridView1.DataSource = dt;
            
            // The background color is set after binding and affects only the empty area of the
            // grid around the rows.
            dataGridView1.BackgroundColor = SystemColors.Control;
            // Fill sizes the three columns to share the grid width.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			
			// The bound is the three columns created above. Sorting is turned off because the
			// grouping relies on row order, and a sort by any column would separate rows from
			// their group heading.
			for(int i = 0; i < 3; i++)
				dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        #endregion
	}
}
