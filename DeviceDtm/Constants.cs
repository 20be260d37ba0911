using DRAVEVIO.DTM500.Library;

namespace QUADAZO.Src
{
    /// <summary>
    /// Class Constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The component name diag node property
        /// </summary>
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";


        /// <summary>
        /// The svdgroup ul cm d48 shadow
        /// </summary>
        public const int SVDGROUP_UL_CMD48_SHADOW = 34;

        /// <summary>
        /// The tank control
        /// </summary>
        public const int TANK_CONTROL = 0;    //0 for Tank shape
        /// <summary>
        /// The bar graph
        /// </summary>
        public const int BAR_GRAPH = 1;       //1 for Bar graph
        /// <summary>
        /// The analog graph
        /// </summary>
        public const int ANALOG_GRAPH = 2;    //2 for Analog Graph
        /// <summary>
        /// The digital graph
        /// </summary>
        public const int DIGITAL_GRAPH = 3;   //3 for Digital Graph

        /// <summary>
        /// The SVD soft w_ rev
        /// </summary>
        public const string SVD_SOFTW_REV = "SOFTW_REV";

        /// <summary>
        /// The component name diag tree
        /// </summary>
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";

        //Calibration==> curr output value
        /// <summary>
        /// The dtm calibration curr output
        /// </summary>
        internal const string DTM_CALIBRATION_CURR_OUTPUT = "DTM_CALIBRATION_CURR_OUTPUT";

        //Calibration==> set static pressure
        /// <summary>
        /// The cal sp
        /// </summary>
        internal const string CAL_SP = "CAL_STATICPRESSURE";

        // Calibration==> new working pressure
        /// <summary>
        /// The cal pressure sensor
        /// </summary>
        internal const string CAL_PRESSURE_SENSOR = "CAL_PRESSURE_SENSOR";

        /// <summary>
        /// The flow max minsp media high limit
        /// </summary>
        internal const string FLOWMAXMINSPMEDIA_HILIM = "flowMaxMinSPMedia_hiLim";

        /// <summary>
        /// The flow max minsp media low limit
        /// </summary>
        internal const string FLOWMAXMINSPMEDIA_LOLIM = "flowMaxMinSPMedia_loLim";

        /// <summary>
        /// The flow max mintemp media low limit
        /// </summary>
        internal const string FLOWMAXMINTEMPMEDIA_LOLIM = "flowMaxMinTempMedia_loLim";

        /// <summary>
        /// The flow max minm temp media high limit
        /// </summary>
        internal const string FLOWMAXMINTEMPMEDIA_HILIM = "flowMaxMinTempMedia_hiLim";

        /// <summary>
        /// The SVDSENSORSTATIC PRESSURE unit
        /// </summary>
        internal const string SVD_SENSORSTATICPRESSUREUNIT = "dvPressureObj.unit";
        /// <summary>
        /// The SVD TPROC unit
        /// </summary>
        internal const string SVD_TPROCUNIT = "temperature_Obj.unit";
        /// <summary>
        /// The totenergyunit
        /// </summary>
        internal const string TOTENERGYUNIT = "totEnergyUnit.TOTDISPUNITS_code";
        /// <summary>
        /// The totalizer massunit
        /// </summary>
        internal const string TOTALIZERMASSUNIT = "totQmUnit.TOTDISPUNITS_code";
        /// <summary>
        /// The flow densityunit
        /// </summary>
        internal const string FLOWDENSITYUNIT = "dvDensityObj.unit";
        /// <summary>
        /// The flow calorific value
        /// </summary>
        internal const string FLOWCALORIFICVAL = "flowCalorificVal";
        /// <summary>
        /// The gerg nitrogen
        /// </summary>
        internal const string GERG_NITROGEN = "flowMoleFractions_1";
        /// <summary>
        /// The GERG carbondioxide
        /// </summary>
        internal const string GERG_CARBONDIOXIDE = "flowMoleFractions_2";
        /// <summary>
        /// The gerg hydrogen
        /// </summary>
        internal const string GERG_HYDROGEN = "flowMoleFractions_7";
        /// <summary>
        /// The gerg carbonmonoxide
        /// </summary>
        internal const string GERG_CARBONMONOXIDE = "flowMoleFractions_8";
        /// <summary>
        /// The flow calorific temp reference
        /// </summary>
        internal const string FLOWCALORIFICTEMPREF = "flowCalorificTempRef";
        /// <summary>
        /// The flow gas density STD
        /// </summary>
        internal const string FLOWGASDENSITYSTD = "flowGasDensityStd";
        /// <summary>
        /// The flow mole fractions_1
        /// </summary>
        internal const string FLOWMOLEFRACTIONS_1 = "flowMoleFractions_1";
        /// <summary>
        /// The flow mole fractions
        /// </summary>
        internal const string FLOWMOLEFRACTIONS = "flowMoleFractions_";

        /// <summary>
        /// The flow press gas table
        /// </summary>
        internal const string FLOWPRESSGASTABLE = "flowPressGasTable_";

        /// <summary>
        /// The flow template gas table
        /// </summary>
        internal const string FLOWTEMPGASTABLE = "flowTempGasTable_";
        /// <summary>
        /// The gas densc alc none comp
        /// </summary>
        internal const int GAS_DENSCALC_NONE_COMP = 0;
        /// <summary>
        /// The gas densc alc matrix x3
        /// </summary>
        internal const int GAS_DENSCALC_MATRIX_3_X3 = 1;
        /// <summary>
        /// The gas densc alc matrix x3
        /// </summary>
        internal const int GAS_DENSCALC_MATRIX_4_X3 = 2;
        /// <summary>
        /// The gas densc alc matrix x7
        /// </summary>
        internal const int GAS_DENSCALC_MATRIX_9_X7 = 3;
        /// <summary>
        /// The gas densc alc gerg88
        /// </summary>
        internal const int GAS_DENSCALC_GERG88 = 4;
        /// <summary>
        /// The gas densc alc ag a892 dc
        /// </summary>
        internal const int GAS_DENSCALC_AGA8_92_DC = 5;
        /// <summary>
        /// The gas densc alc ag a8 gros method1
        /// </summary>
        internal const int GAS_DENSCALC_AGA8_GROSS_METHOD_1 = 6;
        /// <summary>
        /// The gas densc alc ag a8 gros method2
        /// </summary>
        internal const int GAS_DENSCALC_AGA8_GROSS_METHOD_2 = 7;
        /// <summary>
        /// The gas densc alc ag a NX19
        /// </summary>
        internal const int GAS_DENSCALC_AGA_NX19 = 8;

        /// <summary>
        /// The flow compr factgas table
        /// </summary>
        internal const string FLOWCOMPRFACTGASTABLE = "flowComprFactGasTable_";

        /// <summary>
        /// The temperature kelvin
        /// </summary>
        internal const int TEMPERATURE_KELVIN = 35;

        /// <summary>
        /// The temperature celcius
        /// </summary>
        internal const int TEMPERATURE_CELCIUS = 32;

        /// <summary>
        /// The temperature fahrenheit
        /// </summary>
        internal const int TEMPERATURE_FAHRENHEIT = 33;

        /// <summary>
        /// The energy flow MJ per hour
        /// </summary>
        internal const int ENERGYFLOW_MJPERHOUR = 141;
        /// <summary>
        /// The energy flow kwh
        /// </summary>
        internal const int ENERGYFLOW_KWH = 127;
        /// <summary>
        /// The energy MJ
        /// </summary>
        internal const int ENERGY_MJ = 164;
        /// <summary>
        /// The energy kwh
        /// </summary>
        internal const int ENERGY_KWH = 128;

        /// <summary>
        /// The kilogram
        /// </summary>
        internal const int KILOGRAM = 61;
        /// <summary>
        /// The gram
        /// </summary>
        internal const int GRAM = 60;
        /// <summary>
        /// The short ton
        /// </summary>
        internal const int SHORTTON = 64;
        /// <summary>
        /// The pound
        /// </summary>
        internal const int POUND = 63;
        /// <summary>
        /// The long ton
        /// </summary>
        internal const int LONGTON = 65;
        /// <summary>
        /// The ounce
        /// </summary>
        internal const int OUNCE = 125;

