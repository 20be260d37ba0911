/*
 * Gathers the names, resource keys and numeric codes that the device DTM looks up, grouped by
 * region: diagnosis, calibration, burst, operate, gas and steam filtering, and simulation. Every
 * member is a compile-time constant, so C# copies its value into each place that uses it, and a
 * change reaches only code that is rebuilt. Most members are internal to this assembly; only
 * EPSILON and OBJECTLIMIT_DensitySelectionFilter are public. The trailing enum gives explicit hex
 * codes for the burst-up unit type. Many integer groups reuse small numbers such as 0 and 1, so a
 * bare number does not say which group it came from.
 */
using System;

namespace CALREREL.Src
{
    public static class DTMConstants
    {
        #region Diagnosis

        internal const string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";
        internal const string WRITE_DIAG_SIMLN = "WriteDiagnosisSimulation";
        /// <summary>
        /// Holds the same text as DiagConstants.SVD_ALARM_BELL_ENABLE, so both names give the same
        /// key.
        /// </summary>
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";
        internal const string DIAGNOSIS_CONFIG_BIT_DEF = "Diagnosis_Config_Bit_Def";
        internal const string CONFIG_CHANGED = "CONFIGURATION_CHANGED";

        internal const string CMD_212_RESPONSE = "CMD_212_Response";

        internal const string DTM_SEPERATOR = "DTM_SEPERATOR";
       

        //Diagnosis bit byte support constants
        internal const int DIAGNOSIS_BIT_16 = 16;
        /// <summary>
        /// Each bit constant's value equals the number in its name, e.g. DIAGNOSIS_BIT_33 is 33, so
        /// changing the name or the value alone makes the two disagree.
        /// </summary>
        internal const int DIAGNOSIS_BIT_31 = 31;
        internal const int DIAGNOSIS_BIT_32 = 32;
        internal const int DIAGNOSIS_BIT_33 = 33;
        internal const int DIAGNOSIS_BIT_37 = 37;

        internal const string CALIBRATION = "Calibration";

        internal const string MENU_CALIBRATION = "DTM_CALIBRATION";

        //resource key constants
        internal const string DIAG_CONFIRM = "DTM_CONFIRMATION";

        internal const string DIAG_INFORM = "DTM_Information";

        internal const string DIAG_CONFIRM_DELETE = "DTM_DIAG_DEL_DIAG_REC";

        internal const string SIM_TERMINATESIM = "FEX_SimTerminate";

        internal const string RES_DGNSIMOFFON = "FEX_DgnSimOffOn";

        internal const string RES_DGNGRPMASK = "FEX_GrpMask";

        internal const string RES_DGNINDMASK = "FexIndMask";

        internal const string RES_DGNCLEARHISTRY = "FEX_ClrDgnHist";

        internal const string RES_DGNCLEAR = "FEX_clear";

        /// <summary>
        /// Holds the same text as DiagConstants.RES_DIAGNOSISRECORDING.
        /// </summary>
        internal const string RES_DGNRECORDING = "DTM_DIAG_REC";

        internal const string RES_ALARMBELLON = "DTM_DIAG_ALRM_BELLON";

        internal const string RES_GENSETTINGS = "FEX_DGNSetting";

        internal const string RES_DGNSETTINGS = "DTM_DIAG_SETTINGS";

        internal const string RES_DGNWARNINGMESSAGE = "FEX_DgnWaringMessage";

        internal const string RES_CLOSESIMULATION = "DTM_ACT_TRM_SIMULATION";

        internal const string RES_DGNWARNING = "FEX_DgnWaring";
        internal const string RES_FLOWRATELIMITS = "FEX_FlowRateLimits";

        internal const string SEQ_DGNSIMDOWN = "DiagnosisSimulationDownload";

        internal const string SEQ_DIAGCONFIGSEQ = "Download_DiagConfiguration";

        internal const string OPERATE_OBSERVE = "OPERATE_OBSERVE";
        internal const string OPERATE_TREND = "OPERATE_TREND";

        internal const string OPERATE_ADJUSTSETVALUE = "OPERATE_ADJUSTSETVALUE";

        internal const string OPERATE_DEVICESTATUS = "OPERATE_DEVICESTATUS";

        internal const string SEQ_OPERATEUPLOAD = "SEQ_OPERATEUPLOAD";


        #region W_CAL_DOWNLOAD

        internal const string SVD_CONVERTERTYPE = "ConverterType";

        internal const string SVD_KFACTOR_SET = "KSET";

        internal const string SVD_KLINEARIZATION = "KLinearisation_New";

        #endregion

        #region R_Cal_Download
        internal const string SEQ_R_CAL_UPLOAD = "SEQ_R_CAL_UPLOAD";

        internal const string SEQ_W_CAL_DOWNLOAD = "SEQ_W_CAL_DOWNLOAD";
        #endregion 

