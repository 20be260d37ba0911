/*
 * Builds a read-only, three-column summary of the device's parameters and shows it in
 * dataGridView1. Load reads each value by its string key through the typed DTMHelper accessors.
 * Enum codes become display text in three steps: a definition is fetched by name into a shared
 * buffer, the raw code is matched against it to get a resource key, and that key is loaded as a
 * string. Each result is appended to a DataTable as a heading, caption and value row. Which rows
 * appear is decided by chains of switches on the operating mode, converter type, output mode,
 * current-output source, alarm selection, gas computation type and analog input selection, and
 * each of these values is read again at every test. Section grouping rests only on row order, so
 * the table is bound to the grid only after the last row, and its columns are then made
 * unsortable.
 */
namespace MELVIVIO.Src.Parameterize
{
    using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Builds the read-only summary grid in one pass. Every row has three cells: a section
        /// heading, a parameter caption and a display value. Only the first row of each section
        /// fills the heading cell and the rest leave it empty, so the grid reads as grouped only
        /// while rows stay in insertion order. Which rows appear depends on the device values read
        /// here, mainly "operatingMode", "ConverterType", "GasComputeType", "outputMode",
        /// "currentOutSrc", "alarmSelection" and "aiSelection".
        /// </summary>
        private void Load()
        {
            // Working buffer for the enum lookups. Before each lookup it is set to the definition
            // of the enum being decoded. It is passed by ref, so the callee may change it, and
            // reusing it for a different enum without reloading would decode against the wrong
            // definition.
            string valueLabel = string.Empty;
            // The table is filled completely before it is bound, so the grid never shows a partial
            // list.
            DataTable table = new DataTable();
            // The column names double as the grid header texts when the grid generates columns
            // from the table. The variable names do not match the column names, so go by the
            // strings: "UI" is the section heading, "Parameter" is the caption and "Value" is the
            // displayed value.
            DataColumn parameterColumn = new DataColumn("UI");
            // The DataColumn(string) constructor gives the column the string data type. Any
            // caption or value passed in, whether a resource string or a number, is therefore
            // stored as text.
            DataColumn columnGrid = new DataColumn("Parameter");
            // This string column holds every displayed value. Numbers handed straight to Rows.Add,
            // such as serial numbers or overflow counts, are stored here in text form and not as
            // numbers.
            DataColumn columnCategory = new DataColumn("Value");
            // Column order fixes the cell order of every Rows.Add call below: heading, caption,
            // value. Adding, removing or reordering a column changes how every row is placed.
            table.Columns.AddRange(new DataColumn[] { parameterColumn, columnGrid, columnCategory });

            // A row with only a heading opens a section without a parameter of its own.
            table.Rows.Add("Identify", "", "");
            // Identify opens with a heading-only row, and this row starts the Device Information
            // group. The first column therefore shows two headings in a row before the empty
            // heading cells begin. The manufacturer text is read through the string accessor and
            // inserted unchanged.
            table.Rows.Add("Device Information", "Manufacturer", DTMHelper.GetStringObjectValue("mfrId"));
            // Loads the device-type definition into valueLabel for the Device row that follows.
            // The lookup there matches the raw DevType code against this string and returns the
            // resource key whose text is displayed.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("enmDevType");
            // Common enum pattern: the raw unsigned value is cast to long, mapped to a resource
            // key through the enum definition in valueLabel, and then turned into display text by
            // LoadResString.
            table.Rows.Add("", "Device", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("DevType"))));
            // Device ID is the raw number returned for "mfrDeviceType". It has no enum lookup and
            // no unit, and the string column stores its text form.
            table.Rows.Add("", "Device ID", DTMHelper.GetUIntObjectValue("mfrDeviceType"));
            // The serial number is a raw number read under "transducerSerialNumber" and shown as a
            // plain decimal integer.
            table.Rows.Add("", "Device Serial no.", DTMHelper.GetUIntObjectValue("transducerSerialNumber"));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("enmDevType");
            // Device and HART revisions are raw numbers from transSpecRev and univCmdRev, shown
            // without any prefix or lookup.
            table.Rows.Add("", "Device revision", DTMHelper.GetUIntObjectValue("transSpecRev"));
            // The HART revision is a raw number and needs no enum definition.
            table.Rows.Add("", "HART revision", DTMHelper.GetUIntObjectValue("univCmdRev"));
            // Hardware and software revision come through the string accessor, unlike the numeric
            // revisions just above, so they appear exactly as the stored text.
            table.Rows.Add("", "Hardware Revision", DTMHelper.GetStringObjectValue("hardwareRevision"));
            // The software revision is shown exactly as stored. The Transmitter section later
            // shows a separate pair read under keys ending in "DTM".
            table.Rows.Add("", "Software Revision", DTMHelper.GetStringObjectValue("softwareRevision"));
            // The address is the raw number read under "pollAddr", with no lookup and no unit.
            table.Rows.Add("", "Address", DTMHelper.GetUIntObjectValue("pollAddr"));
            // Tag, Date and Description are read through GetPCAObjectValue, a different accessor
            // from the plain string reads around them.
            table.Rows.Add("", "Tag", DTMHelper.GetPCAObjectValue("TAG"));
            // Switches valueLabel to the switch-status definition before the write-protection
            // lookup. Without this reload, swWriteProtection would be decoded against the
            // device-type list still in the buffer.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("enum_SwitchStatus");
            // The write-protection row uses the common enum pattern: the raw code is cast to long,
            // matched against the switch-status definition, and the resulting key is loaded as
            // display text.
            table.Rows.Add("", "Write Protection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("swWriteProtection"))));
            // The date is displayed exactly as the accessor returns it. No date parsing or
            // formatting happens here, so its layout depends on that returned value alone.
            table.Rows.Add("", "Date", DTMHelper.GetPCAObjectValue("deviceInstallDate"));
            // The final assembly number is a raw number read under "finalAssyNumber" and shown
            // without a unit.
            table.Rows.Add("", "Final assembly number", DTMHelper.GetUIntObjectValue("finalAssyNumber"));
            table.Rows.Add("", "Message", DTMHelper.GetStringObjectValue("manufacturer"));
            // Description is read through the same accessor as Tag and Date, not through the plain
            // string accessor used for the rows around it.
            table.Rows.Add("", "Description", DTMHelper.GetPCAObjectValue("descriptor"));
            // Long Tag uses the string accessor with the key "Hart_longTag", while the short Tag
            // above comes from GetPCAObjectValue("TAG").
            table.Rows.Add("", "Long Tag", DTMHelper.GetStringObjectValue("Hart_longTag"));
            // Manufacturer Name comes from the string stored under "manufacturer". It is a
            // separate read from the Manufacturer row at the top, which uses "mfrId".
            table.Rows.Add("", "Manufacturer Name", DTMHelper.GetStringObjectValue("manufacturer"));
            // The two address lines come from the "street" and "city" keys, as written, and are
            // shown unchanged.
            table.Rows.Add("", "Address 1", DTMHelper.GetStringObjectValue("street"));
            // City text is shown as the second address line.
            table.Rows.Add("", "Address 2", DTMHelper.GetStringObjectValue("city"));
            // The phone text is shown as stored, with no formatting.
            table.Rows.Add("", "Phone", DTMHelper.GetStringObjectValue("phone"));
            // Both SAP/ERP numbers here are read again under the same keys in the Sensor and
            // Transmitter sections, so each value appears twice in the grid.
            table.Rows.Add("", "Sn SAP/ERP No.", DTMHelper.GetStringObjectValue("sensorSapErpNo"));
            // This is the last row of the Device Information group. The next row starts a new
            // section with its own heading.
            table.Rows.Add("", "TXSAP/ERP No.", DTMHelper.GetStringObjectValue("tranSapErpNo"));

            // Heading-only row whose text comes from STR_COMPONENT_NAME rather than a literal.
            table.Rows.Add(STR_COMPONENT_NAME, "", "");
            // Loads the converter-type definition for the Sensor Type row below. The switch that
            // follows then reads the same ConverterType value again to pick the meter-size row.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CONVERTERTYPE");
            // The sensor type is shown as text here, and the raw value then picks the meter-size
            // row below.
            table.Rows.Add("Sensor", "Sensor Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("ConverterType"))));
            // Only raw values 0 and 1 add a meter-size row. Any other converter type shows no size
            // at all, because there is no default branch.
            switch (DTMHelper.GetUIntObjectValue("ConverterType"))
            {
                // Case 1 decodes the vortex size. It reloads valueLabel with its own size
                // definition first, because the converter-type definition is still in the buffer
                // from the Sensor Type row.
                case 1:
                    // This vortex-size definition applies only to the vortexmeterSize code in the
                    // next row.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VORTEXMETER_SIZE");
                    // For example, ConverterType 1 produces exactly one row here, "Meter Size
                    // (Vortex)", decoded from vortexmeterSize.
                    table.Rows.Add("", "Meter Size (Vortex)", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("vortexmeterSize"))));
                    break;
                // Case 0 decodes the swirl size. ConverterType 0 produces one "Meter Size (Swirl)"
                // row decoded from SwirlMeterSize, and ConverterType 2 produces neither size row.
                case 0:
                    // The swirl-size definition replaces the converter-type definition in
                    // valueLabel before SwirlMeterSize is decoded.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_SWIRLMETER_SIZE");
                    // The key name "SwirlMeterSize" begins with a capital letter while the vortex
                    // key does not. Each key is passed as written.
                    table.Rows.Add("", "Meter Size (Swirl)", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("SwirlMeterSize"))));
                    break;
            }
            // Loads the volume-flow unit definition for the Qmax DN row. That row appears here in
            // the Sensor section and again in whichever Device Setup block the operating mode
            // selects.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
            // Flow value and unit are joined as "value unit". The number is formatted by the
            // default ToString of the returned type, which follows the current culture (a decimal
            // comma, for example, on some systems).
            table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
            // The sensor identity and calibration rows are plain string reads shown as stored.
            // They are added for every converter type.
            table.Rows.Add("", "Sensor ID", DTMHelper.GetStringObjectValue("sensorID"));
            // This row repeats the sensor SAP/ERP number already shown in the Identify section,
            // read under the same key.
            table.Rows.Add("", "SAP/ERP No.", DTMHelper.GetStringObjectValue("sensorSapErpNo"));
            // The calibration date is a stored string and is displayed unparsed, so its layout is
            // whatever that string holds.
            table.Rows.Add("", "First Cal. Date", DTMHelper.GetStringObjectValue("sensorCalDate"));
            // The calibration certificate number is shown as stored text.
            table.Rows.Add("", "Cal. Cert. No.", DTMHelper.GetStringObjectValue("sensorCalCertNo"));
            // The calibration location is shown as stored text. It is the last string row before
            // the run-hours count.
            table.Rows.Add("", "First Cal. Location", DTMHelper.GetStringObjectValue("sensorCalLocation"));
            // A unit suffix is appended straight to the unsigned count. For example, 1234 gives
            // "1234 h".
            table.Rows.Add("", "Sensor Run Hours", DTMHelper.GetUIntObjectValue("frontendOperationHour") + " h");

            // New section. The heading cell is filled on the first row only.
            table.Rows.Add("Transmitter", "Transmitter Type", DTMHelper.GetStringObjectValue("tranType"));
            // The transmitter identity rows are plain string reads, and none of them depends on a
            // switch value.
            table.Rows.Add("", "Transmitter ID", DTMHelper.GetStringObjectValue("tranID"));
            // This row repeats the transmitter SAP/ERP number from the Identify section, read
            // under the same key.
            table.Rows.Add("", "SAP/ERP No.", DTMHelper.GetStringObjectValue("tranSapErpNo"));
            // The TX firmware and hardware versions come from the keys ending in "DTM". The
            // Identify section reads "softwareRevision" and "hardwareRevision", which are separate
            // keys.
            table.Rows.Add("", "TX Firmware Ver.", DTMHelper.GetStringObjectValue("softwareRevisionDTM"));
            // The TX hardware version is read under "hardwareRevisionDTM" and shown as stored.
            table.Rows.Add("", "TX Hardware Ver.", DTMHelper.GetStringObjectValue("hardwareRevisionDTM"));
            // The FE firmware and hardware versions come from their own keys, "feSwrevision" and
            // "feHwrevision".
            table.Rows.Add("", "FE Firmware Ver.", DTMHelper.GetStringObjectValue("feSwrevision"));
            // The FE hardware version is shown as the stored text.
            table.Rows.Add("", "FE Hardware Ver.", DTMHelper.GetStringObjectValue("feHwrevision"));
            // The bootloader version is a string read shown unchanged.
            table.Rows.Add("", "Bootloader Ver.", DTMHelper.GetStringObjectValue("bootloaderRevision"));
            // The transmitter run hours are a raw count with " h" appended. For example, 8760
            // gives "8760 h".
            table.Rows.Add("", "Transmitter Run Hours", DTMHelper.GetUIntObjectValue("totalWorkingTimeHour") + " h");
            // The transmitter calibration keys start with "Tran" and a capital T, so they are
            // distinct from the sensor calibration keys behind the same captions.
            table.Rows.Add("", "First Cal. Date", DTMHelper.GetStringObjectValue("TranCalDate"));
            // The certificate number is read under "TranCalCertNo" and shown as stored.
            table.Rows.Add("", "Cal. Cert. No.", DTMHelper.GetStringObjectValue("TranCalCertNo"));
            // This is the last Transmitter row. The Device Setup section begins with the
            // operating-mode row after it.
            table.Rows.Add("", "First Cal. Location", DTMHelper.GetStringObjectValue("TranCalLocation"));

            // Device Setup section. The rows after the Operating Mode row come from a chain of
            // separate switches on the same mode value. A mode listed in several switches gets the
            // rows of each one, in the order the switches appear. For example, mode 6 first gets
            // the mass-flow block, then the pressure and norm-volume block, then the gas block. A
            // mode value listed in none of them (for example 13) gets only the common rows.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_OPERATIONMODE");
            // This row carries the "Device Setup" heading. All later rows up to the Input Output
            // heading leave the heading cell empty, except the Medium row for modes 5 and 9. For
            // mode 5, for example, the order is the norm-volume block, Unit Pressure, cut-off
            // level, temperature offset, the five gas rows and then the Medium section.
            table.Rows.Add("Device Setup", "Operating Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("operatingMode"))));
            // Modes 0, 4 and 10 share the plain volume-flow block: Qmax values, units and the Qv
            // damping time.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Modes 0, 4 and 10 get only this block among the unit blocks. Mode 4, for
                // example, shows Qmax DN, Qmax QV, Unit Qv, Unit Temperature, Unit Volume
                // Totalizer and Damping Qv, and then only the common cut-off and offset rows.
                case 0:
                case 4:
                case 10:
                    // Every row in these blocks reloads valueLabel, even when the previous row
                    // used the same definition. Each row therefore stays correct on its own if
                    // rows are moved or deleted.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // The Qmax values of this block are shown in the Qv unit.
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    // The reload before Qmax QV uses the same volume-flow definition, because this
                    // row decodes the same QvObj.unit code.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // The upper-range key ends in "UOM_PF_value0" without an underscore, while
                    // other keys in this method end in "UOM_PF_value_0". Each key is passed
                    // exactly as written.
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qv shows only the decoded QvObj.unit text. It is the same text appended
                    // to the two Qmax rows above.
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    // The temperature unit is decoded from temperature_Obj.unit. The same code
                    // formats every temperature value elsewhere in the grid.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The Unit Temperature row decodes the shared temperature unit code.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    // The volume totalizer unit uses its own definition and the code
                    // totQvUnit.TOTDISPUNITS_code. Both are read separately from the flow unit
                    // QvObj.unit.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // Damping is shown in seconds, for example "2.5 s".
                    table.Rows.Add("", "Damping Qv", DTMHelper.GetFloatObjectValue("QvDampingTime") + " s");
                    // After this break no other unit block matches modes 0, 4 or 10. Their next
                    // rows are the cut-off level and the temperature offset.
                    break;
            }

            // Modes 1 and 5 add norm-volume rows (Qn) on top of the volume rows. Mode 5 gets
            // further rows later from the pressure, gas-reference and medium switches.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 1 gets only this block among the unit blocks. Mode 5 gets this block plus
                // the pressure unit row added later, so mode 5 shows ten unit rows against mode
                // 1's nine.
                case 1:
                case 5:

                    // This block starts with the same three volume rows as the plain volume block,
                    // and then adds the norm-volume rows.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax DN is repeated in every unit block, so it appears once in Sensor and
                    // once in Device Setup for every mode that matches a block.
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // The Qv upper range is shown in the Qv unit, as in the other blocks.
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qn uses the QV unit enum but its own unit code, QnObj.unit.
                    table.Rows.Add("", "Qmax Qn", DTMHelper.GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qv decodes QvObj.unit, which is the same code as the Qmax suffixes
                    // above.
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The temperature unit row is the same in every unit block.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The volume totalizer unit is decoded from totQvUnit.TOTDISPUNITS_code.
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The NormVolume totalizer unit uses the volume totalizer definition but its
                    // own code, totQnUnit.TOTDISPUNITS_code.
                    table.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qn decodes QnObj.unit with the QV unit definition, so it matches the
                    // suffix of the Qmax Qn row.
                    table.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    // Damping Qn comes from QnDampingTime in seconds. In this block it takes the
                    // place of the Damping Qv row of the plain volume block.
                    table.Rows.Add("", "Damping Qn", DTMHelper.GetFloatObjectValue("QnDampingTime") + " s");
                    // Mode 1 takes no further unit block, while mode 5 continues to the pressure
                    // unit row and its gas rows.
                    break;
            }

            // Modes 2, 6 and 11 share the mass-flow block (Qm, density and mass totalizer units).
            // Mode 6 also gets the block right after this one, and mode 11 also gets the pressure
            // and water/steam rows.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // The mass-flow block repeats Qmax DN, Qmax QV and Unit Qv, and then adds the mass
                // and density rows. Mode 2 gets only this block, ten rows ending with Damping Qm.
                case 2:
                case 6:
                case 11:
                    // This block reloads the volume-flow definition at its start, because it
                    // cannot rely on whatever a previous block left in valueLabel.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    // Switches to the mass-flow unit definition for the Qm range row.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                    // Qmax Qm is the mass upper-range value shown with QmObj.unit decoded through
                    // the mass-flow definition.
                    table.Rows.Add("", "Qmax Qm", DTMHelper.GetFloatObjectValue("QmUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QmObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qv goes back to the volume-flow definition after the mass row.
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The temperature unit row is common to all unit blocks.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The volume totalizer unit is shown for the mass modes too.
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                    // The mass totalizer unit is decoded from totQmUnit.TOTDISPUNITS_code through
                    // ENUM_MASS_UNITCODE, a different definition from the Qm flow unit.
                    table.Rows.Add("", "Unit Mass Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                    // Unit Qm decodes the same QmObj.unit code that forms the suffix of Qmax Qm.
                    table.Rows.Add("", "Unit Qm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QmObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The density unit row decodes dvDensityObj.unit. That code also formats every
                    // density value later in the grid.
                    table.Rows.Add("", "Unit Density", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    // Damping Qm comes from QmDampingTime, in seconds.
                    table.Rows.Add("", "Damping Qm", DTMHelper.GetFloatObjectValue("QmDampingTime") + " s");
                    break;
            }

            // Mode 6 only: pressure and norm-volume unit rows, placed after the mass block it
            // already received.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // For mode 6 these three rows follow Damping Qm directly, because this switch
                // comes straight after the mass block. Mode 6 therefore shows thirteen unit rows.
                case 6:
                    // Loads the pressure unit definition for dvPressureObj.unit.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // For mode 6 the pressure unit appears here, so the later switch for modes 5,
                    // 11 and 12 does not add a second one.
                    table.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The NormVolume totalizer unit uses totQnUnit, decoded with the volume
                    // totalizer definition.
                    table.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qn decodes QnObj.unit with the QV unit definition, as in the
                    // norm-volume block.
                    table.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    break;
            }
            // Modes 3 and 12 share the energy-flow block (Qpower, energy units and the Qp damping
            // time).
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Modes 3 and 12 get this thirteen-row energy block. Mode 12 gets the Unit
                // Pressure row from the later pressure switch as well, while mode 3 does not.
                case 3:
                case 12:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // The block opens with the shared volume rows, as the other blocks do.
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    // Loads the power unit definition for the Qpower range row.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                    // Qmax Qpower is shown with the power unit code from QpObj.unit.
                    table.Rows.Add("", "Qmax Qpower", DTMHelper.GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QpObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                    // Unit Qm is shown in the energy block even though this block has no Qmax Qm
                    // row.
                    table.Rows.Add("", "Unit Qm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QmObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The density unit row is included in the energy block.
                    table.Rows.Add("", "Unit Density", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                    // Unit Energy Flow decodes the same QpObj.unit code that forms the suffix of
                    // Qmax Qpower, so the two show the same unit text.
                    table.Rows.Add("", "Unit Energy Flow", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QpObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                    // The energy totalizer unit uses ENUM_TOTENERGY_UNITCODE with
                    // totEnergyUnit.TOTDISPUNITS_code.
                    table.Rows.Add("", "Unit Energy", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qv decodes QvObj.unit here.
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The temperature unit row is shown for the energy modes.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The volume totalizer unit is shown for the energy modes.
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                    // The mass totalizer unit is shown for the energy modes as well.
                    table.Rows.Add("", "Unit Mass Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code"))));
                    // Damping Qp comes from QpDampingTime, in seconds, and closes the energy
                    // block.
                    table.Rows.Add("", "Damping Qp", DTMHelper.GetFloatObjectValue("QpDampingTime") + " s");
                    break;
            }

            // Mode 7 has a block of its own that combines norm volume, power and pressure units.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 7 has a thirteen-row block that includes its own Unit Pressure row. Mode 7
                // is absent from the later pressure switch, so it gets that row only here.
                case 7:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax DN is shown for mode 7 as in every other block.
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax Qn is shown with QnObj.unit decoded through the QV unit definition.
                    table.Rows.Add("", "Qmax Qn", DTMHelper.GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                    // Qmax Qpower is shown with QpObj.unit decoded through the power definition.
                    table.Rows.Add("", "Qmax Qpower", DTMHelper.GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QpObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The pressure unit for mode 7 is shown inside its own block.
                    table.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                    // Unit Energy Flow decodes QpObj.unit, which is the same code as the Qpower
                    // suffix.
                    table.Rows.Add("", "Unit Energy Flow", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QpObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The NormVolume totalizer unit for mode 7 is shown here.
                    table.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                    // The energy totalizer unit uses the energy totalizer definition.
                    table.Rows.Add("", "Unit Energy", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qn is listed before Unit Qv in this block, which is the reverse of the
                    // norm-volume block.
                    table.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qv decodes QvObj.unit.
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The temperature unit row is the same as in every unit block.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The volume totalizer unit for mode 7 is shown here.
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // The damping row of mode 7 reads QpDampingTime under the same caption as the
                    // energy block.
                    table.Rows.Add("", "Damping Qp", DTMHelper.GetFloatObjectValue("QpDampingTime") + " s");
                    break;
            }

            // The pressure unit row for modes 5, 11 and 12 is added here, after each mode's own
            // block. Modes 6, 7, 8 and 9 list their pressure unit inside their own block instead,
            // so every mode that has pressure gets this row once.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // For mode 11, for example, this row follows the ten-row mass block and makes
                // eleven unit rows. For mode 12 it follows the thirteen-row energy block.
                case 5:
                case 11:
                case 12:
                    // Loads the pressure unit definition, because valueLabel still holds whatever
                    // the preceding block used last.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // Unit Pressure decodes dvPressureObj.unit. That code also formats every
                    // pressure value later in the grid.
                    table.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    break;
            }

            // Mode 8 has its own block. Its Qvp range uses the Qv unit, and its damping comes from
            // QvPartialDampingTime.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 8 gets a ten-row block. Its damping row is captioned "Damping Qv" but reads
                // QvPartialDampingTime and not QvDampingTime.
                case 8:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax DN is shown for mode 8 in the Qv unit.
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax QV is shown for mode 8.
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax Qvp is shown in the Qv unit code, because there is no separate unit for
                    // the partial value.
                    table.Rows.Add("", "Qmax Qvp", DTMHelper.GetFloatObjectValue("QvpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The pressure unit for mode 8 is shown inside its own block.
                    table.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The NormVolume totalizer unit for mode 8 is shown here.
                    table.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qn for mode 8 is decoded with the QV definition.
                    table.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qv for mode 8 decodes QvObj.unit.
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The temperature unit row for mode 8 is shown here.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The volume totalizer unit for mode 8 is shown here.
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // This row has the same caption as the plain volume block's damping row but a
                    // different key.
                    table.Rows.Add("", "Damping Qv", DTMHelper.GetFloatObjectValue("QvPartialDampingTime") + " s");
                    break;
            }

            // Mode 9 has its own block. Its Qnp range uses the Qn unit, and its damping comes from
            // QnPartialDampingTime.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 9 gets a ten-row block. It follows the same layout as mode 8 with the
                // norm-volume partial values.
                case 9:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax DN is shown for mode 9.
                    table.Rows.Add("", "Qmax DN", DTMHelper.GetFloatObjectValue("QvMaxDN") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    table.Rows.Add("", "Qmax QV", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Qmax Qnp comes from QnpUpperRangeObj and is shown with QnObj.unit decoded
                    // through the QV unit definition.
                    table.Rows.Add("", "Qmax Qnp", DTMHelper.GetFloatObjectValue("QnpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The pressure unit for mode 9 is shown inside its own block.
                    table.Rows.Add("", "Unit Pressure", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The NormVolume totalizer unit for mode 9 is shown here.
                    table.Rows.Add("", "Unit NormVolume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    // Unit Qn for mode 9 decodes QnObj.unit.
                    table.Rows.Add("", "Unit Qn", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                    table.Rows.Add("", "Unit Qv", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The temperature unit row for mode 9 is shown here.
                    table.Rows.Add("", "Unit Temperature", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Unit Volume Totalizer", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // The damping row is captioned Damping Qn and reads QnPartialDampingTime.
                    table.Rows.Add("", "Damping Qn", DTMHelper.GetFloatObjectValue("QnPartialDampingTime") + " s");
                    break;
            }
            // The cut-off level is shown for every mode as a percentage, for example "3 %".
            table.Rows.Add("", "Flow Cut Off Level", DTMHelper.GetFloatObjectValue("QvLowCutOff") + " %");
            // Mode 8 is the only mode that leaves out the following row.
            if (DTMHelper.GetUIntObjectValue("operatingMode") != 8)
            {
                // For mode 8 no later Device Setup switch matches either, so the cut-off row is
                // its last Device Setup row before Input Output. For modes 0, 4 and 10 the
                // temperature offset is their last row.
                valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                // The offset value key ends in "_value_0" with an underscore and is shown with the
                // shared temperature unit.
                table.Rows.Add("", "Temperature Offset Correction", DTMHelper.GetFloatObjectValue("temperatureOffsetCorrect_Obj.UOM_PF_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
            }
            // Mode 1: reference temperature, preset temperature and the volume expansion
            // coefficient. All temperatures use the single temperature_Obj unit.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 1 adds these three rows after the temperature offset.
                case 1:
                    // Loads the temperature definition because the ref temperature is shown with
                    // temperature_Obj.unit.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The reference temperature key ends in "UOM_PF_value0", as written.
                    table.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The preset temperature is shown in the same temperature unit.
                    table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    // This load is followed by a row that appends fixed text instead of a
                    // looked-up unit.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The coefficient unit is the fixed text "/°C" and does not follow the
                    // selected temperature unit.
                    table.Rows.Add("", "Volume extension Coefficients", DTMHelper.GetFloatObjectValue("volumeExpandBeta1")+" /°C");
                    break;
            }
            // Mode 2: density preset plus the liquid correction settings. The nested switch picks
            // the expansion coefficient that matches the correction method.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 2 shows the density preset and Liquid Mass Correction, and then one of the
                // nested cases. With liquidCorrection 0 or 1 it adds six rows in total. With any
                // other value it adds two.
                case 2:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The actual density preset is formatted with the density unit from
                    // dvDensityObj.unit.
                    table.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    // Loads the liquid-correction definition for the Liquid Mass Correction row.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LIQUIDCORRECTION");
                    // liquidCorrection is decoded here, and its raw value is read again by the
                    // nested switch to choose the coefficient rows.
                    table.Rows.Add("", "Liquid Mass Correction", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("liquidCorrection"))));
                    // liquidCorrection 0 shows the density expansion coefficient and 1 shows the
                    // volume expansion coefficient. Any other value adds only the Actual density
                    // and Liquid Mass Correction rows above.
                    switch (DTMHelper.GetUIntObjectValue("liquidCorrection"))
                    {
                        // Case 0 starts with the density coefficient, followed by the reference
                        // density, the reference temperature and the preset temperature.
                        case 0:
                            // The density coefficient comes from densityExpandBeta2 with the fixed
                            // suffix "/°C". No lookup is made, so valueLabel is untouched here.
                            table.Rows.Add("", "Density extension Coefficients", DTMHelper.GetFloatObjectValue("densityExpandBeta2")+" /°C");
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                            // valueLabel still holds the liquid-correction definition at this
                            // point, so it is reloaded with the density definition before the
                            // lookup.
                            table.Rows.Add("", "Ref Density Value", DTMHelper.GetFloatObjectValue("densityRef") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                            // The reference temperature uses the temperature definition loaded
                            // just above.
                            table.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                            // The preset temperature closes case 0.
                            table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                            break;
                        // Case 1 differs from case 0 only in its first row. The three reference
                        // rows are the same, so a change to them has to be made in both cases.
                        case 1:
                            // The volume coefficient comes from volumeExpandBeta1. It is the same
                            // value and fixed suffix shown for mode 1.
                            table.Rows.Add("", "Volume extension Coefficients", DTMHelper.GetFloatObjectValue("volumeExpandBeta1")+" /°C");
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                            // The reference density in case 1 needs the same reload as in case 0.
                            table.Rows.Add("", "Ref Density Value", DTMHelper.GetFloatObjectValue("densityRef") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                            table.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                            table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                            // Case 1 ends here. Other liquidCorrection values skip both cases.
                            break;
                    }
                    // This ends the mode 2 branch.
                    break;
            }

            // Mode 3 (liquid power): heat capacity, external temperature and density presets, and
            // then the expansion coefficient picked by liquidCorrection.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 3 shows six rows and then one coefficient row when liquidCorrection is 0 or
                // 1, for seven rows in total.
                case 3:
                    // Loads the liquid-correction definition for the Liquid Power Computation row.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LIQUIDCORRECTION");
                    // The same liquidCorrection value and enum are shown here under a different
                    // caption than in mode 2.
                    table.Rows.Add("", "Liquid Power Computation", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("liquidCorrection"))));
                    // The heat-capacity unit is fixed text and is not looked up through an enum.
                    table.Rows.Add("", "Heat Capacity", DTMHelper.GetFloatObjectValue("heatCapacity") + " KJ/(kg·K)");
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The external temperature preset comes from dvTExtPresetObj and is shown in
                    // the shared temperature unit.
                    table.Rows.Add("", "Actual ext. temperature value", DTMHelper.GetFloatObjectValue("dvTExtPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The reference density uses the density unit.
                    table.Rows.Add("", "Ref Density Value", DTMHelper.GetFloatObjectValue("densityRef") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The preset temperature uses the temperature unit.
                    table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The Actual density value comes last before the coefficient, whereas mode 2
                    // shows it first.
                    table.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    // Same choice as in mode 2: 0 shows the density coefficient, 1 shows the
                    // volume coefficient, and any other value adds no coefficient row.
                    switch (DTMHelper.GetUIntObjectValue("liquidCorrection"))
                    {
                        // In mode 3 the coefficient row comes after the presets, while in mode 2
                        // it opens the nested rows.
                        case 0:
                            // The density coefficient for mode 3 uses the fixed suffix "/°C".
                            table.Rows.Add("", "Density extension Coefficients", DTMHelper.GetFloatObjectValue("densityExpandBeta2")+" /°C");
                            break;
                        case 1:
                            // The volume coefficient for mode 3 uses the fixed suffix "/°C".
                            table.Rows.Add("", "Volume extension Coefficients", DTMHelper.GetFloatObjectValue("volumeExpandBeta1")+" /°C");
                            break;
                    }
                    // This ends the mode 3 branch.
                    break;
            }

            // Mode 5: gas reference conditions and temperature and pressure presets. Its medium
            // rows come later from the 5/9 switch.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 5 adds five gas rows here. Gas Calculation Mode decodes GasComputeType, and
                // the same value later decides the composition rows of the Medium section.
                case 5:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                    // Gas Ref Conditions decodes gasRef with the ENUM_GASREF definition.
                    table.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("gasRef"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                    // The GasComputeType value shown here is read again by the Medium switches.
                    table.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GasComputeType"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The reference temperature for mode 5 is shown in the temperature unit.
                    table.Rows.Add("", "Ref Temperature Value", DTMHelper.GetFloatObjectValue("refTemperatureObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The preset temperature for mode 5 is shown in the temperature unit.
                    table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // "[abs]" in the caption marks an absolute pressure preset. It is shown in the
                    // shared pressure unit.
                    table.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    break;
            }
            // Mode 6: gas reference, calculation mode and how gas mass is computed.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 6 adds four rows. They follow its mass block and its pressure and
                // norm-volume unit rows.
                case 6:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                    // Gas Ref Conditions for mode 6 is shown here.
                    table.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("gasRef"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                    // Gas Calculation Mode for mode 6 is shown here. Mode 6 gets no Medium
                    // section.
                    table.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GasComputeType"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASDENSITYSELECTION");
                    // Gas Mass Computation decodes GasDensitySelection with its own definition,
                    // ENUM_GASDENSITYSELECTION.
                    table.Rows.Add("", "Gas Mass Computation", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GasDensitySelection"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The density preset for mode 6 is shown in the density unit.
                    table.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    break;
            }
            // Mode 7: gas reference, calculation mode and a fixed-unit calorific energy.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 7 adds three rows.
                case 7:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                    // Gas Ref Conditions for mode 7 is shown here.
                    table.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("gasRef"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                    // Gas Calculation Mode for mode 7 is shown here.
                    table.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GasComputeType"))));
                    // The calorific energy appends the fixed text " MJ/m3" and is not looked up.
                    // For example, 38.5 gives "38.5 MJ/m3", with the decimal separator of the
                    // current culture.
                    table.Rows.Add("", "Calorific Energy", DTMHelper.GetFloatObjectValue("calorificEnergy") + " MJ/m3");
                    break;
            }
            // Mode 11: water/steam settings with presets and a density source selection.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 11 adds five water/steam rows after its mass block and its Unit Pressure
                // row.
                case 11:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_STEAMTYPE");
                    // Water/Steam Type decodes steamType with ENUM_STEAMTYPE.
                    table.Rows.Add("", "Water/Steam Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("steamType"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The preset temperature for mode 11 is shown here.
                    table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The density preset for mode 11 is shown here.
                    table.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The absolute pressure preset for mode 11 is shown in the shared pressure
                    // unit.
                    table.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    // This definition name uses the "ENM_" prefix, as written, and must be
                    // requested by exactly this name.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_DENSITYSELECTION");
                    // Density Selection decodes actualDensitySelection.
                    table.Rows.Add("", "Density Selection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("actualDensitySelection"))));
                    break;
            }
            // Mode 12: the same water/steam settings as mode 11 plus an external temperature
            // preset and the energy calculation method.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 12 adds seven rows: mode 11's five, plus the external temperature after the
                // steam type and the energy method at the end.
                case 12:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_STEAMTYPE");
                    // The steam type for mode 12 is shown here.
                    table.Rows.Add("", "Water/Steam Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("steamType"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The external temperature preset, as in mode 3.
                    table.Rows.Add("", "Actual ext. temperature value", DTMHelper.GetFloatObjectValue("dvTExtPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The preset temperature for mode 12 is shown here.
                    table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The density preset for mode 12 is shown here.
                    table.Rows.Add("", "Actual density value", DTMHelper.GetFloatObjectValue("dvDensityPresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The absolute pressure preset for mode 12 is shown here.
                    table.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_DENSITYSELECTION");
                    // Density Selection for mode 12 is shown here.
                    table.Rows.Add("", "Density Selection", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("actualDensitySelection"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_ENERGYCALCMETHOD");
                    // Energy calc. method decodes the value stored under the key "steamPwrrFR",
                    // spelled as written, through ENM_ENERGYCALCMETHOD.
                    table.Rows.Add("", "Energy calc. method", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("steamPwrrFR"))));
                    break;
            }
            // Mode 9: gas presets plus a gas content preset in percent.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 9 adds five rows. Its Device Setup order is its ten-row block, the cut-off,
                // the offset, these rows and then Medium.
                case 9:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASREF");
                    // Gas Ref Conditions for mode 9 is shown here.
                    table.Rows.Add("", "Gas Ref Conditions", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("gasRef"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                    // Gas Calculation Mode for mode 9 decodes the GasComputeType value that the
                    // Medium switch reads again.
                    table.Rows.Add("", "Gas Calculation Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GasComputeType"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The preset temperature for mode 9 is shown here.
                    table.Rows.Add("", "Preset Int. Temp", DTMHelper.GetFloatObjectValue("temperaturePreset_Obj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The absolute pressure preset for mode 9 is shown here.
                    table.Rows.Add("", "Preset Pressure [abs]", DTMHelper.GetFloatObjectValue("dvPressurePresetObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    // The gas content preset appends " %" with no lookup.
                    table.Rows.Add("", "Actual Gas Content Value", DTMHelper.GetFloatObjectValue("dvContentPreset") + " %");
                    break;
            }
            // Modes 5 and 9 start a Medium section: pressure and temperature operating ranges,
            // then the gas composition rows that depend on GasComputeType.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // This switch comes last in Device Setup, so the Medium section sits directly
                // before Input Output. For mode 5 with GasComputeType 1, Medium holds 5 + 21 + 79
                // = 105 rows. With GasComputeType 2 it holds 5 + 5 + 79 = 89, and with 0 it holds
                // 5.
                case 5:
                case 9:
                    // Loads the gas-compute definition for the Medium heading row.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_GASCOMPUTETYPE");
                    // Compressibility Factor Correction decodes the same GasComputeType already
                    // shown as Gas Calculation Mode, under a different caption.
                    table.Rows.Add("Medium", "Compressibility Factor Correction", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GasComputeType"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The upper pressure limit comes from flowMaxMinSPMedia_hiLim in the pressure
                    // unit.
                    table.Rows.Add("", "Pressure Upper Range", DTMHelper.GetFloatObjectValue("flowMaxMinSPMedia_hiLim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The lower pressure limit comes from flowMaxMinSPMedia_loLim.
                    table.Rows.Add("", "Pressure Lower Range", DTMHelper.GetFloatObjectValue("flowMaxMinSPMedia_loLim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The upper temperature limit is shown in the temperature unit.
                    table.Rows.Add("", "Temperature Upper Range", DTMHelper.GetFloatObjectValue("flowMaxMinTempMedia_hiLim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The lower temperature limit is the last range row before the composition
                    // rows.
                    table.Rows.Add("", "Temperature Lower Range", DTMHelper.GetFloatObjectValue("flowMaxMinTempMedia_loLim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    // GasComputeType 1 lists 21 mole fractions (indices 0 to 20). GasComputeType 2
                    // lists calorific value, two fractions, the reference condition and the
                    // standard density. Any other value adds no composition rows.
                    switch (DTMHelper.GetUIntObjectValue("GasComputeType"))
                    {
                        // Caption text here comes through the field _objAlwaysView, while value
                        // text elsewhere comes through DTMHelper.ObjAlwaysView. Both load resource
                        // strings by key.
                        case 1:
                            // The captions of the composition rows come from resource keys, so
                            // they follow the UI language. The values are shown as percentages.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_METHANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_0") + " %");
                            // Each composition row pairs one resource caption key with one index
                            // of flowMoleFractions, in index order.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_NITROGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_1") + " %");
                            // The resource key "DTM_CARBON_DIOXIDEE" is used as written, and the
                            // same key appears again in case 2.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_CARBON_DIOXIDEE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_2") + " %");
                            // Fraction index 3.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_ETHANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_3") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_PROPAN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_4") + " %");
                            // Fraction index 5.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_WATER"), DTMHelper.GetFloatObjectValue("flowMoleFractions_5") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_HDG_SULFIDE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_6") + " %");
                            // Fraction index 7 in case 1. Case 2 reads this same index under a
                            // different caption key.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_CARBON_MONOXIDE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_7") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_HYDROGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_8") + " %");
                            // Fraction index 9.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_OXYGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_9") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_ISOBUTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_10") + " %");
                            // Fraction index 11.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_BUTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_11") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_ISOPENTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_12") + " %");
                            // Fraction index 13.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_PENTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_13") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_HEXANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_14") + " %");
                            // Fraction index 15.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_HEPTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_15") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_OCTANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_16") + " %");
                            // Fraction index 17.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_NONANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_17") + " %");
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_N_DECANE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_18") + " %");
                            // Fraction index 19.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_HELIUM"), DTMHelper.GetFloatObjectValue("flowMoleFractions_19") + " %");
                            // Index 20 is the last of the 21 fractions.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_ARGON"), DTMHelper.GetFloatObjectValue("flowMoleFractions_20") + " %");
                            break;
                        // Case 2 adds five rows: the calorific value, two mole fractions, the
                        // reference condition and the standard density.
                        case 2:
                            // The calorific value is read under "flowCalorificVal".
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_CAL_VALUE"), DTMHelper.GetFloatObjectValue("flowCalorificVal") + " %");
                            // Case 2 reads fraction index 2 under the same caption key as in case
                            // 1.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_CARBON_DIOXIDEE"), DTMHelper.GetFloatObjectValue("flowMoleFractions_2") + " %");
                            // Inside this branch the caption key and the fraction index are paired
                            // as written. Keep them together when editing.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_HYDROGEN"), DTMHelper.GetFloatObjectValue("flowMoleFractions_7") + " %");
                            // Loads the ENM_REF_TEMP definition for the calorific reference
                            // condition.
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_REF_TEMP");
                            // The reference condition decodes flowCalorificTempRef, and its
                            // caption comes from a resource key.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_CALORIFIC_REF_CONDITION"), DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("flowCalorificTempRef"))));
                            // Reloads the density definition, because valueLabel holds the
                            // reference-condition definition at this point.
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                            // The standard density from flowGasDensityStd is shown with
                            // dvDensityObj.unit.
                            table.Rows.Add("", _objAlwaysView.LoadResString("DTM_STD_DENSITY"), DTMHelper.GetFloatObjectValue("flowGasDensityStd") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                            break;
                    }
                    // The compressibility table is shown only for GasComputeType 1 or 2, the same
                    // values the switch above handles.
                    if (DTMHelper.GetUIntObjectValue("GasComputeType") == 1 || DTMHelper.GetUIntObjectValue("GasComputeType") == 2)
                    {
                        // Table layout: seven temperature breakpoints (flowTempGasTable_0 to _6),
                        // then nine pressure breakpoints. Each pressure breakpoint is followed by
                        // its seven factors flowComprFactGasTable_p_t, with p from 0 to 8 and t
                        // from 0 to 6. That gives 9 × 7 = 63 factors and 7 + 9 × (1 + 7) = 79 rows
                        // in total. Row order is what ties each factor to its pressure, so keep
                        // each P row directly ahead of its seven factor rows.
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        // The seven breakpoint rows share one load of the temperature definition.
                        // A row that decodes another enum inserted between them would need a
                        // reload before the next T row.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowTempGasTable_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        // T2 shows the breakpoint at index 1. The caption numbers run one ahead of
                        // the key index.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T2"), DTMHelper.GetFloatObjectValue("flowTempGasTable_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T3"), DTMHelper.GetFloatObjectValue("flowTempGasTable_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T4"), DTMHelper.GetFloatObjectValue("flowTempGasTable_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T5"), DTMHelper.GetFloatObjectValue("flowTempGasTable_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T6"), DTMHelper.GetFloatObjectValue("flowTempGasTable_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        // T7 shows the breakpoint at index 6, the last temperature breakpoint.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T7"), DTMHelper.GetFloatObjectValue("flowTempGasTable_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        // valueLabel is reloaded before each pressure row and switched back to the
                        // temperature enum after it. The following rows need the matching enum
                        // definition.
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // The pressure captions count from 1 and the keys from 0. DTM_P1 shows
                        // flowPressGasTable_0, and DTM_P9 shows flowPressGasTable_8.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P1"), DTMHelper.GetFloatObjectValue("flowPressGasTable_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        // The factor rows that follow take the temperature unit text as their
                        // suffix, so the temperature definition is restored here.
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        // Factor row for pressure breakpoint 0. The second index is the
                        // temperature breakpoint, from 0 to 6.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        // Pressure group 0, temperature breakpoint 1.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        // Pressure group 0, temperature breakpoint 6, the last factor of the first
                        // group.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_0_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Second pressure group: the P2 caption shows flowPressGasTable_1, and its
                        // factors run from flowComprFactGasTable_1_0 to _1_6.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P2"), DTMHelper.GetFloatObjectValue("flowPressGasTable_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        // Restores the temperature definition for the seven factor rows of group
                        // 1.
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_1_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Third group: P3 shows flowPressGasTable_2, and factors with first index
                        // 2 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P3"), DTMHelper.GetFloatObjectValue("flowPressGasTable_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_2_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Fourth group: P4 shows flowPressGasTable_3, and factors with first index
                        // 3 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P4"), DTMHelper.GetFloatObjectValue("flowPressGasTable_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_3_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Fifth group: P5 shows flowPressGasTable_4, and factors with first index
                        // 4 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P5"), DTMHelper.GetFloatObjectValue("flowPressGasTable_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_4_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Sixth group: P6 shows flowPressGasTable_5, and factors with first index
                        // 5 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P6"), DTMHelper.GetFloatObjectValue("flowPressGasTable_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_5_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Seventh group: P7 shows flowPressGasTable_6, and factors with first
                        // index 6 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P7"), DTMHelper.GetFloatObjectValue("flowPressGasTable_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_6_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Eighth group: P8 shows flowPressGasTable_7, and factors with first index
                        // 7 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P8"), DTMHelper.GetFloatObjectValue("flowPressGasTable_7") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_7_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                        // Ninth and last group: P9 shows flowPressGasTable_8, and factors with
                        // first index 8 follow.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_P9"), DTMHelper.GetFloatObjectValue("flowPressGasTable_8") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                        valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_2") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_3") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_4") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_5") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                        // The last of the 63 factor rows, pressure index 8 and temperature index
                        // 6. It completes the 79-row table.
                        table.Rows.Add("", _objAlwaysView.LoadResString("DTM_T1"), DTMHelper.GetFloatObjectValue("flowComprFactGasTable_8_6") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));

                    }
                    // This ends the Medium section. Only modes 5 and 9 reach it.
                    break;
            }

            // Input Output section. The rows that follow depend on the digital output function in
            // outputMode.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_OUTPUTMODE");
            // The Input Output heading sits on this row. Do Function decodes outputMode, which is
            // read again by the switch below and by the diagnostics switch near the end.
            table.Rows.Add("Input Output", "Do Function", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("outputMode"))));

            // outputMode 1 is logic output, 2 is pulse and 3 is frequency. Any other value adds no
            // detail rows.
            switch (DTMHelper.GetUIntObjectValue("outputMode"))
            {
                // Case 1 adds seven rows. Five of them are alarm-config lookups, and each reloads
                // ENUM_ALARMCONFIG.
                case 1:
                    // Loads the logic-output definition for lgcSgnlSrc.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LOGICOUT");
                    // Logic Output Action decodes the value stored under "lgcSgnlSrc".
                    table.Rows.Add("", "Logic Output Action", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("lgcSgnlSrc"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LGCACTSTATE");
                    // Active State decodes lgcActState. The Diagnostics section shows the same row
                    // again for outputMode 1.
                    table.Rows.Add("", "Active State", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("lgcActState"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                    // General Alarm decodes GeneralAlarm with the alarm-config definition.
                    table.Rows.Add("", "General Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("GeneralAlarm"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                    // The minimum flow-rate alarm uses the same definition.
                    table.Rows.Add("", "Min. Flowrate Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("minFlowrateAlarm"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LIQUIDCORRECTION");
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                    // Max. Flowrate Alarm decodes MaxFlowrateAlarm.
                    table.Rows.Add("", "Max. Flowrate Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("MaxFlowrateAlarm"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                    // The sensor temperature alarms decode TemperatureAlarm and
                    // MinTemperatureAlarm.
                    table.Rows.Add("", "Max Sensor T Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("TemperatureAlarm"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                    // Min Sensor T Alarm decodes MinTemperatureAlarm.
                    table.Rows.Add("", "Min Sensor T Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("MinTemperatureAlarm"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMCONFIG");
                    // Flow Low Cut Off here is an alarm-config decode of LowFlowCutOff. It is
                    // separate from the Flow Cut Off Level percentage in Device Setup.
                    table.Rows.Add("", "Flow Low Cut Off", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("LowFlowCutOff"))));
                    break;
                // Case 2 adds two rows and makes no enum lookups.
                case 2:
                    // The pulse width is suffixed "ms". Pulses Per Unit has no unit.
                    table.Rows.Add("", "Pulse Width", DTMHelper.GetFloatObjectValue("pulseWidth.value") + " ms");
                    // Pulses Per Unit is passed as the returned value itself, and the string
                    // column stores its text form.
                    table.Rows.Add("", "Pulses Per Unit", DTMHelper.GetFloatObjectValue("pulseFactor.value"));
                    break;
                // Case 3 adds two frequency rows with the fixed suffix " Hz".
                case 3:
                    // For example, 0 and 1000 give "0 Hz" and "1000 Hz".
                    table.Rows.Add("", "Lower Frequency", DTMHelper.GetFloatObjectValue("minFrequency.value") + " Hz");
                    // The upper frequency is read from maxFrequency.value.
                    table.Rows.Add("", "Upper Frequency", DTMHelper.GetFloatObjectValue("maxFrequency.value") + " Hz");
                    break;
            }
            // The current-output source decides which range rows follow.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CURRENTOUTSRC");
            // Output Value decodes currentOutSrc, and the switch below reads the raw value again.
            table.Rows.Add("", "Output Value", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("currentOutSrc"))));

            // Source 1 shows the temperature range mapped to 0 % and 100 %. Every other source
            // shows the upper flow range for the active operating mode.
            switch (DTMHelper.GetUIntObjectValue("currentOutSrc"))
            {
                // Source 1 adds two temperature rows in the shared temperature unit.
                case 1:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The lower temperature range key ends in "_value_0", with an underscore.
                    table.Rows.Add("", "Temp l->0", DTMHelper.GetFloatObjectValue("temperature_LowerRange_Obj.UOM_PF_value_0")+" " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The caption "Temp l->100 " ends in a space, as written, and the space is
                    // part of the displayed text.
                    table.Rows.Add("", "Temp l->100 ", DTMHelper.GetFloatObjectValue("temperature_UpperRange_Obj.UOM_PF_value_0")+" " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    break;
                // In this branch each mode group gets exactly one 100 % row, and modes 8 and 9
                // have their own partial-flow ranges. A mode listed in none of these inner
                // switches gets no range row.
                default:
                    // Each inner switch reads operatingMode again. For mode 6, for example, only
                    // the Qm switch matches, and it adds the single row "Qm->I=100%".
                    switch (DTMHelper.GetUIntObjectValue("operatingMode"))
                    {
                        case 0:
                        case 4:
                        case 10:
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                            // This row shows the same upper-range value as Qmax QV in Device
                            // Setup.
                            table.Rows.Add("", "Qv->I=100%", DTMHelper.GetFloatObjectValue("QvUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                            break;
                    }

                    // Modes 1 and 5 take the Qn range.
                    switch (DTMHelper.GetUIntObjectValue("operatingMode"))
                    {
                        case 1:
                        case 5:
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                            // The Qn 100 % value comes from QnUpperRangeObj, the same value as
                            // Qmax Qn.
                            table.Rows.Add("", "Qn->I=100%", DTMHelper.GetFloatObjectValue("QnUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                            break;
                    }

                    // Modes 2, 6 and 11 take the Qm range.
                    switch (DTMHelper.GetUIntObjectValue("operatingMode"))
                    {
                        case 2:
                        case 6:
                        case 11:
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QM_UNITCODE");
                            // The Qm 100 % value is shown in QmObj.unit.
                            table.Rows.Add("", "Qm->I=100%", DTMHelper.GetFloatObjectValue("QmUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QmObj.unit"))));
                            break;
                    }

                    // Mode 7 is grouped with 3 and 12 here, even though its Device Setup block is
                    // separate.
                    switch (DTMHelper.GetUIntObjectValue("operatingMode"))
                    {
                        case 3:
                        case 7:
                        case 12:
                            // Loads the power definition for the Qpower range.
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_POWER_UNITCODE");
                            table.Rows.Add("", "Qpower->I=100%", DTMHelper.GetFloatObjectValue("QpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QpObj.unit"))));
                            break;
                    }
                    // Mode 8 takes the partial volume range.
                    switch (DTMHelper.GetUIntObjectValue("operatingMode"))
                    {
                        case 8:
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                            // Qvp is shown in QvObj.unit, as in mode 8's Device Setup block.
                            table.Rows.Add("", "Qvp->I=100%", DTMHelper.GetFloatObjectValue("QvpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QvObj.unit"))));
                            break;
                    }
                    // Mode 9 takes the partial norm-volume range.
                    switch (DTMHelper.GetUIntObjectValue("operatingMode"))
                    {
                        case 9:
                            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_QV_UNITCODE");
                            // Qnp is shown in QnObj.unit.
                            table.Rows.Add("", "Qnp->I=100%", DTMHelper.GetFloatObjectValue("QnpUpperRangeObj.UOM_PF_value0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QnObj.unit"))));
                            break;
                    }
                    // This ends the default branch. currentOutSrc 1 skips all of these inner
                    // switches.
                    break;
            }

            // Iout at 103 decodes flowOver103Bhv through ENUM_ALARMSELECTION103 and is added for
            // every source and mode.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMSELECTION103");
            // flowOver103Bhv is decoded for every source and mode.
            table.Rows.Add("", "Iout at 103", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("flowOver103Bhv"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_ALARMSELECTION");
            // Iout at Alarm decodes alarmSelection, which the following switch reads again.
            table.Rows.Add("", "Iout at Alarm", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("alarmSelection"))));
            // alarmSelection 0 shows the high alarm current. Every other value shows the low alarm
            // current, so exactly one of the two rows always appears.
            switch (DTMHelper.GetUIntObjectValue("alarmSelection"))
            {
                // For example, alarmSelection 0 adds "High Alarm Value" read from alarmHighValue.
                case 0:
                    // The high alarm current appends " mA". For example, 21.8 gives "21.8 mA".
                    table.Rows.Add("", "High Alarm Value", DTMHelper.GetFloatObjectValue("alarmHighValue") + " mA");
                    break;
                // The default branch covers 1 and every other value.
                default:
                    // alarmSelection 1 or 7 both show alarmLowValue under "Low Alarm Value".
                    table.Rows.Add("", "Low Alarm Value", DTMHelper.GetFloatObjectValue("alarmLowValue") + " mA");
                    break;
            }

            // The analog input source picks which range pair follows. Each pair is in its own
            // switch, so at most one pair matches a given value.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_AISELECTION");
            // Analog In Value decodes aiSelection. For aiSelection 0 the two temperature rows come
            // next, while for 1 they come after the HART row.
            table.Rows.Add("", "Analog In Value", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("aiSelection"))));
            // aiSelection 0 is handled before the HART row. The other range pairs are added after
            // it.
            switch (DTMHelper.GetUIntObjectValue("aiSelection"))
            {
                // For example, aiSelection 0 gives Analog In Value, Temperature Upper Range,
                // Temperature Low Range and then Hart In value.
                case 0:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The upper range key ends in "_value_0", and the lower range key also ends in
                    // "_value_0".
                    table.Rows.Add("", "Temperature Upper Range", DTMHelper.GetFloatObjectValue("dvTExtUpperRangeObj_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The lower temperature range is read from dvTExtLowerRangeObj_value_0.
                    table.Rows.Add("", "Temperature Low Range", DTMHelper.GetFloatObjectValue("dvTExtLowerRangeObj_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    break;
            }

            // Loads the burst-selection definition for the HART input row.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_BURSTUPSELECTION");
            // Hart In value decodes burstUpTxSelection and is present for every aiSelection.
            table.Rows.Add("", "Hart In value", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("burstUpTxSelection"))));

            // The external cut-off trigger row applies only when aiSelection is 5. It comes after
            // the HART input row, not next to the other analog input rows.
            if (DTMHelper.GetUIntObjectValue("aiSelection") == 5)
            {
                // The definition name "ENUM_AICutoff" mixes cases and is requested as written.
                valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_AICutoff");
                // Ext.Cutoff Trigger decodes aiExtCutoff.
                table.Rows.Add("", "Ext.Cutoff Trigger", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("aiExtCutoff"))));
            }

            // aiSelection 3 adds the density pair after the HART row.
            switch (DTMHelper.GetUIntObjectValue("aiSelection"))
            {
                case 3:
                    // Loads the density definition for both density range rows.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The upper range is read from the _value_1 key and the lower range from
                    // _value_0, as written.
                    table.Rows.Add("", "Density Upper Range", DTMHelper.GetFloatObjectValue("dvDensityUpperRangeObj_value_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
                    // The lower density range follows the upper one, in the same order as the
                    // other pairs.
                    table.Rows.Add("", "Density Low Range", DTMHelper.GetFloatObjectValue("dvDensityLowerRangeObj_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
                    break;
            }
            // aiSelection 4 adds the gas content pair.
            switch (DTMHelper.GetUIntObjectValue("aiSelection"))
            {
                case 4:
                    // The gas content ranges append " %" with no lookup.
                    table.Rows.Add("", "Gas Content Upper Range", DTMHelper.GetFloatObjectValue("dvContentUpperRange") + " %");
                    table.Rows.Add("", "Gas Content Low Range", DTMHelper.GetFloatObjectValue("dvContentLowerRange") + " %");
                    break;
            }
            // aiSelection 7 adds the internal temperature pair.
            switch (DTMHelper.GetUIntObjectValue("aiSelection"))
            {
                case 7:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // For the internal temperature range, index 0 is shown as the upper range and
                    // index 1 as the lower range. This is the reverse of the other range pairs.
                    table.Rows.Add("", "Int. T Upper Range", DTMHelper.GetFloatObjectValue("temperature_range_Obj_UOM_PF_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
                    // The lower internal temperature range is read from index 1.
                    table.Rows.Add("", "Int. T Low Range", DTMHelper.GetFloatObjectValue("temperature_range_Obj_UOM_PF_value_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
                    break;
            }
            // aiSelection 2 adds the absolute pressure pair.
            switch (DTMHelper.GetUIntObjectValue("aiSelection"))
            {
                // For example, aiSelection 2 gives Analog In Value, Hart In value, P [abs] Upper
                // Range and P [abs] Lower Range.
                case 2:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The upper key ends in "_value_1" and the lower in "_value_0", the same
                    // pattern as density.
                    table.Rows.Add("", "P [abs] Upper Range", DTMHelper.GetFloatObjectValue("dvPressureAbsUpperRangeObj_value_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The lower absolute pressure range is shown in the pressure unit.
                    table.Rows.Add("", "P [abs] Lower Range", DTMHelper.GetFloatObjectValue("dvPressureAbsLowerRangeObj_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    break;
            }
            // aiSelection 1 adds the gauge pressure pair. aiSelection 6 matches none of these
            // switches and adds no range rows.
            switch (DTMHelper.GetUIntObjectValue("aiSelection"))
            {
                // The gauge pressure pair follows the same upper-then-lower order.
                case 1:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The upper gauge pressure is read from dvPressureUpperRangeObj_value_1.
                    table.Rows.Add("", "Pressure Upper Range", DTMHelper.GetFloatObjectValue("dvPressureUpperRangeObj_value_1") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
                    // The lower gauge pressure is read from dvPressureLowerRangeObj_value_0.
                    table.Rows.Add("", "Pressure Lower Range", DTMHelper.GetFloatObjectValue("dvPressureLowerRangeObj_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
                    break;
            }
            // Four dynamic-variable assignments decoded with the same enum. valueLabel is reloaded
            // before each one.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // The PV assignment is decoded through ENUM_PVSVTVQV.
            table.Rows.Add("", "PV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("PVassignment"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // The SV assignment is decoded through the same definition, reloaded first.
            table.Rows.Add("", "SV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("SVassignment"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // The TV assignment is decoded through the same definition.
            table.Rows.Add("", "TV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("TVassignment"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PVSVTVQV");
            // The QV assignment is the last row of the Input Output section.
            table.Rows.Add("", "QV assignment", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("QVassignment"))));

            // Diagnostics section. These rows show current device readings and are present
            // whatever the mode.
            table.Rows.Add("Diagnostics", "Maintenance cycle time", DTMHelper.GetUIntObjectValue("maintenanceCycleTime") + " h");
            // The self-check time appends " min" to the raw number.
            table.Rows.Add("", "Auto self check time", DTMHelper.GetUIntObjectValue("autoSelfCheckTime") + " min");
            // The tube frequency comes from frequency_Obj.UOM_PF_value_0 with " Hz".
            table.Rows.Add("", "Tube Frequency", DTMHelper.GetFloatObjectValue("frequency_Obj.UOM_PF_value_0") + " Hz");
            // SNR is shown as a bare number with no unit.
            table.Rows.Add("", "SNR", DTMHelper.GetFloatObjectValue("SNR"));
            // Loads the pressure definition for the current pressure reading.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
            // The pressure reading is shown in dvPressureObj.unit, the code shown in Device Setup.
            table.Rows.Add("", "Pressure", DTMHelper.GetFloatObjectValue("dvPressureObj.UOM_PF_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // The pipe temperature is shown in temperature_Obj.unit.
            table.Rows.Add("", "Pipe Temperature", DTMHelper.GetFloatObjectValue("temperature_Obj.UOM_PF_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
            // Loads the temperature definition for the housing temperature.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // The housing temperature is shown in the process temperature unit.
            table.Rows.Add("", "Temperature Housing", DTMHelper.GetFloatObjectValue("elettronicTemperatureDTM") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
            // Loads the density definition for the density reading.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITY_UNITCODE");
            // The density reading is shown in dvDensityObj.unit.
            table.Rows.Add("", "Density", DTMHelper.GetFloatObjectValue("dvDensityObj.UOM_PF_value_0") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvDensityObj.unit"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // The temperature alarm range is shown in the temperature unit. Its keys end in
            // "RANGFIT_lolim" and "RANGFIT_holim", as written.
            table.Rows.Add("", "Min Temp. Flowrate Alarm", DTMHelper.GetFloatObjectValue("temperatureAlmRange.RANGFIT_lolim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMP_UNITCODE");
            // The maximum temperature alarm is read from "temperatureAlmRange.RANGFIT_holim".
            table.Rows.Add("", "Max Temp. Flowrate Alarm", DTMHelper.GetFloatObjectValue("temperatureAlmRange.RANGFIT_holim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("temperature_Obj.unit"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
            // The pressure alarm range is shown in the pressure unit. Its keys end in
            // "RANGFIT_lolim" and "RANGFIT_hilim".
            table.Rows.Add("", "Min Pressure Flowrate Alarm", DTMHelper.GetFloatObjectValue("dvPressureAlmRange.RANGFIT_lolim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_PRESSURE_UNITCODE");
            // The maximum pressure alarm is read from "dvPressureAlmRange.RANGFIT_hilim".
            table.Rows.Add("", "Max Pressure Flowrate Alarm", DTMHelper.GetFloatObjectValue("dvPressureAlmRange.RANGFIT_hilim") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("dvPressureObj.unit"))));
            // Mass-flow alarm limits are added only for modes 2, 6 and 11, the same modes that get
            // the mass-flow block above.
            if ((DTMHelper.GetUIntObjectValue("operatingMode") == 2) || (DTMHelper.GetUIntObjectValue("operatingMode") == 11) || (DTMHelper.GetUIntObjectValue("operatingMode") == 6))
            {
                // For mode 2, for example, the minimum and maximum Qm alarm limits are shown with
                // " %". For mode 0 both rows are left out.
                table.Rows.Add("", "Min Flowrate Alarm", DTMHelper.GetFloatObjectValue("QmAlmRange.RANGFIT_lolim") + " %");
                // The maximum Qm alarm limit is read from QmAlmRange.RANGFIT_hilim.
                table.Rows.Add("", "Max Flowrate Alarm", DTMHelper.GetFloatObjectValue("QmAlmRange.RANGFIT_hilim") + " %");
            }

            // The output current is shown in mA for every mode.
            table.Rows.Add("", "Current", DTMHelper.GetFloatObjectValue("actualOutputValueparam.value") + " mA");
            // The live frequency is shown only for outputMode 3 and the live logic state only for
            // outputMode 1. The logic state row repeats the one in the Input Output section.
            switch (DTMHelper.GetUIntObjectValue("outputMode"))
            {
                // outputMode 3 adds the live DO frequency in Hz.
                case 3:
                    // FrequencyValue is shown with " Hz".
                    table.Rows.Add("", "DO Frequency", DTMHelper.GetFloatObjectValue("FrequencyValue") + " Hz");
                    break;
                // outputMode 1 repeats the Active State row.
                case 1:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LGCACTSTATE");
                    // This reloads the logic-state definition, because valueLabel holds the
                    // density definition here.
                    table.Rows.Add("", "Active State", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("lgcActState"))));
                    break;
            }
            // Totalizer section. Each mode group below adds its own "Totalizer" heading row, so a
            // mode must match exactly one of these switches, or the section appears twice or not
            // at all.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Modes 0, 4 and 10 add three rows: the actual volume, its overflow count and its
                // threshold.
                case 0:
                case 4:
                case 10:

                    // Loads the volume totalizer definition for the actual-volume value.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // Totalizer values are read as double, while the overflow thresholds are read
                    // as float.
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // The overflow count has no unit.
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    // The threshold is read as a float and shown in the same totalizer unit as the
                    // total.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The overflow threshold comes from totQvOverrollBase.
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    break;
            }

            // Modes 1 and 5 add the standard-volume totalizer after the actual-volume totalizer.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Modes 1 and 5 add six rows: the three actual-volume rows followed by the three
                // standard-volume rows.
                case 1:
                case 5:

                    // Loads the volume totalizer definition for the actual volume.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // The overflow count is a raw number.
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The actual-volume threshold is shown in the totalizer unit.
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The standard volume total is read as a double and shown with the totQn unit
                    // code.
                    table.Rows.Add("", "Totalizer Standard Volume", DTMHelper.GetDoubleObjectValue("TotQnPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    // The standard-volume overflow count is a raw number.
                    table.Rows.Add("", "Tot Std. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQnOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The standard-volume threshold is shown with the totQn unit.
                    table.Rows.Add("", "Tot Std. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQnOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    break;
            }

            // Modes 2, 6 and 11 add the mass totalizer.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Modes 2, 6 and 11 add six rows: actual volume and then mass.
                case 2:
                case 6:
                case 11:

                    // Loads the volume totalizer definition for the actual volume.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                    // The mass total is read as a double and decoded with the mass definition and
                    // the totQm code.
                    table.Rows.Add("", "Totalizer Mass Flow", DTMHelper.GetDoubleObjectValue("TotQmPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code"))));
                    // The mass overflow count is a raw number.
                    table.Rows.Add("", "Tot Mass Flow. Overflow Count", DTMHelper.GetUIntObjectValue("totQmOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                    // The mass threshold is shown in the mass totalizer unit.
                    table.Rows.Add("", "Tot Mass Flow. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQmOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code"))));
                    break;
            }

            // Mode 7 adds standard-volume and energy totalizers.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 7 adds nine rows: actual volume, standard volume and energy.
                case 7:

                    // Loads the volume totalizer definition for the actual volume.
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The standard volume for mode 7 is shown here.
                    table.Rows.Add("", "Totalizer Standard Volume", DTMHelper.GetDoubleObjectValue("TotQnPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Std. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQnOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Std. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQnOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                    // The energy total is read as a double and shown with the energy totalizer
                    // unit.
                    table.Rows.Add("", "Totalizer Energy", DTMHelper.GetDoubleObjectValue("TotEnergyPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code"))));
                    // The energy overflow count is a raw number.
                    table.Rows.Add("", "Tot Energy Overflow Count", DTMHelper.GetUIntObjectValue("totEnergyOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                    // The energy threshold is shown in the energy totalizer unit.
                    table.Rows.Add("", "Tot Energy Overflow Threshold", DTMHelper.GetFloatObjectValue("totEnergyOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code"))));
                    break;
            }

            // Modes 3 and 12 add mass and energy totalizers.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Modes 3 and 12 add nine rows: actual volume, mass and energy.
                case 3:
                case 12:

                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The actual volume for the energy modes is shown here.
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                    // The mass total for the energy modes is shown here.
                    table.Rows.Add("", "Totalizer Mass Flow", DTMHelper.GetDoubleObjectValue("TotQmPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Mass Flow. Overflow Count", DTMHelper.GetUIntObjectValue("totQmOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASS_UNITCODE");
                    table.Rows.Add("", "Tot Mass Flow. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQmOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQmUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                    // The energy total for the energy modes is shown here.
                    table.Rows.Add("", "Totalizer Energy", DTMHelper.GetDoubleObjectValue("TotEnergyPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Energy Overflow Count", DTMHelper.GetUIntObjectValue("totEnergyOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTENERGY_UNITCODE");
                    // The energy threshold closes the group.
                    table.Rows.Add("", "Tot Energy Overflow Threshold", DTMHelper.GetFloatObjectValue("totEnergyOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totEnergyUnit.TOTDISPUNITS_code"))));
                    break;
            }
            // Mode 8 adds the net (partial) actual-volume totalizer. It uses the Qv totalizer
            // unit.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 8 adds six rows: actual volume and net actual volume.
                case 8:
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The actual volume for mode 8 is shown here.
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The net actual volume comes from TotQvPartialPresetValue and is shown in the
                    // totQv unit.
                    table.Rows.Add("", "Totalizer Net Act. Volume Flow", DTMHelper.GetDoubleObjectValue("TotQvPartialPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    // The net actual-volume overflow count is a raw number.
                    table.Rows.Add("", "Tot Net Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvPartialOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The net actual-volume threshold is read from totQvPartialOverrollBase.
                    table.Rows.Add("", "Tot Net Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvPartialOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    break;
            }

            // Mode 9 adds net actual-volume and net standard-volume totalizers.
            switch (DTMHelper.GetUIntObjectValue("operatingMode"))
            {
                // Mode 9 adds nine rows: actual volume, net actual volume and net standard volume.
                case 9:

                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The actual volume for mode 9 is shown here.
                    table.Rows.Add("Totalizer", "Totalizer Actual Volume", DTMHelper.GetDoubleObjectValue("TotQvPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The net actual volume for mode 9 is shown here.
                    table.Rows.Add("", "Totalizer Net Act. Volume Flow", DTMHelper.GetDoubleObjectValue("TotQvPartialPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    table.Rows.Add("", "Tot Net Act. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQvPartialOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    table.Rows.Add("", "Tot Net Act. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQvPartialOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQvUnit.TOTDISPUNITS_code"))));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The net standard volume is read from TotQnPartialPresetValue and shown with
                    // the totQn unit.
                    table.Rows.Add("", "Totalizer Net Std. Volume Flow", DTMHelper.GetDoubleObjectValue("TotQnPartialPresetValue") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    // The net standard-volume overflow count is a raw number.
                    table.Rows.Add("", "Tot Net Std. Vol. Overflow Count", DTMHelper.GetUIntObjectValue("totQnPartialOverrollCnt"));
                    valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTQV_UNITCODE");
                    // The net standard-volume threshold is the last Totalizer row for mode 9.
                    table.Rows.Add("", "Tot Net Std. Vol. Overflow Threshold", DTMHelper.GetFloatObjectValue("totQnPartialOverrollBase") + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("totQnUnit.TOTDISPUNITS_code"))));
                    break;
            }



            // Display section. It and the operator-page sections are present whatever the mode.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LANGUAGE");
            // The Display heading sits on this row. The caption "language" is lowercase, as
            // written.
            table.Rows.Add("Display", "language", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("language"))));
            // Contrast is shown as an unsigned percentage.
            table.Rows.Add("", "Contrast", DTMHelper.GetUIntObjectValue("contrast") + " %");
            // Loads the autoscroll definition.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_AUTOSCROLLENABLE");
            // Autoscroll decodes autoscrollEnable.
            table.Rows.Add("", "Autoscroll", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("autoscrollEnable"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CUSTOMDP1");
            // Flowrate and volume formats are decoded with the same enum.
            table.Rows.Add("", "Flowrate Format", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("customDP_1"))));
            // This reloads the same format definition used for the flowrate format.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_CUSTOMDP1");
            // Volume Format decodes customDP_2.
            table.Rows.Add("", "Volume Format", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("customDP_2"))));
            // Loads the date-format definition.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DATEFORMAT");
            // Date/Time Format decodes DateFormat.
            table.Rows.Add("", "Date/Time Format", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("DateFormat"))));
            // Page 1 uses ENUM_DISPLAYMODE1 for its display mode.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE1");
            // Operator page 1 uses its own display-mode and line enums. Pages 2 to 4 share
            // ENUM_DISPLAYMODE2 and ENUM_MAINOPERATORVIEW1.
            table.Rows.Add("Operator Page 1", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("displayMode_1"))));
            // The three line rows of page 1 decode with ENUM_MAINOPERATORVIEW2.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW2");
            // The first line of page 1 decodes mainOperatorView_1_1.
            table.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_1_1"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW2");
            // The second line of page 1 decodes mainOperatorView_1_2.
            table.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_1_2"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW2");
            // The third line of page 1 decodes mainOperatorView_1_3.
            table.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_1_3"))));
            // All four pages use this same bargraph definition.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            // The bargraph of page 1 decodes mainOperatorView_1_bargraph.
            table.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_1_bargraph"))));
            // Pages 2 to 4 use ENUM_DISPLAYMODE2.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE2");
            // Pages 2 to 4 repeat the same four rows. Only the page number in the parameter keys
            // changes.
            table.Rows.Add("Operator Page 2", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("displayMode_2"))));
            // The line rows of page 2 decode with ENUM_MAINOPERATORVIEW1.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            // The first line of page 2 decodes mainOperatorView_2_1.
            table.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_2_1"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_2_2"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_2_3"))));
            // The bargraph of page 2 decodes mainOperatorView_2_bargraph.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            table.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_2_bargraph"))));
            // Loads the display-mode definition for page 3.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE2");
            // The Operator Page 3 heading sits on this row, with display mode displayMode_3.
            table.Rows.Add("Operator Page 3", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("displayMode_3"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_3_1"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_3_2"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_3_3"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            table.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_3_bargraph"))));
            // Loads the display-mode definition for page 4.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE2");
            // The Operator Page 4 heading sits on this row, with display mode displayMode_4.
            table.Rows.Add("Operator Page 4", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("displayMode_4"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "1st Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_4_1"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "2nd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_4_2"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
            table.Rows.Add("", "3rd Line", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_4_3"))));
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
            // The bargraph of page 4 is the last operator-page row.
            table.Rows.Add("", "Bargraph", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("mainOperatorView_4_bargraph"))));
            // The value is shown as a raw unsigned number with no unit.
            table.Rows.Add("System Zero", "Manual Adjust Value", DTMHelper.GetUIntObjectValue("snrThreshold"));
            // The password fields are read as strings and shown as read.
            table.Rows.Add("Factory Settings", "Internal RTD Type Password", DTMHelper.GetStringObjectValue("internalRTDPassword"));
            // Loads the RTD selection definition, named with the "ENM_" prefix.
            valueLabel = DTMHelper.objSvItems.FncEnumFromDdm2String("ENM_RTDSELECTION");
            // Internal RTD Type decodes int_Rtd_Selection.
            table.Rows.Add("", "Internal RTD Type", DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref valueLabel, (long)DTMHelper.GetUIntObjectValue("int_Rtd_Selection"))));
            // The analog input password is shown as the returned string.
            table.Rows.Add("", "Analog Input Password", DTMHelper.GetStringObjectValue("analogInputPassword"));
            // The energy-flow password is the last row of the table.
            table.Rows.Add("", "Energy Flow Enable Password", DTMHelper.GetStringObjectValue("energyFlowPassword"));

            // Binding happens last, so the grid is filled in a single pass.
            this.dataGridView1.DataSource = table;
            // Sets the grid's background colour, the area not covered by rows, to the system
            // control colour.
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            // Fill spreads the three columns across the control width.
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The bound is 3 because the table has three columns. It assumes the grid generated
            // exactly those columns from the table.
            for (int i = 0; i < 3; i++)
            {
                // Sorting is turned off because the grouping depends on insertion order. Sorting
                // by any column would separate rows from their section heading and scramble the
                // gas table.
                this.dataGridView1.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

    }
}