        /// <summary>
        /// The cubic meter
        /// </summary>
        internal const int CUBIC_METER = 43;
        /// <summary>
        /// The liter
        /// </summary>
        internal const int LITER = 41;
        /// <summary>
        /// The cubic feet
        /// </summary>
        internal const int CUBIC_FEET = 112;
        /// <summary>
        /// The hectoliter
        /// </summary>
        internal const int HECTOLITER = 236;
        /// <summary>
        /// The imperial gallon
        /// </summary>
        internal const int IMPERIAL_GALLON = 42;
        /// <summary>
        /// The US gallon
        /// </summary>
        internal const int US_GALLON = 40;
        /// <summary>
        /// The bls
        /// </summary>
        internal const int BLS = 246;
        /// <summary>
        /// The megaliter
        /// </summary>
        internal const int MEGALITER = 247;
        /// <summary>
        /// The mugal
        /// </summary>
        internal const int MUGAL = 248;

        /// <summary>
        /// The gram per second
        /// </summary>
        internal const int GRAM_PER_SECOND = 70;
        /// <summary>
        /// The gram per minute
        /// </summary>
        internal const int GRAM_PER_MINUTE = 71;
        /// <summary>
        /// The gram per hour
        /// </summary>
        internal const int GRAM_PER_HOUR = 72;


        /// <summary>
        /// The kilogram per second
        /// </summary>
        internal const int KILOGRAM_PER_SECOND = 73;
        /// <summary>
        /// The kilogram per minute
        /// </summary>
        internal const int KILOGRAM_PER_MINUTE = 74;
        /// <summary>
        /// The kilogram per hour
        /// </summary>
        internal const int KILOGRAM_PER_HOUR = 75;
        /// <summary>
        /// The kilogram per day
        /// </summary>
        internal const int KILOGRAM_PER_DAY = 76;


        /// <summary>
        /// The metric tonper minute
        /// </summary>
        internal const int METRIC_TON_PER_MINUTE = 77;
        /// <summary>
        /// The metric tonper hour
        /// </summary>
        internal const int METRIC_TON_PER_HOUR = 78;
        /// <summary>
        /// The metric tonper day
        /// </summary>
        internal const int METRIC_TON_PER_DAY = 79;


        /// <summary>
        /// The pound per second
        /// </summary>
        internal const int POUND_PER_SECOND = 80;
        /// <summary>
        /// The pound per minute
        /// </summary>
        internal const int POUND_PER_MINUTE = 81;
        /// <summary>
        /// The pound per hour
        /// </summary>
        internal const int POUND_PER_HOUR = 82;
        /// <summary>
        /// The pound per day
        /// </summary>
        internal const int POUND_PER_DAY = 83;



        /// <summary>
        /// The short ton per minute
        /// </summary>
        internal const int SHORT_TON_PER_MINUTE = 84;
        /// <summary>
        /// The short ton per hour
        /// </summary>
        internal const int SHORT_TON_PER_HOUR = 85;
        /// <summary>
        /// The short ton per day
        /// </summary>
        internal const int SHORT_TON_PER_DAY = 86;

        /// <summary>
        /// The liter per second
        /// </summary>
        internal const int LITER_PER_SECOND = 24;
        /// <summary>
        /// The liter per minute
        /// </summary>
        internal const int LITER_PER_MINUTE = 17;
        /// <summary>
        /// The liter per hour
        /// </summary>
        internal const int LITER_PER_HOUR = 138;

        /// <summary>
        /// The cubic meter per second
        /// </summary>
        internal const int CUBIC_METER_PER_SECOND = 28;
        /// <summary>
        /// The cubic meter per minute
        /// </summary>
        internal const int CUBIC_METER_PER_MINUTE = 131;
        /// <summary>
        /// The cubic meter per hour
        /// </summary>
        internal const int CUBIC_METER_PER_HOUR = 19;
        /// <summary>
        /// The cubic meter per day
        /// </summary>
        internal const int CUBIC_METER_PER_DAY = 29;

        /// <summary>
        /// The cubic feet per second
        /// </summary>
        internal const int CUBIC_FEET_PER_SECOND = 26;
        /// <summary>
        /// The cubic feet per minute
        /// </summary>
        internal const int CUBIC_FEET_PER_MINUTE = 15;
        /// <summary>
        /// The cubic feet per hour
        /// </summary>
        internal const int CUBIC_FEET_PER_HOUR = 130;
        /// <summary>
        /// The cubic feet per day
        /// </summary>
        internal const int CUBIC_FEET_PER_DAY = 27;
        /// <summary>
        /// The US gallon per second
        /// </summary>
        internal const int US_GALLON_PER_SECOND = 22;
        /// <summary>
        /// The US gallon per minute
        /// </summary>
        internal const int US_GALLON_PER_MINUTE = 16;
        /// <summary>
        /// The US gallon per hour
        /// </summary>
        internal const int US_GALLON_PER_HOUR = 136;
        /// <summary>
        /// The US gallon per day
        /// </summary>
        internal const int US_GALLON_PER_DAY = 235;

        /// <summary>
        /// The imperial gallon per second
        /// </summary>
        internal const int IMPERIAL_GALLON_PER_SECOND = 137;
        /// <summary>
        /// The imperial gallon per minute
        /// </summary>
        internal const int IMPERIAL_GALLON_PER_MINUTE = 18;
        /// <summary>
        /// The imperial gallon per hour
        /// </summary>
        internal const int IMPERIAL_GALLON_PER_HOUR = 30;
        /// <summary>
        /// The imperial gallon per day
        /// </summary>
        internal const int IMPERIAL_GALLON_PER_DAY = 31;

        /// <summary>
        /// The kilogram per cubic meter
        /// </summary>
        internal const int KILOGRAM_PER_CUBIC_METER = 92;
        /// <summary>
        /// The gram per cubic centimeter
        /// </summary>
        internal const int GRAM_PER_CUBIC_CENTIMETER = 91;
        /// <summary>
        /// The kilogram per liter
        /// </summary>
        internal const int KILOGRAM_PER_LITER = 96;
        /// <summary>
        /// The gram per milliliter
        /// </summary>
        internal const int GRAM_PER_MILLILITER = 95;
        /// <summary>
        /// The gram per liter
        /// </summary>
        internal const int GRAM_PER_LITER = 97;
        /// <summary>
        /// The pound per cubic inch
        /// </summary>
        internal const int POUND_PER_CUBIC_INCH = 98;
        /// <summary>
        /// The pound per cubic foot
        /// </summary>
        internal const int POUND_PER_CUBIC_FOOT = 94;


        /// <summary>
        /// The barrel per second
        /// </summary>
        internal const int BARREL_PER_SECOND = 132;
        /// <summary>
        /// The barrel per minute
        /// </summary>
        internal const int BARREL_PER_MINUTE = 133;
        /// <summary>
        /// The barrel per hour
        /// </summary>
        internal const int BARREL_PER_HOUR = 134;
        /// <summary>
        /// The barrel per day
        /// </summary>
        internal const int BARREL_PER_DAY = 135;


        /// <summary>
        /// The pascal
        /// </summary>
        internal const int PASCAL_U = 11;
        /// <summary>
        /// The megapascal
        /// </summary>
        internal const int MEGAPASCAL = 237;
        /// <summary>
        /// The kilopascal
        /// </summary>
        internal const int KILOPASCAL = 12;
        /// <summary>
        /// The bar
        /// </summary>
        internal const int BAR = 7;
        /// <summary>
        /// The millibar
        /// </summary>
        internal const int MILLIBAR = 8;
        /// <summary>
        /// The poundforce per square inch
        /// </summary>
        internal const int POUNDFORCE_PER_SQUARE_INCH = 6;
        /// <summary>
        /// The kilogramforce per square centimeter
        /// </summary>
        internal const int KILOGRAMFORCE_PER_SQUARE_CENTIMETER = 10;