        internal const string SEQ_W_CAL_DOWNLOAD_LIQUID = "SEQ_W_CAL_DOWNLOAD_Liquid";

        internal const string SEQ_STARTUSERADJSUT = "StartUserAdjust";
        //Burst up
        internal const string BURSTUPTXSELECTION = "burstUpTxSelection";
        internal const string BURSTUPUNITTYPE = "burstUpUnitType";
        
        //Burst in
        internal const int SEC_TEMPERATURE = 0;
        /// <summary>
        /// Counting SEC_TEMPERATURE above as 0, the burst-in indexes run 0 to 5 without gaps. Their
        /// order differs from the burst values further down: here gas content is 3 and density 4,
        /// while there density is 0x03 and gas content 0x04.
        /// </summary>
        internal const int SEC_PRESSURE = 1;
        internal const int SEC_PRESSURE_ABS = 2;
        internal const int SEC_GAS_CONTENT = 3;
        internal const int SEC_DENSITY = 4;
        internal const int SEC_WITHOUT = 5;

        internal const int FURTHER_TX_CHECK_POLL_INTERVAL = 3;

        internal const int FURTHER_POLL_INTERVAL = 10;
        #endregion

        /// <summary>
        /// 5E-324 is the smallest positive double, the same value as double.Epsilon. A non-negative
        /// difference below it can only be zero, so a tolerance test against it acts as exact
        /// equality.
        /// </summary>
        public const double EPSILON = 5E-324;

        #region Simulation

        internal const string SIMULATION = "Simulation";
        /// <summary>
        /// The current values are kept as text with a dot decimal separator, so any numeric use
        /// must parse them first.
        /// </summary>
        internal const string CURRENTMIN = "4.0";
        internal const string CURRENTMAX = "20.0";
        internal const string CURRENTZERO = "0.0";
        #endregion


        #region Operate 
        /// <summary>
        /// Media codes form contiguous blocks: liquid 0 to 3, gas and biogas 4 to 9, steam 10 to
        /// 12. A code's block can therefore be found by range, e.g. 11 falls in the steam block.
        /// </summary>
        internal const int LIQUIDVOLUME = 0;
        internal const int LIQUIDNORMALVOLUME = 1;
        internal const int LIQUIDMASS = 2;
        internal const int LIQUIDPOWER = 3;

        //gas
        internal const int GASACTUALVOLUME = 4;
        internal const int GASSTANDARDVOLUME = 5;
        internal const int GASMASS = 6;
        internal const int GASPOWER = 7;
        internal const int BIOGASACTUALVOLUME = 8;
        internal const int BIOGASSTANDARDVOLUME = 9;

        //Steam
        internal const int STEAMVOLUME = 10;
        internal const int STEAMMASS = 11;
        internal const int STEAMPOWER = 12;

        /// <summary>
        /// Uses the same "&amp;&amp;" delimiters as MINLIMIT and MAXLIMIT below.
        /// </summary>
        public const string OBJECTLIMIT_DensitySelectionFilter = "&&ObjectLimit&&actualDensitySelection";

        /// <summary>
        /// VORTEX and SWIRL take 1 and 0, the same numbers as LIQUID and GASSTEAM, so only the
        /// context tells them apart.
        /// </summary>
        internal const int VORTEX = 1;
        internal const int SWIRL = 0;

        /// <summary>
        /// The output modes run 0 to 3, written in hex. NONE shares 0 with OFF, SWIRL, QFLOWRATE
        /// and others.
        /// </summary>
        internal const int NONE = 0x0000;

        internal const int LOGIC = 0x0001;

        internal const int PULSE = 0x0002;

        internal const int FREQUENCY = 0x0003;

        /// <summary>
        /// OFF is 0 and the other codes in this group run 5 to 11; 1 to 4 are not named here.
        /// </summary>
        internal const int OFF = 0;

        internal const int ONEXSIX = 5;
        internal const int ONEXSIXBAR = 6;

        internal const int ONEXNINE = 7;
        internal const int ONEXNINEBAR = 8;

        internal const int TWOXNINE = 9;
        internal const int TWOXNINEBAR = 10;

        internal const int THREEXNINE = 11;
      

        //Burst values


        internal const int TEMPERATURE = 0x00;

        /// <summary>
        /// Counting TEMPERATURE at 0x00, the burst values are not in declaration order: DENSITY is
        /// 0x03, GASCONTENT 0x04, EXTCUTOFF 0x05, WITHOUT 0x06 and INTT 0x07. They therefore cannot
        /// stand in for the SEC_ indexes above, where WITHOUT is 5.
        /// </summary>
        internal const int PRESSURE = 0x01;

        internal const int PRESSUREABS = 0x02;

        internal const int GASCONTENT = 0x04;