        /// <summary>
        /// The minlimit
        /// </summary>
        public const string MINLIMIT = "&&CurrentLimitMin&&";
        /// <summary>
        /// The maxlimit
        /// </summary>
        public const string MAXLIMIT = "&&CurrentLimitMax&&";

        // measurement Setup - operation Mode
        /// <summary>
        /// The operatingmode gaspower
        /// </summary>
        internal const int OPERATINGMODE_GASPOWER = 7;
        /// <summary>
        /// The operatingmode liquidpower
        /// </summary>
        internal const int OPERATINGMODE_LIQUIDPOWER = 3;
        /// <summary>
        /// The operatingmode steampower
        /// </summary>
        internal const int OPERATINGMODE_STEAMPOWER = 12;

        /// <summary>
        /// The operatingmode liquidnormalvolume
        /// </summary>
        internal const int OPERATINGMODE_LIQUIDNORMALVOLUME = 1;

        /// <summary>
        /// The operatingmode gasstandardvolume
        /// </summary>
        internal const int OPERATINGMODE_GASSTANDARDVOLUME = 5;

        /// <summary>
        /// The operatingmode biogasstandardvolume
        /// </summary>
        internal const int OPERATINGMODE_BIOGASSTANDARDVOLUME = 9;

        /// <summary>
        /// The operatingmode biogasactvolume
        /// </summary>
        internal const int OPERATINGMODE_BIOGASACTVOLUME = 8;



        /// <summary>
        /// The component name diag overview
        /// </summary>
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "DRAVEVIO DTM K TEK AT100 AT200->Diagnosis->Overview";

        /// <summary>
        /// The resource name space
        /// 
        /// </summary>
        public const string RESOURCE_NAME_SPACE = "DRAVEVIO DTM VT5 A3 HART"; // namespace of the app

        /// <summary>
        /// The private menustate connect
        /// 
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";



        /// <summary>
        /// The sequence state upload user curve
        /// 
        /// </summary>
        public const string SEQUENCE_STATE_UPLOADUSERCURVE = "&&Sequence_State&&UploadUserCurve";

        /// <summary>
        /// The userlevel
        /// 
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel"; // userlevel 


        /// <summary>
        /// The sequence state upload
        /// 
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";

        /// <summary>
        /// The sequence state download
        /// 
        /// </summary>
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";


        /// <summary>
        /// The sequence set value for calibration
        /// 
        /// </summary>
        public const string SEQ_SET_VALUE_FOR_CALIBRATION = "SEQ_FIXED_OUTPUT_VALUE_WRITE";

        /// <summary>
        /// The trend filter
        /// </summary>
        public const string TREND_FILTER = "TREND_FILTER";
        /// <summary>
        /// The MFR device typ e_ m4_ as
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_AS = 114;
        /// <summary>
        /// The MFR device typ e_ m4_ bs
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_BS = 115;
        /// <summary>
        /// The MFR device typ e_ m5_ as
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_AS = 118;
        /// <summary>
        /// The MFR device typ e_ m5_ bs
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_BS = 119;
        /// <summary>
        /// The MFR device type m3
        /// </summary>
        public const int MFR_DEVICE_TYPE_M3 = 120;
        /// <summary>
        /// The MFR device typ e_ m4_ a
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_A = 122;
        /// <summary>
        /// The MFR device typ e_ m4_ b
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_B = 123;
        /// <summary>
        /// The MFR device typ e_ m5_ a
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_A = 126;
        /// <summary>
        /// The MFR device typ e_ m5_ b
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_B = 127;
        
        /// <summary>
        /// The DTM name
        /// </summary>
        public const string DTM_NAME = "DRAVEVIO DTM K TEK AT100 AT200";

        /// <summary>
        /// The objectlimi t_ p v_ value
        /// </summary>
        public const string OBJECTLIMIT_PV_VALUE = "&&ObjectLimit&&OBSRV_PV_GraphType";
        /// <summary>
        /// The objectlimi t_ s v_ value
        /// </summary>
        public const string OBJECTLIMIT_SV_VALUE = "&&ObjectLimit&&OBSRV_SV_GraphType";
        /// <summary>
        /// The objectlimi t_ t v_ value
        /// </summary>
        public const string OBJECTLIMIT_TV_VALUE = "&&ObjectLimit&&OBSRV_TV_GraphType";
        /// <summary>
        /// The objectlimi t_ q v_ value
        /// </summary>
        public const string OBJECTLIMIT_QV_VALUE = "&&ObjectLimit&&OBSRV_QV_GraphType";

        /// <summary>
        /// The ENU m_ TOB e_ PRESENT
        /// </summary>
        public const int ENUM_TOBE_PRESENT = 255;

        /// <summary>
        /// The int SVD PV
        /// </summary>
        public const int INT_SVD_PV = 1;

        /// <summary>
        /// The int SVD SV
        /// </summary>
        public const int INT_SVD_SV = 2;

        /// <summary>
        /// The int SVD TV
        /// </summary>
        public const int INT_SVD_TV = 3;

        /// <summary>
        /// The int SVD QV
        /// </summary>
        public const int INT_SVD_QV = 4;

        // The main menu defined in the resource files are
        /// <summary>
        /// The menu connect
        /// </summary>
        public const string MENU_CONNECT = "Connect";
        /// <summary>
        /// The menu disconnect
        /// </summary>
        public const string MENU_DISCONNECT = "Disconnect";
        /// <summary>
        /// The menu main operation
        /// </summary>
        public const string MENU_MAIN_OPERATION = "MainOperation";
        /// <summary>
        /// The menu parameterize
        /// </summary>
        public const string MENU_PARAMETERIZE = "Parameterize";
        /// <summary>
        /// The menu easy set up
        /// </summary>
        public const string MENU_EASY_SETUP = "EasySetUp";
        /// <summary>
        /// The menu operate
        /// </summary>
        public const string MENU_OPERATE = "Operate";
        /// <summary>
        /// The menu calibration
        /// </summary>
        public const string MENU_CALIBRATION = "Calibration";
        /// <summary>
        /// The menu diagnosis
        /// </summary>
        public const string MENU_DIAGNOSIS = "Diagnosis";
        /// <summary>
        /// The menu simulation
        /// </summary>
        public const string MENU_SIMULATION = "Simulation";
        /// <summary>
        /// The menu identification
        /// </summary>
        public const string MENU_IDENTIFICATION = "Identification";
        /// <summary>
        /// The menu about
        /// </summary>
        public const string MENU_ABOUT = "About";
        /// <summary>
        /// The menu print
        /// </summary>
        public const string MENU_PRINT = "Print";
        /// <summary>
        /// The menu menu set slave addr
        /// </summary>
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        /// <summary>
        /// The menu loadfrom device
        /// </summary>
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        /// <summary>
        /// The menu savet odevice
        /// </summary>
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        /// <summary>
        /// The menu loadfrom database
        /// </summary>
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        /// <summary>
        /// The menu savet odatabase
        /// </summary>
        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        /// <summary>
        /// The svdgroup singledataaccess
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 5;