        internal const int DENSITY = 0x03;

        internal const int EXTCUTOFF = 0x05;

        internal const int INTT = 0x07;

        internal const int WITHOUT = 0x06;

        //Current output 

        internal const int QFLOWRATE = 0;

        /// <summary>
        /// Counting QFLOWRATE as 0, the current-output source codes run 0 to 2. CURRENTOUTPUTNONE
        /// is 2, not 0 like NONE in the output-mode group.
        /// </summary>
        internal const int TPROCESSTEMPERATURE = 1;

        internal const int CURRENTOUTPUTNONE = 2;

        //media selection

        internal const int GASSTEAM = 0;

        internal const int LIQUID = 1;

        //KFactor
        internal const int AVGK = 0;

        /// <summary>
        /// With AVGK at 0, each n-point K-factor code equals its point count, e.g. FIVEPT_K is 5,
        /// so the codes run 0 to 8 without gaps.
        /// </summary>
        internal const int ONEPT_K = 1;

        internal const int TWOPT_K = 2;

        internal const int THREEPT_K = 3;

        internal const int FOURPT_K = 4;

        internal const int FIVEPT_K = 5;

        internal const int SIXPT_K = 6;

        internal const int SEVENPT_K = 7;

        internal const int EIGHTPT_K = 8;

        //General constants

        internal const string OPERATINGMODE = "operatingMode";

        internal const string REFTEMPERATUREOBJ = "refTemperatureObj.UOM_PF_value0";

        internal const string QMUPPERRANGEOBJ = "QmUpperRangeObj.UOM_PF_value0";
        internal const string OUTPUTMODE = "outputMode";
        internal const string DISPLAYMODE_1 = "displayMode_1";
        internal const string DISPLAYMODE_2 = "displayMode_2";
        internal const string DISPLAYMODE_3 = "displayMode_3";
        internal const string DISPLAYMODE_4 = "displayMode_4";

        internal const string AISELECTION = "aiSelection";

        internal const string CURRENTOUTSRC = "currentOutSrc";

        internal const string LIQUIDCORRECTION = "liquidCorrection";

        internal const string STEAMTYPE = "steamType";

        internal const int HOTWATERENUM = 2;

        //Steam filtering

        internal const string FLOWMAXMINSPMEDIA_HILIM = "flowMaxMinSPMedia_hiLim";

        internal const string FLOWMAXMINSPMEDIA_LOLIM = "flowMaxMinSPMedia_loLim";

        internal const string FLOWMAXMINTEMPMEDIA_LOLIM = "flowMaxMinTempMedia_loLim";

        internal const string FLOWMAXMINTEMPMEDIA_HILIM = "flowMaxMinTempMedia_hiLim";



        //Gas filtering

        internal const string FLOWCOMPRFACTGASTABLE = "flowComprFactGasTable_";

        /// <summary>
        /// These gas-table keys end in an underscore. For example, FLOWMOLEFRACTIONS followed by
        /// "7" spells "flowMoleFractions_7", the text of GERG_HYDROGEN and FLOWMOLEFRACTIONS_7.
        /// </summary>
        internal const string FLOWTEMPGASTABLE = "flowTempGasTable_";

        internal const string FLOWPRESSGASTABLE = "flowPressGasTable_";

        internal const string FLOWMOLEFRACTIONS = "flowMoleFractions_";


        //Object Limits for current output

        internal const string MINLIMIT = "&&CurrentLimitMin&&";

        internal const string MAXLIMIT = "&&CurrentLimitMax&&";



        //Gas Filtering 

        internal const string FLOWCALORIFICVAL = "flowCalorificVal";

        internal const string DTM_COMP_FACTORS = "";

        /// <summary>
        /// Each GERG key holds the same text as one FLOWMOLEFRACTIONS_n key below, so both names
        /// give the same key.
        /// </summary>
        internal const string GERG_HYDROGEN = "flowMoleFractions_7"; //Logic flow: 7

        internal const string GERG_NITROGEN = "flowMoleFractions_1"; //Logic flow: 1

        internal const string GERG_CARBONDIOXIDE = "flowMoleFractions_2"; //Logic flow: 2

        internal const string GERG_CARBONMONOXIDE = "flowMoleFractions_8"; //Logic flow: 8

        internal const string FLOWCALORIFICTEMPREF = "flowCalorificTempRef";

        internal const string FLOWGASDENSITYSTD = "flowGasDensityStd";

        internal const string STATICPRESSUREUNIT = "dvPressureObj.unit";

        internal const string TPROCUNIT = "temperature_Obj.unit";

        internal const string FLOWDENSITYUNIT = "dvDensityObj.unit";

        internal const string DTM_GAS_AGA = "";

        internal const string DTM_GAS_GERG = "";

        internal const string DTM_GAS_AGA_GROSS_METHOD1 = "";