        /// <summary>
        /// The SVD device identifier
        /// </summary>
        public const string SVD_DEVICE_ID = "DEVICE_ID";
        /// <summary>
        /// The SVD device identifier display
        /// </summary>
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";
        /// <summary>
        /// The SVD MFR identifier
        /// </summary>
        public const string SVD_MFR_ID = "mfrId";
        /// <summary>
        /// The SVD MFR device type
        /// </summary>
        public const string SVD_MFR_DEVICE_TYPE = "mfrDeviceType";
        /// <summary>
        /// The SVD tag
        /// </summary>
        public const string SVD_TAG = "tag";
        /// <summary>
        /// The SVD descriptor
        /// </summary>
        public const string SVD_DESCRIPTOR = "descriptor";
        /// <summary>
        /// The SVD pvrange low limit
        /// </summary>
        public const string SVD_PVRANGELOWLIMIT = "pvRange_loLim"; //FWR500-11 LRV VALUE
        /// <summary>
        /// The SVD pvrange hi limit
        /// </summary>
        public const string SVD_PVRANGEHILIMIT = "pvRange_hiLim"; //FWR500-7 URV VALUE
        /// <summary>
        /// The SVD damping
        /// </summary>
        public const string SVD_DAMPING = "damping";
        /// <summary>
        /// The SVD calibration status
        /// </summary>
        public const string SVD_CALIBRATIONSTATUS = "calibrationStatus";
        /// <summary>
        /// The SVD calibration mode
        /// </summary>
        public const string SVD_CALIBRATIONMODE = "calibrationMode";
        /// <summary>
        /// The SVD svunit
        /// </summary>
        public const string SVD_SVUNIT = "svUnit"; //mapping RRSV to SVD SV Unit
        /// <summary>
        /// The SVD tvunit
        /// </summary>
        public const string SVD_TVUNIT = "tvUnit";
        /// <summary>
        /// The SVD qvunit
        /// </summary>
        public const string SVD_QVUNIT = "qvUnit";

        /// <summary>
        /// The SVD pvunit
        /// </summary>
        public const string SVD_PVUNIT = "primaryValueUnit";

        // FBTFC-242 JIRA 3392: PV Unit variable used for Sequence call.
        /// <summary>
        /// The SVD pvunit sequence
        /// </summary>
        public const string SVD_PVUNIT_SEQ = "primaryValueUnit_seq";

        // FBTFC-242 JIRA 3392: SV Unit variable used for Sequence call.
        /// <summary>
        /// The SVD svunit sequence
        /// </summary>
        public const string SVD_SVUNIT_SEQ = "svUnit_seq";

        // FBTFC-242 JIRA 3392: TV Unit variable used for Sequence call.
        /// <summary>
        /// The SVD tvunit sequence
        /// </summary>
        public const string SVD_TVUNIT_SEQ = "tvUnit_seq";

        // FBTFC-242 JIRA 3392: QV Unit variable used for Sequence call.
        /// <summary>
        /// The SVD qvunit sequence
        /// </summary>
        public const string SVD_QVUNIT_SEQ = "qvUnit_seq";

        /// <summary>
        /// The SVD pvunit MFR device type m4 as
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M4_AS = "primaryValueUnitM4AS";
        /// <summary>
        /// The SVD pvunit MFR device type m4 bs
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M4_BS = "primaryValueUnitM4BS";

        /// <summary>
        /// The SVD pvunit MFR device type m5 as
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_AS = "primaryValueUnitM5AS";
        /// <summary>
        /// The SVD pvunit MFR device type m5 bs
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_BS = "primaryValueUnitM5BS";

        /// <summary>
        /// The SVD pvunit MFR device type m3
        /// </summary>
        //FWR500-11
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M3 = "primaryValueUnitM4BS";
        /// <summary>
        /// The SVD pvunit MFR device type m4 b
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M4_B = "primaryValueUnitM4B";
        /// <summary>
        /// The SVD pvunit MFR device type m5 a
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_A = "primaryValueUnitM5A";
        /// <summary>
        /// The SVD pvunit MFR device type m5 b
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_B = "primaryValueUnitM5B";

        /// <summary>
        /// The SVD diag byte0
        /// </summary>
        public const string SVD_DIAG_BYTE0 = "diagnosisByte0";
        /// <summary>
        /// The SVD diag byte1
        /// </summary>
        public const string SVD_DIAG_BYTE1 = "diagnosisByte1";
        /// <summary>
        /// The SVD diag byte2
        /// </summary>
        public const string SVD_DIAG_BYTE2 = "diagnosisByte2";

        /// <summary>
        /// The SVD identify hartrev
        /// </summary>
        public const string SVD_IDENTIFY_HARTREV = "univCmdRev";
        /// <summary>
        /// The SVD sensor hilimit
        /// </summary>
        public const string SVD_SENSOR_HILIMIT = "sensorLimit_hiLim";
        /// <summary>
        /// The SVD sensor units
        /// </summary>
        public const string SVD_SENSOR_UNITS = "sensorUnits";
        /// <summary>
        /// The SVD sensor lowlimit
        /// </summary>
        public const string SVD_SENSOR_LOWLIMIT = "sensorLimit_loLim";
        /// <summary>
        /// The SVD minimum span
        /// </summary>
        public const string SVD_MIN_SPAN = "minSpan";
        /// <summary>
        /// The SVD identify devrev
        /// </summary>
        public const string SVD_IDENTIFY_DEVREV = "transSpecRev";
        /// <summary>
        /// The SVD poll add
        /// </summary>
        public const string SVD_POLL_ADD = "IdenPollAddr";
        /// <summary>
        /// The SVD install date
        /// </summary>
        public const string SVD_INSTALL_DATE = "deviceInstallDate";
        /// <summary>
        /// The SVD final assembly number
        /// </summary>
        public const string SVD_FINAL_ASSEMBLY_NUMBER = "finalAssyNumber";
        /// <summary>
        /// The SVD hwrevisiontext
        /// </summary>
        public const string SVD_HWREVISIONTEXT = "hardwareRevisionHART";
        /// <summary>
        /// The SVD swrevisiontext
        /// </summary>
        public const string SVD_SWREVISIONTEXT = "softwareRevisionHART";
        /// <summary>
        /// The SVD device serial number text
        /// </summary>
        public const string SVD_DEVICESERIALNUMBERTEXT = "sensorSerialNumber";
        /// <summary>
        /// The SVD fixed output value
        /// </summary>
        public const string SVD_FIXEDOUTPUTVALUE = "fixedOutputValue";
        /// <summary>
        /// The SVD trim dac lower endpoint
        /// </summary>
        public const string SVD_TRIMDACLOWERENDPOINT = "trimDacLowerEndpoint";
        /// <summary>
        /// The SVD trim dac upper endpoint
        /// </summary>
        public const string SVD_TRIMDACUPPERENDPOINT = "trimDacUpperEndpoint";
        /// <summary>
        /// The SVD dummy fixed output value
        /// </summary>
        public const string SVD_DUMMYFIXEDOUTPUTVALUE = "dummyFixedOutputValue";

        /// <summary>
        /// The SVD fixed output value minimum
        /// </summary>
        public const string SVD_FIXEDOUTPUTVALUEMIN = "fixedOutputValue.Min";
        /// <summary>
        /// The SVD calibration mode
        /// </summary>
        public const string SVD_CAL_MODE = "calibrationMode";
        /// <summary>
        /// The SVD calibration status
        /// </summary>
        public const string SVD_CAL_STATUS = "calibrationStatus";
        /// <summary>
        /// The SVD calibration progress timer
        /// </summary>
        public const string SVD_CAL_PROGRESS_TIMER = "calibrationProgressTimer";
        /// <summary>
        /// The operatingmode
        /// </summary>
        internal const string OPERATINGMODE = "operatingMode";
        /// <summary>
        /// The analoginvalue
        /// </summary>
        internal const string ANALOGINVALUE = "aiSelection";
        /// <summary>
        /// The hartinvalue
        /// </summary>
        internal const string HARTINVALUE = "burstUpTxSelection";
        /// <summary>
        /// The SVD service PWD
        /// </summary>
        public const string SVD_SERVICE_PWD = "servicePassword";

        // SVD IDs for Identification Process

        /// <summary>
        /// The SVD poll addr
        /// </summary>
        public const string SVD_POLL_ADDR = "pollAddr";
        /// <summary>
        /// The SVD ident poll addr
        /// </summary>
        public const string SVD_IDENT_POLL_ADDR = "IdenPollAddr";
        /// <summary>
        /// The SVD number resp pream
        /// </summary>
        public const string SVD_NUMBER_RESP_PREAM = "numberRespPream";



        // JIRA FWR500-3515 - added new SVD SetAO. 
        /// <summary>
        /// The SVD current output enabled
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_ENABLED = "Current_Output_Enabled";

        // For HART Devices, the Primary Value is always Current.
        /// <summary>
        /// The SVD primary value
        /// </summary>
        public const string SVD_PRIMARY_VALUE = "primaryValue";


        //Epsion implimentation
        /// <summary>
        /// The epsilon
        /// </summary>
        public const double EPSILON = 5e-324;


        ///<summary>
        /// The Measurement Engine SVD to Get the bitmap collections.
        /// </summary>
        public const string QPUPPERRANGEOBJUOM_PF_VALUE0 = "QpUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// The qnupperrangeobjuom_pf_value0
        /// </summary>
        public const string QNUPPERRANGEOBJUOM_PF_VALUE0 = "QnUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// The qnpupperrangeobjuom_pf_value0
        /// </summary>
        public const string QNPUPPERRANGEOBJUOM_PF_VALUE0 = "QnpUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// The qvpupperrangeobjuom_pf_value0
        /// </summary>
        public const string QVPUPPERRANGEOBJUOM_PF_VALUE0 = "QvpUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// The qvupperrangeobjuom_pf_value0
        /// </summary>
        public const string QVUPPERRANGEOBJUOM_PF_VALUE0 = "QvUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// The qvmax dn
        /// </summary>
        public const string QVMAX_DN = "QvMaxDN";

        /// <summary>
        /// The temperaturepreset objuom_pf_value0
        /// </summary>
        public const string TEMPERATUREPRESET_OBJUOM_PF_VALUE0 = "temperaturePreset_Obj.UOM_PF_value0";

        /// <summary>
        /// The dvtextpresetobjuom_pf_value0
        /// </summary>
        public const string DVTEXTPRESETOBJUOM_PF_VALUE0 = "dvTExtPresetObj.UOM_PF_value0";

        /// <summary>
        /// The temperatureoffsetcorrect objuom_pf_value0
        /// </summary>
        public const string TEMPERATUREOFFSETCORRECT_OBJUOM_PF_VALUE0 = "temperatureOffsetCorrect_Obj.UOM_PF_value_0";

        /// <summary>
        /// The density reference
        /// </summary>
        public const string DENSITYREF = "densityRef";

        /// <summary>
        /// The dvdensitypresetobjuom_pf_value0
        /// </summary>
        public const string DVDENSITYPRESETOBJUOM_PF_VALUE0 = "dvDensityPresetObj.UOM_PF_value0";

        /// <summary>
        /// The dvpressurepresetobjuom_pf_value0
        /// </summary>
        public const string DVPRESSUREPRESETOBJUOM_PF_VALUE0 = "dvPressurePresetObj.UOM_PF_value0";

        /// <summary>
        /// The temperaturealm range rangfi t_ lolim
        /// </summary>
        public const string TEMPERATUREALMRANGERANGFIT_LOLIM = "temperatureAlmRange.RANGFIT_lolim";

        /// <summary>
        /// The temperaturealm range rangfi t_ holim
        /// </summary>
        public const string TEMPERATUREALMRANGERANGFIT_HOLIM = "temperatureAlmRange.RANGFIT_holim";

        /// <summary>
        /// The dvpressurealm range rangfi t_ lolim
        /// </summary>
        public const string DVPRESSUREALMRANGERANGFIT_LOLIM = "dvPressureAlmRange.RANGFIT_lolim";

        /// <summary>
        /// The dvpressurealm range rangfi t_ hilim
        /// </summary>
        public const string DVPRESSUREALMRANGERANGFIT_HILIM = "dvPressureAlmRange.RANGFIT_hilim";

        /// <summary>
        /// The temperature upper range objuom_pf_valu e_0
        /// </summary>
        public const string TEMPERATURE_UPPERRANGE_OBJUOM_PF_VALUE_0 = "temperature_UpperRange_Obj.UOM_PF_value_0";

        /// <summary>
        /// The temperature low range objuom_pf_valu e_0
        /// </summary>
        public const string TEMPERATURE_LOWERRANGE_OBJUOM_PF_VALUE_0 = "temperature_LowerRange_Obj.UOM_PF_value_0";

        // Variables for UOM_PF_value0
        /// <summary>
        /// The dvtext upper range object value_0
        /// </summary>
        public const string DVTEXTUPPERRANGEOBJ_VALUE_0 = "dvTExtUpperRangeObj_value_0";

        /// <summary>
        /// The dvtexts owing lowe rang eobj_value_0
        /// </summary>
        public const string DVTEXTLOWERRANGEOBJ_VALUE_0 = "dvTExtLowerRangeObj_value_0";

        // Variables UOM_PF_value1

        /// <summary>
        /// The tupperrang e_value_1
        /// </summary>
        public const string INTTUPPERRANGE_VALUE_1 = "temperature_range_Obj_UOM_PF_value_0";

        /// <summary>
        /// The tlower rang e_value_0
        /// </summary>
        public const string INTTLOWERRANGE_VALUE_0 = "temperature_range_Obj_UOM_PF_value_1";

        // Density
        /// <summary>
        /// The dvdensity upper rang eobj_value_1
        /// </summary>
        public const string DVDENSITYUPPERRANGEOBJ_VALUE_1 = "dvDensityUpperRangeObj_value_1";

        /// <summary>
        /// The dvdensity lower rang eobj_value_0
        /// </summary>
        public const string DVDENSITYLOWERRANGEOBJ_VALUE_0 = "dvDensityLowerRangeObj_value_0";

        // Pressure
        /// <summary>
        /// The dvpressure upper rang eobj_value_1
        /// </summary>
        public const string DVPRESSUREUPPERRANGEOBJ_VALUE_1 = "dvPressureUpperRangeObj_value_1";

        /// <summary>
        /// The dvpressure lower rang eobj_value_0
        /// </summary>
        public const string DVPRESSURELOWERRANGEOBJ_VALUE_0 = "dvPressureLowerRangeObj_value_0";


        // PressureAbs
        /// <summary>
        /// The dvpressur eab supper rang eobj_value_1
        /// </summary>
        public const string DVPRESSUREABSUPPERRANGEOBJ_VALUE_1 = "dvPressureAbsUpperRangeObj_value_1";

        /// <summary>
        /// The dvpressur eab slower rang eobj_value_0
        /// </summary>
        public const string DVPRESSUREABSLOWERRANGEOBJ_VALUE_0 = "dvPressureAbsLowerRangeObj_value_0";

       
        /// <summary>
        /// The qmupperrangeobjuom_pf_value0
        /// </summary>
        public const string QMUPPERRANGEOBJUOM_PF_VALUE0 = "QmUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// The maxlimi t_ de g c_ sv
        /// </summary>
        public const double MAXLIMIT_DEGC_SV = 80.0;

        /// <summary>
        /// The minlimi t_ de g c_ sv
        /// </summary>
        public const double MINLIMIT_DEGC_SV = -50.0;

        //Temp sv and tv limit

        /// <summary>
        /// The maxlimi t_ de g c_ trip
        /// </summary>
        public const double MAXLIMIT_DEGC_TRIP = 300.0;    //changed from 200 [FWR500-3495] 17/12/2018

        /// <summary>
        /// The minlimi t_ de g c_ trip
        /// </summary>
        public const double MINLIMIT_DEGC_TRIP = -200.0;   //changed from -180 [FWR500-3495] 17/12/2018

        /// <summary>
        /// The maxlimi t_ de g f_ trip
        /// </summary>
        public const double MAXLIMIT_DEGF_TRIP = 572.0;    //changed from 392 [FWR500-3495] 17/12/2018

        /// <summary>
        /// The minlimi t_ de g f_ trip
        /// </summary>
        public const double MINLIMIT_DEGF_TRIP = -328.0;   //changed from -292 [FWR500-3495] 17/12/2018

        /// <summary>
        /// The maxlimi t_ volum e_ default
        /// </summary>
        //volume unit limit
        public const double MAXLIMIT_VOLUME_DEFAULT = 10000.0;

        /// <summary>
        /// The maxlimi t_ volume
        /// </summary>
        public const double MAXLIMIT_VOLUME = 100000.0;