        internal const string DTM_GAS_AGA_GROSS_METHOD2 = "";

        internal const string DTM_GAS_AGA_NX19 = "";

        internal const string FLOW_GAS_DENS_SEL = "GasComputeType";

        /// <summary>
        /// Twenty-two mole-fraction keys follow, indexes 0 to 21, each equal to FLOWMOLEFRACTIONS
        /// followed by its index.
        /// </summary>
        internal const string FLOWMOLEFRACTIONS_0 = "flowMoleFractions_0";

        internal const string FLOWMOLEFRACTIONS_1 = "flowMoleFractions_1";

        internal const string FLOWMOLEFRACTIONS_2 = "flowMoleFractions_2";

        internal const string FLOWMOLEFRACTIONS_3 = "flowMoleFractions_3";

        internal const string FLOWMOLEFRACTIONS_4 = "flowMoleFractions_4";

        internal const string FLOWMOLEFRACTIONS_5 = "flowMoleFractions_5";

        internal const string FLOWMOLEFRACTIONS_6 = "flowMoleFractions_6";

        internal const string FLOWMOLEFRACTIONS_7 = "flowMoleFractions_7";

        internal const string FLOWMOLEFRACTIONS_8 = "flowMoleFractions_8";

        internal const string FLOWMOLEFRACTIONS_9 = "flowMoleFractions_9";

        internal const string FLOWMOLEFRACTIONS_10 = "flowMoleFractions_10";

        internal const string FLOWMOLEFRACTIONS_11 = "flowMoleFractions_11";

        internal const string FLOWMOLEFRACTIONS_12 = "flowMoleFractions_12";

        internal const string FLOWMOLEFRACTIONS_13 = "flowMoleFractions_13";

        internal const string FLOWMOLEFRACTIONS_14 = "flowMoleFractions_14";

        internal const string FLOWMOLEFRACTIONS_15 = "flowMoleFractions_15";

        internal const string FLOWMOLEFRACTIONS_16 = "flowMoleFractions_16";

        internal const string FLOWMOLEFRACTIONS_17 = "flowMoleFractions_17";

        internal const string FLOWMOLEFRACTIONS_18 = "flowMoleFractions_18";

        internal const string FLOWMOLEFRACTIONS_19 = "flowMoleFractions_19";

        internal const string FLOWMOLEFRACTIONS_20 = "flowMoleFractions_20";

        internal const string FLOWMOLEFRACTIONS_21 = "flowMoleFractions_21";

        /// <summary>
        /// The density-calculation codes are declared out of numeric order: the none code is 0,
        /// AGA8 is 1 and GERG88 is 2.
        /// </summary>
        internal const int GAS_DENSCALC_NONE_COMP = 0;

        internal const int GAS_DENSCALC_GERG88 = 2;

        internal const int GAS_DENSCALC_AGA8_92_DC = 1;

        /// <summary>
        /// The three temperature codes are not consecutive (32, 33, 35) and don't follow
        /// declaration order; 34 has no name here.
        /// </summary>
        internal const int TEMPERATURE_KELVIN = 35;

        internal const int TEMPERATURE_CELCIUS = 32;

        internal const int TEMPERATURE_FAHRENHEIT = 33;



        //Simulation type

        internal const string SIMULATIONMODE = "simulationMode";

        /// <summary>
        /// Counting from VOLUMEFLOWUNIT, the simulation types run 1 to 13 without gaps; 0 is not
        /// named in this group.
        /// </summary>
        internal const int VOLUMEFLOWUNIT = 1;

        internal const int VOLUMEFLOWPERCENTAGE = 2;

        internal const int MASSFLOWUNIT = 3;

        internal const int MASSFLOWPERCENTAGE = 4;

        internal const int TEMPERATUREMEDIUM = 5;

        internal const int TEMPERATUREHOUSING = 6;

        internal const int CURRENTOUT = 7;

        internal const int FREQUENCYDO = 8;

        internal const int LOGICDO = 9;

        internal const int PULSEDO = 10;

        internal const int READHARTRECEIVE = 11;

        internal const int ANALOGINPUT = 12;

        internal const int PIEZOSENSOR = 13;

     
        #endregion
    }

    /// <summary>
    /// The burst-up unit types carry explicit hex codes that share only 0x00 with the burst values
    /// above, where 0x00 is TEMPERATURE. Casting an unlisted byte to this enum still succeeds and
    /// gives an unnamed value, and default(EnumburstUpUnitType) is Burst_in_none.
    /// </summary>
    public enum EnumburstUpUnitType
    {
        Burst_in_temperature = 0x09,
        Burst_in_pressure = 0x33,
        Burst_in_density = 0x19,
        Burst_in_content = 0x8B,
        Burst_in_none = 0x00
    };
}