        /// <summary>
        /// The minlimi t_ volum e_ default
        /// </summary>
        public const double MINLIMIT_VOLUME_DEFAULT = 0.0;
        /// <summary>
        /// The conversionfacto r_ farenheit
        /// </summary>
        public const double CONVERSIONFACTOR_FARENHEIT = 0.555555;
        /// <summary>
        /// The conversionfacto r_ cetigrates
        /// </summary>
        public const double CONVERSIONFACTOR_CETIGRATES = 1.8;
        /// <summary>
        /// The conversionfacto r_ constant
        /// </summary>
        public const int CONVERSIONFACTOR_CONSTANT = 32;


        /// <summary>
        /// The maxlimi t_ d e g_ tempoffst
        /// </summary>
        public const double MAXLIMIT_DEGF_TEMPOFFST = 72.0;

        /// <summary>
        /// The minlimi t_ d e g_ tempoffst
        /// </summary>
        public const double MINLIMIT_DEGF_TEMPOFFST = -72.0;

        /// <summary>
        /// The maxlimi t_ d e g_ tempoffst
        /// </summary>
        public const double MAXLIMIT_DEGC_TEMPOFFST = 40.0;

        /// <summary>
        /// The minlimi t_ d e g_ tempoffst
        /// </summary>
        public const double MINLIMIT_DEGC_TEMPOFFST = -40.0;

        /// <summary>
        /// The maxlimi t_ d e g_ bufftab
        /// </summary>
        public const double MAXLIMIT_DEGF_BUFFTAB = 302.0;
        /// <summary>
        /// The minlimi t_ de g f_ bufftab
        /// </summary>
        public const double MINLIMIT_DEGF_BUFFTAB = -4.0;

        /// <summary>
        /// The maxlimi t_ d e g_ bufftab
        /// </summary>
        public const double MAXLIMIT_DEGC_BUFFTAB = 150.0;

        /// <summary>
        /// The minlimi t_ de g c_ bufftab
        /// </summary>
        public const double MINLIMIT_DEGC_BUFFTAB = -20.0;

        /// <summary>
        /// The current minlimit
        /// </summary>
        //to replace in the user limit of current
        public const string CURRENT_MINLIMIT = "&&CurrentLimitMin&&";
        /// <summary>
        /// The current maxlimit
        /// </summary>
        public const string CURRENT_MAXLIMIT = "&&CurrentLimitMax&&";

        /// <summary>
        /// The SVD sv range low limit trend
        /// </summary>
        public const string SVD_SVRANGE_LOWLIMIT_TREND = "svRange_loLimTrendlimit";
        /// <summary>
        /// The SVD sv range high limit trend
        /// </summary>
        public const string SVD_SVRANGE_HIGHLIMIT_TREND = "svRange_hiLimTrendlimit";
        /// <summary>
        /// The SVD pv range low limit trend
        /// </summary>
        public const string SVD_PVRANGE_LOWLIMIT_TREND = "pvRange_loLimTrendlimit";
        /// <summary>
        /// The SVD pv range high limit trend
        /// </summary>
        public const string SVD_PVRANGE_HIGHLIMIT_TREND = "pvRange_hiLimTrendlimit";


        /// <summary>
        /// The temperature degc
        /// </summary>
        public const int TEMPERATURE_DEGC = 32;
        /// <summary>
        /// The temperature degf
        /// </summary>
        public const int TEMPERATURE_DEGF = 33;

        /// <summary>
        /// The volum e_ uni t_40_ gallons
        /// </summary>
        public const int VOLUME_UNIT_40_GALLONS = 40;
        /// <summary>
        /// The volum e_ uni t_41_ liters
        /// </summary>
        public const int VOLUME_UNIT_41_LITERS = 41;
        /// <summary>
        /// The volum e_ uni t_42_ im p_ gallons
        /// </summary>
        public const int VOLUME_UNIT_42_IMP_GALLONS = 42;
        /// <summary>
        /// The volum e_ uni t_43_ cubi c_ meters
        /// </summary>
        public const int VOLUME_UNIT_43_CUBIC_METERS = 43;
        /// <summary>
        /// The volum e_ uni t_46_ barrels
        /// </summary>
        public const int VOLUME_UNIT_46_BARRELS = 46;
        /// <summary>
        /// The volum e_ uni t_110_ bushels
        /// </summary>
        public const int VOLUME_UNIT_110_BUSHELS = 110;

        /// <summary>
        /// The leng h t_ uni t_44_ feet
        /// </summary>
        public const int LENGTH_UNIT_44_FEET = 44;
        /// <summary>
        /// The leng h t_ uni t_45_ meter
        /// </summary>
        public const int LENGTH_UNIT_45_METER = 45;
        /// <summary>
        /// The leng h t_ uni t_47_ inch
        /// </summary>
        public const int LENGTH_UNIT_47_INCH = 47;
        /// <summary>
        /// The leng h t_ uni t_48_ centimeter
        /// </summary>
        public const int LENGTH_UNIT_48_CENTIMETER = 48;
        /// <summary>
        /// The leng h t_ uni t_49_ millimeter
        /// </summary>
        public const int LENGTH_UNIT_49_MILLIMETER = 49;
        /// <summary>
        /// The leng h t_ uni t_57_ perc
        /// </summary>
        public const int LENGTH_UNIT_57_PERC = 57;
        /// <summary>
        /// The conver t_ i n_ ft
        /// </summary>
        public const float CONVERT_IN_FT = 0.08333333f;
        /// <summary>
        /// The conver t_ i n_ m
        /// </summary>
        public const float CONVERT_IN_M = 0.0254f;
        /// <summary>
        /// The conver t_ i n_ cm
        /// </summary>
        public const float CONVERT_IN_CM = 2.54f;
        /// <summary>
        /// The conver t_ i n_ mm
        /// </summary>
        public const float CONVERT_IN_MM = 25.4f;

        /// <summary>
        /// The tan k_ defaul t_ in c h_ height
        /// </summary>
        public const float TANK_DEFAULT_INCH_HEIGHT = 100;
        /// <summary>
        /// The statusinfolength
        /// </summary>
        internal const int STATUSINFOLENGTH = 22;

        /// <summary>
        /// The SVD sw write protection
        /// </summary>
        public const string SVD_SW_WRITE_PROTECTION = "swWriteProtection";
        /// <summary>
        /// The SVD HW write protection
        /// </summary>
        public const string SVD_HW_WRITE_PROTECTION = "hwWriteProtection";
        /// <summary>
        /// The currentminlimit
        /// </summary>
        //to replace in the user limit of current
        public const string CURRENTMINLIMIT = "&&CurrentLimitMin&&";
        /// <summary>
        /// The currentmaxlimit
        /// </summary>
        public const string CURRENTMAXLIMIT = "&&CurrentLimitMax&&";
        /// <summary>
        /// The SVD maxdegc
        /// </summary>
        public const string SVD_MAXDEGC = "MAX_VALUE[C]";
        /// <summary>
        /// The SVD mindegc
        /// </summary>
        public const string SVD_MINDEGC = "MIN_VALUE[C]";

        /// <summary>
        /// The record diagnosis
        /// </summary>
        public const string RECORD_DIAGNOSIS = "&&Record_Response&&HART_CMD_48_DIAGNOSIS";

        // Upload of Cmd 48 is done as a part of Parameterize_Upload sequence
        /// <summary>
        /// The SEQUE n c e_ PARA m_ UPLOAD
        /// </summary>
        public const string SEQUENCE_PARAM_UPLOAD = "Parameterize_Upload";
        /// <summary>
        /// The SEQUEN c e_ PARA m_ DOWNLOAD
        /// </summary>
        public const string SEQUENCE_PARAM_DOWNLOAD = "Parameterize_DownLoad";

        /// <summary>
        /// The SEQUE n c e_ CALIBRATIO n_ STATU s_ READ
        /// </summary>
        public const string SEQUENCE_CALIBRATION_STATUS_READ = "calibration_Status_Read";

        /// <summary>
        /// The SEQUE n c e_ CALIBRATIO n_ STATU s_ WRITE
        /// </summary>
        public const string SEQUENCE_CALIBRATION_STATUS_WRITE = "calibration_Status_Write";

        /// <summary>
        /// The SEQUE n c e_ CALIBRATIO n_ NE w_ VALUE
        /// </summary>
        public const string SEQUENCE_CALIBRATION_NEW_VALUE = "calibration_New_Value";

        /// <summary>
        /// The SEQUE n c e_ LOO p_ CURREN t_ READ
        /// </summary>
        public const string SEQUENCE_LOOP_CURRENT_READ = "loop_Currect_Read";

        /// <summary>
        /// The SEQUE n c e_ FIXE d_ OUTPU t_ VALU e_ WRITE
        /// </summary>
        public const string SEQUENCE_FIXED_OUTPUT_VALUE_WRITE = "fixed_Output_value_Write";

        /// <summary>
        /// The SE q_ rea d_ bu f f_ config
        /// </summary>
        public const string SEQ_READ_BUFF_CONFIG = "ReadBufConfig";

        /// <summary>
        /// The SEQUEN c e_ HARDWAR e_ SOFTWARE
        /// </summary>
        public const string SEQUENCE_HARDWARE_SOFTWARE = "HardwareSoftware";

        // Newly added sequences for BM1000. Default sequences do not work in BM1000.

            /// <summary>
            /// The se q_ fixe d_ pv_ mode
            /// </summary>
            public const string SEQ_FIXED_PV_MODE = "fixed_Output_value_Write";
            /// <summary>
            /// The se q_ w_ cm d_45
            /// </summary>
            public const string SEQ_W_CMD_45 = "TrimLoopCurrentZero";
            /// <summary>
            /// The se q_ w_ cm d_46
            /// </summary>
            public const string SEQ_W_CMD_46 = "TrimLoopCurrentGain";
            /// <summary>
            /// The se q_ se t_ l v l_ cur
            /// </summary>
            public const string SEQ_SET_LVL_CUR = "fixed_Output_value_Write";

            /// <summary>
            /// The se q_ rea d_ unit s_ cm d_3_ r
            /// </summary>
            public const string SEQ_READ_UNITS_CMD_3_R = "Seq_Read_Units";

            /// <summary>
            /// The se q_ rea d_ ca l_ rang e_ valu e_ cm d_15_ r
            /// </summary>
            public const string SEQ_READ_CAL_RANGE_VALUE_CMD_15_R = "Calib_RangeValue_Upload";

            /// <summary>
            /// The se q_ p v_ ca l_ alarmlim
            /// </summary>
            public const string SEQ_PV_CAL_ALARMLIM = "WritePvCalAlarmLim";

            /// <summary>
            /// The se q_ r d_ pwrcounte r_ worknin g_ time
            /// </summary>
            public const string SEQ_RD_PWRCOUNTER_WORKNG_TIME = "ReadPowerOnCounterAndWonkingTimes";

            /// <summary>
            /// The se q_ edi t_ pvtemp cal
            /// </summary>
            public const string SEQ_EDIT_PVTEMPCAL = "EditPVTempCal";
            /// <summary>
            /// The se q_ rs t_ p v_ ca l
            /// </summary>
            public const string SEQ_RST_PV_CAL = "ResetPVTempCal";

            /// <summary>
            /// The se q_ rea d_ ca l_ m d_ status
            /// </summary>
            public const string SEQ_READ_CAL_MD_STATUS = "ReadCalModeStatus";

            /// <summary>
            /// The se q_ writ e_ ca l_ m d_ status
            /// </summary>
            public const string SEQ_WRITE_CAL_MD_STATUS = "WriteCalModeStatus";

            /// <summary>
            /// The se q_ rea d_ n e w_ ca l_ value
            /// </summary>
            public const string SEQ_READ_AB_NEW_CAL_VALUE = "ReadNewABCalValue";
            /// <summary>
            /// The se q_ rea d_ ne w_ ca l_ value
            /// </summary>
            public const string SEQ_READ_NEW_CAL_VALUE = "ReadNewCalValue";

            /// <summary>
            /// The se q_ writ e_ ne w_ ca l_ value
            /// </summary>
            public const string SEQ_WRITE_NEW_CAL_VALUE = "WriteNewCalValue";

            /// <summary>
            /// The se q_ rea d_ tem p_ sequence
            /// </summary>
            public const string SEQ_READ_TEMP_SEQUENCE = "ReadTempSequence";

            /// <summary>
            /// The se q_ rea d_ ca l_ pro g_ err
            /// </summary>
            public const string SEQ_READ_CAL_PROG_ERR = "ReadCalProgressAndError";

            /// <summary>
            /// The se q_ writ e_ mast r_ rst
            /// </summary>
            public const string SEQ_WRITE_MASTER_RST = "MasterReset";

            /// <summary>
            /// The se q_ writ e_ rs t_ con f_ changed flg
            /// </summary>
            public const string SEQ_WRITE_RST_CONF_CHANGED_FLG = "ResetConfigurationChangedFlag";

            /// <summary>
            /// The se q_ writ e_ rs t_ t o_ facotry_ def
            /// </summary>
            public const string SEQ_WRITE_RST_TO_FACTORY_DEF = "ResetToFactoryDefault";

            /// <summary>
            /// The se q_ writ e_ servic e_ PWD
            /// </summary>
            public const string SEQ_WRITE_SERVICE_PWD = "WriteServicePassword";

            /// <summary>
            /// The se q_ di a g_ upload
            /// </summary>
            public const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";
            /// <summary>
            /// The se q_ calib_ rangevalu e_ dwnld
            /// </summary>
            public const string SEQ_CALIB_RANGEVALUE_DWNLD = "Calib_RangeValue_DownLoad";
            /// <summary>
            /// The response ok
            /// </summary>
            // New Response Code IDs. The below mentioned are for VALVE TOP

            internal const int RESPONSE_OK = 0;
            /// <summary>
            /// The response invalidselection
            /// </summary>
            internal const int RESPONSE_INVALIDSELECTION = 2;
            /// <summary>
            /// The response passedparameterhigh
            /// </summary>
            internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;
            /// <summary>
            /// The response passedparameterlow
            /// </summary>
            internal const int RESPONSE_PASSEDPARAMETERLOW = 4;
            /// <summary>
            /// The response toofewdata
            /// </summary>
            internal const int RESPONSE_TOOFEWDATA = 5;
            /// <summary>
            /// The response writeprotect
            /// </summary>
            internal const int RESPONSE_WRITEPROTECT = 7;
            /// <summary>
            /// The response warn set to nearest value
            /// </summary>
            internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 8;
            /// <summary>
            /// The response invalid date code detected c m d18
            /// </summary>
            internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 9;
            /// <summary>
            /// The response LRV high c m d35
            /// </summary>
            internal const int RESPONSE_LRVHIGH_CMD35 = 9;
            /// <summary>
            /// The response cong chanage mismatc h c m d38
            /// </summary>
            internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 9;
            /// <summary>
            /// The response incorre c t_ loo p_ corruner
            /// </summary>
            internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 9;
            /// <summary>
            /// The response LRV low
            /// </summary>
            internal const int RESPONSE_LRVLOW = 10;
            /// <summary>
            /// The response UR high
            /// </summary>
            internal const int RESPONSE_URHIGH = 11;
            /// <summary>
            /// The response UR vlo w_ cm d35
            /// </summary>
            internal const int RESPONSE_URVLOW_CMD35 = 12;
            /// <summary>
            /// The response invali d_ mod e_ selectio n_ cm d6
            /// </summary>
            internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 12;
            /// <summary>
            /// The response upper lower rang e_ ou t_ o f_ lim
            /// </summary>
            internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 13;
            /// <summary>
            /// The response warn spantoosmall
            /// </summary>
            internal const int RESPONSE_WARN_SPANTOOSMALL = 14;
            /// <summary>
            /// The response ne w_ lowe r_ rang e_ va l_ pushe d_ cm d37
            /// </summary>
            internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 14;
            /// <summary>
            /// The response accessrestricted
            /// </summary>
            internal const int RESPONSE_ACCESSRESTRICTED = 16;
            /// <summary>
            /// The response invalidunits
            /// </summary>
            internal const int RESPONSE_INVALIDUNITS = 18;
            /// <summary>
            /// The response invali d_ spa n
            /// </summary>
            internal const int RESPONSE_INVALID_SPAN = 29;
            /// <summary>
            /// The response devicebusy
            /// </summary>
            internal const int RESPONSE_DEVICEBUSY = 32;

            /// <summary>
            /// The response null
            /// </summary>
            internal const int RESPONSE_NULL = 0x00;
            /// <summary>
            /// The response undefined
            /// </summary>
            internal const int RESPONSE_UNDEFINED = 0x01;
            /// <summary>
            /// The response SRA datalink layer overrun
            /// </summary>
            internal const int RESPONSE_RXBUFFEROVERFLOW = 0x02;
            /// <summary>
            /// The response reserved
            /// </summary>
            internal const int RESPONSE_RESERVED = 0x04;
            /// <summary>
            /// The response checksumerror
            /// </summary>
            internal const int RESPONSE_CHECKSUMERROR = 0x08;
            /// <summary>
            /// The response framingerror
            /// </summary>
            internal const int RESPONSE_FRAMINGERROR = 0x10;
            /// <summary>
            /// The response overrunerror
            /// </summary>
            internal const int RESPONSE_OVERRUNERROR = 0x20;
            /// <summary>
            /// The response parityerror
            /// </summary>
            internal const int RESPONSE_PARITYERROR = 0x40;
            /// <summary>
            /// The response comm error
            /// </summary>
            internal const int RESPONSE_COMM_ERROR = 0x80;

            /// <summary>
            /// The operate observe
            /// </summary>
            internal const string OPERATE_OBSERVE = "DTM_OBSERVE";
            /// <summary>
            /// The operate trend
            /// </summary>
            internal const string OPERATE_TREND = "DTM_TREND";

            /// <summary>
            /// The private menustate firmwareupdate
            /// </summary>
            public const string PRIVATE_MENUSTATE_FWUPDATE = "&&Menu_State&&FirmwareUpdate";

            /// <summary>
            /// Enum MENUSTATUSMASKS
            /// </summary>
        public enum MENUSTATUSMASKS : int
        {
            /// <summary>
            /// The IS visible
            /// </summary>
            Is_visible = (int)0x00000001,
            /// <summary>
            /// The IS active
            /// </summary>
            Is_active = (int)0x00000002,
            /// <summary>
            /// The IS checked
            /// </summary>
            Is_checked = (int)0x00000004
        }

        }
        /// <summary>
        /// Delegate CultureChanged
        /// </summary>
    public delegate void CultureChanged();

    /// <summary>
    /// Shared Data object
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAlwaysView
    {
        /// <summary>
        /// Gets the country code.
        /// </summary>
        /// <value>The country code.</value>
        int GetCountryCode { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
        bool IsConnected { get; }

        /// <summary>
        /// Gets a value indicating whether [communication active].
        /// </summary>
        /// <value><c>true</c> if [communication active]; otherwise, <c>false</c>.</value>
        bool CommunicationActive { get; set; }

        /// <summary>
        /// Gets the user level.
        /// </summary>
        /// <value>The user level.</value>
        SV4USER UserLevel { get; }
        /// <summary>
        /// Gets a value indicating whether [get FDT lock status].
        /// </summary>
        /// <value><c>true</c> if [get FDT lock status]; otherwise, <c>false</c>.</value>
        bool GetFDTLockStatus { get; }
        /// <summary>
        /// Gets the current frame culture.
        /// </summary>
        /// <value>The current frame culture.</value>
        System.Globalization.CultureInfo CurrentFrameCulture { get; }
        /// <summary>
        /// Gets the res code reader.
        /// </summary>
        /// <value>The res code reader.</value>
        ResponseCodesReader ResCodeReader { get; }      

        /// <summary>
        /// Gets or sets a value indicating whether [parameterize download finish].
        /// </summary>
        /// <value><c>true</c> if [parameterize download finish]; otherwise, <c>false</c>.</value>
        bool ParameterizeDownloadFinish { get; set; }
        /// <summary>
        /// Gets the GetIAppletItemManager.
        /// </summary>
        /// <value>The GetIAppletItemManager.</value>
        IAppletItemManager GetIAppletItemManager { get; }

        #region FDT Interface Methods
        /*---------------- Interfaces Implementation -----------------*/

        /// <summary>
        /// Get Method to receive FDT Menus.
        /// </summary>
        /// <param name="menuIdentifier">Menu as string</param>
        /// <returns>Menu as DTGMenu</returns>
        DTGMenu GetMenu(string menuIdentifier);

        /// <summary>
        /// Gets an icon from the resource of the application (FDT)
        /// </summary>
        /// <param name="resourceId">The resource id</param>
        /// <returns>Image object</returns>
        object LoadResIcon(string resourceId);

        /// <summary>
        /// Gets an image from the resource of the application (FDT)
        /// </summary>
        /// <param name="resourceId">The resource id</param>
        /// <returns>Image object</returns>
        object LoadResImage(string resourceId);

        /// <summary>
        /// Gets a string from the resource of the application (FDT)
        /// </summary>
        /// <param name="resourceName">The resource name</param>
        /// <returns>Resource ID as a String</returns>
        string LoadResString(string resourceName);

        /// <summary>
        /// Method determine whether communication settings have been set
        /// </summary>
        /// <returns>true or false</returns>
        bool IsCommunicationSet();

        /// <summary>
        /// This method is called when a sequnce is to be started. As an example when the connect button is
        /// clicked the sequnce that is tied to this button
        /// can be started.
        /// This method can either be called directly from inside DTM if the code for a particular action is
        /// to reside inside the DTM or the application can call the StartSequence method of the interface
        /// to excute sequences related to its implementation.
        /// </summary>
        /// <param name="sequenceName">Sequence name to be executed</param>
        /// <returns>GeneralCodes.OK or GeneralCodes.ERROR</returns>
        GeneralCodes StartSequence(string sequenceName);

        /// <summary>
        /// This method is called to forcibly start a specific sequence when sequence is already in progress. 
        /// </summary>
        /// <param name="sequenceName">Sequence name to be executed</param>
        /// <returns>GeneralCodes.OK or GeneralCodes.ERROR.</returns>
        GeneralCodes ForceSequence(string sequenceName);

        #endregion

        #region always view events
        /// <summary>
        /// Occurs when [on culture changed].
        /// </summary>
        event System.EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// Occurs when [on abort sequence].
        /// </summary>
        event System.EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Occurs when [FDT lock status].
        /// </summary>
        event System.EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Occurs when [user level update].
        /// </summary>
        event System.EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Occurs when [service password status].
        /// </summary>
        event System.EventHandler<CustomEventArgs> ServicePasswordStatus;

        /// <summary>
        /// Occurs when [RTD password status].
        /// </summary>
        event System.EventHandler<CustomEventArgs> RTDPasswordStatus;
 
        /// <summary>
        /// Occurs when [adjust set value completed].
        /// </summary>
        event System.EventHandler<CustomEventArgs> AdjustSetValueCompleted;
 
        /// <summary>
        /// Occurs when [operate upload completed].
        /// </summary>
        event System.EventHandler<CustomEventArgs> OperateUploadCompleted;

        /// <summary>
        /// Occurs when [write for setpoint completed].
        /// </summary>
        event System.EventHandler<CustomEventArgs> WriteForSetpointCompleted;
        /// <summary>
        /// Occurs when [sensor self check completed].
        /// </summary>
        event System.EventHandler<CustomEventArgs> SensorSelfCheckCompleted;
        /// <summary>
        /// Occurs when [user adjust completed].
        /// </summary>
        event System.EventHandler<CustomEventArgs> UserAdjustCompleted;
        
        /// <summary>
        /// Occurs when [on values updated after unit is changed].
        /// </summary>
        event System.EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;
        #endregion

    }
}
