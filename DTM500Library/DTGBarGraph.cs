using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This library component shows the actual value in form of a bargraph with a possibility to display up to four limit values. 
    /// </summary>
    public sealed class DTGBarGraph : UserControl, IRegUnregister
    {
        #region Constants
        
        /// <summary>
        /// These are resource IDs looked up through objParent, not display text.
        /// </summary>
        private const string RES_MINGTMAX = "MINGTMAX"; 
        private const string RES_MINEQMAX = "MINEQMAX"; 
        private const string RES_DEV_OK = "device_ok"; 
        private const string RES_DEV_OFF_SPEC = "device_off_specification"; 
        private const string RES_DEV_UNDER_TEST = "device_under_test"; 
        private const string RES_DEV_MNT_REQ = "device_maintenance_required"; 
        private const string RES_DEV_FAIL = "device_failure"; 
        private const string RES_DISABLE_ZOOM = "DTGBarGraph_DZoom"; 
        private const string RES_ENABLE_ZOOM = "DTGBarGraph_EZoom"; 

        // Status
        private const string RES_GOOD = "DTG_GOOD";
        private const string RES_GOOD_CNC = "DTG_GOOD_CNC";
        private const string RES_BAD = "DTG_BAD";
        private const string RES_FAILURE = "DTG_FAILURE";
        private const string RES_UNCERTAIN = "DTG_UNCERTAIN";
        private const string RES_MAINT = "DTG_MAINT";
        private const string RES_OUT_SCOPE = "DTG_OUT_SCOPE";
        private const string RES_FUNC_CHECK = "DTG_FUNC_CHECK";

        private const string RES_RUNIT = "DTGBarGraph_RUnit"; 
        private const string RES_URANGE = "DTGBarGraph_URange"; 
        private const string RES_LRANGE = "DTGBarGraph_LRange"; 
        private const string RES_OK = "DTGBarGraph_OK"; 
        private const string RES_CANCEL = "DTGBarGraph_Cancel"; 

        private const int PERCENT = 100;
        private const int BORDERINDDIVFACTOR = 9;
        private const double PBXMAIN_MUL_FACTOR = 0.9;

        private const int SCALE_DIVISION = 10;
        private const int HALF_VALUE = 2;
        private const int QUARTER_VALUE = 4;
        /// <summary>
        /// This text stands for a value that could not be parsed, and IsNAN recognizes it as not a
        /// number.
        /// </summary>
        internal const string NANVALUE = "-/-"; 
        private const string NANREPRESENTATION1 = "NAN"; 
        private const string NANREPRESENTATION2 = "nan"; 

        private const int ZOOM_WIDTH_FACTOR = 24;
        private const double ZOOM_HEIGHT_FACTOR = 0.6;
        private const int ZOOM_LTU_LOCATION_FACTOR = 10;
        private const int BORDER_INDICATION_HEIGHT_FACTOR = 7;
      
        #endregion //Constants

        #region ForControlInterfaces  
        #region DTGControlLib

        // Common Stuff
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        internal IDlg objDlg;
        internal IResource objParent;

        // The instance of ClsDTGBarGraph class will be set when the Register method is called.
        internal ClsDTGBarGraph objClass;

        #endregion DTGControlLib
        #endregion ForControlInterfaces

        #region Members

        private int intPrecision = 2;

        private enmStatusType enmStatusTyp;
        private string strStatus = string.Empty;
        private string strObjectNameStatus = string.Empty;
        private IRegUnregister objCycleValue;
        /// <summary>
        /// This defaults to the 1033 culture until a registered class provides the real one.
        /// </summary>
        internal CultureInfo objCurrentCulInfo = new CultureInfo(1033);
        private double dblMaxValue = 100;
        private bool blnCyclicValue = true;
        private string strTextToolTip = string.Empty;
        private string strObjectNameDisplay = string.Empty;
        private bool blnMinGTMax;
        private Rectangle rectBargraph;
        private double dblMultiplicationFactor;
        private string strObjectNameMax = "100"; 
        private EnumDisplayMode enmDisplayMode = EnumDisplayMode.DisplayAsBeam;
        /// <summary>
        /// This holds the last unzoomed range. Percentage labels and zoom-off use it.
        /// </summary>
        internal double dblActualMaxValue;
        internal double dblActualMinValue;
        private string strDevMaxValue = "100"; 
        private string strDevMinValue = "0"; 
        private string strValue = string.Empty;
        private bool blnNaNValue;
        private FormZoom frmZoom;
        private double dblValue;
        private double dblMinValue;
        private double dblLoLim;
        private double dblLoLoLim;
        private double dblHiHiLim;
        private double dblHiLim;
        private bool blnWarningAlarm;
        private bool blnTripAlarm;
        private string strMinGTMax = string.Empty;
        /// <summary>
        /// Eleven scale labels, one for each tick.
        /// </summary>
        private string[] arrFormattedValue;
        /// <summary>
        /// This is set when two neighbouring scale labels format to the same text.
        /// </summary>
        private bool blnScaleRepeat = false;
        private int intStatusType;
        private bool blRegisterStatus = false;
        private short shCycleTimeValue;
        private bool blnZoomOn;

        private string strToolTipTextID; 
        private string strObjectNameValue;
        private string strObjectNameMin;
        private string strObjectNameLoLim;
        private string strObjectNameLoLoLim;
        private string strObjectNameHiHiLim;
        private string strObjectNameHiLim;
        private string strObjectNameUnit;
        private string strCaptionID; 
        private string strHiHiValue;
        private string strHiValue;
        private string strLoLoValue;
        private string strUnit;
        private string strLoValue;
        private string strZoomMinValue;
        private string strZoomMaxValue;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbxMain;
        private DTGLabelTextUnit dtgLTUcycleValue;
        private System.Windows.Forms.PictureBox pbxZoomOn;
        private System.Windows.Forms.GroupBox gbxMain;
        private System.Windows.Forms.PictureBox pbxZoomOff;
        private DTGStatus dtgStatus1;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion Members

        #region Properties

        /// <summary>
        /// This property is used to display the local decimal format. 
        /// </summary>
        /// <value>The actual formated current value.</value>
        public bool OutputCurrent
        { 
            set
            {
                try
                {
                    dtgLTUcycleValue.OutputCurrent = value;
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
      

        /// <summary>
        /// Sets appletitem to display the status like good, bad etc. 
        /// </summary>
        /// <value>The name of the Status of the digital object in Display Object</value>
        [DescriptionAttribute("Represents the Object-AppletItem from the SVD file to display the Status Value of the BarGraph")]
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        public string ObjectNameStatus
        {
            get
            {
                return strObjectNameStatus;
            }
            set
            {
                try
                {
                    strObjectNameStatus = value;
                    // The status icon is shown only when a status object name is given.
                    if (string.IsNullOrEmpty(strObjectNameStatus))
                    {
                        dtgStatus1.Visible = false;
                    }
                    else
                    {
                        dtgStatus1.Visible = true;
                        dtgStatus1.ObjectNameStatus = strObjectNameStatus;
                    }
                }
                catch (System.ArgumentNullException)
                {

                }
            }
        }
       
        /// <summary>
        /// Sets the Status Type as Normal or STD. 
        /// </summary>
        /// <value>The status type represented by enmStatusType.</value>
        [DescriptionAttribute("This property sets the Status Type ")]
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        public enmStatusType StatusType
        {
            get
            {
                return enmStatusTyp;
            }
            set
            {
                try
                {
                    enmStatusTyp = value;
                    dtgStatus1.StatusType = enmStatusTyp;
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        
        /// <summary>
        /// Sets the current status of the device. The received status can be either good, Good-But-Cnc, Bad, Failure, Uncertain, Maintenance, OutOfScope 
        /// or Func-Check.
        /// </summary>
        /// <value>Current status of the device.</value>
        [DescriptionAttribute("Get/set the Status value of the actual position")]
        [Category("DTG-BarGraph")]
        [Browsable(false)]
        public string Status
        {
            get
            {
                return strStatus;
            }
            set
            {
                strStatus = value;
              
            }
        }
     

        /// <summary>
        /// Display the successful registration for the BarGraph. 
        /// </summary>
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Display the successful registration for the BarGraph.")]
        public bool RegisterStatus
        {
            get
            {
                return blRegisterStatus;
            }
            set
            {
                try
                {
                    blRegisterStatus = value;
                }
                catch (System.ArgumentNullException)
                {

                }
            }
        }

        /// <summary>
        /// Enables or disables the display of cycle time value which is updated by parameters associated with the bargraph. 
        /// </summary>
        /// <value>Sets the update time of the cycle time value if the parameter value should be frequently rendered.</value>
        [DescriptionAttribute("Regulate the update time of the value of the BarGraph")]
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        public short CycleTimeValue
        {
            get
            {
                return shCycleTimeValue;
            }
            set
            {
                try
                {
                    // Zero or negative cycle times are not stored, but they are still passed on to
                    // the child controls below.
                    if (value > 0) shCycleTimeValue = value;

                    dtgLTUcycleValue.CycleTimeText = value;
                    dtgLTUcycleValue.CycleTimeUnit = value;
                    dtgStatus1.CycleTimeStatus = value;
 
                        // When a display object name is bound, the value text must not poll
                        // cyclically, so its cycle time is forced back to -1.
                        if (!string.IsNullOrEmpty(dtgLTUcycleValue.ObjectNameDispVal))
                        {
                            dtgLTUcycleValue.CycleTimeText = -1;
                        }
                   
                    }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
      
        /// <summary>
        /// Displays the cycled value of the objectNameValue.
        /// </summary>
        /// <value>Boolean value to set the cycled value with the parameter value on display.</value>
        [DescriptionAttribute("This property enable or disable the CyclicValue")]
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        public bool EnableCycleValue
        {
            get
            {
                return blnCyclicValue;
            }
            set
            {
                try
                {
                    blnCyclicValue = value;
                    dtgLTUcycleValue.Visible = blnCyclicValue;
                    // The status icon stays hidden whenever a display object name is bound,
                    // whatever the value of EnableCycleValue.
                    if (!string.IsNullOrEmpty(strObjectNameDisplay)) dtgStatus1.Visible = false;
                    else dtgStatus1.Visible = value;
                    ResizeControl();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets a boolean value indicating whether the bargraph scale is zoomed or not.
        /// </summary>
        /// <value>Boolean value to zoom the bargraph scale if the parameter value is changed.</value>
        [Browsable(false)]
        public bool ZoomState
        {
            get
            {
                return blnZoomOn;
            }
            set
            {
                try
                {
                    blnZoomOn = value;
                    SetZoomIcon();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
      
        /// <summary>
        /// Displays the Tool Tip for the BarGraph. The text appears when the cursor is moved over the BarGraph.
        /// </summary>
        ///  <value>Text to be displayed as tool tip.</value>
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        public string ToolTipText
        {
            set
            {
                try
                {
                    strTextToolTip = value;
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Displays the Tool Tip for the BarGraph. The text appears when the cursor is moved over the BarGraph.
        /// </summary>
        /// <value>Text to be displayed as tool tip.</value>
        [DescriptionAttribute("ID for a string in a resource file to display the ToolTipText")]
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        public string ToolTipTextID
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                try
                {
                    strToolTipTextID = value;
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Value to be displayed on the bargraph.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Value to be plotted")]
        [DefaultValue("")]
        public string ObjectNameValue
        {
            get
            {
                return strObjectNameValue;
            }
            set
            {
                try
                {
                    strObjectNameValue = value;
                    dtgLTUcycleValue.ObjectNameText = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Display Value to be plotted. The property ObjectNameStatus also must be set to use this.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Display Value to be plotted. The property ObjectNameValue also must be set to use this")]
        [DefaultValue("")]
        public string ObjectNameDisplay
        {
            get
            {
                return strObjectNameDisplay;
            }
            set
            {
                try
                {
                    strObjectNameDisplay = value;
                    dtgLTUcycleValue.ObjectNameDispVal = value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Binding a display object stops cyclic text polling and hides the status
                        // icon. Clearing the name does not undo either of these.
                        dtgLTUcycleValue.CycleTimeText = -1;
                        dtgStatus1.Visible = false;
                    }
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Minimum value of the bargraph scale that can be displayed.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Scale Minimum")]
        [DefaultValue("")]
        public string ObjectNameMin
        {
            get
            {
                return strObjectNameMin;
            }
            set
            {
                try
                {
                    strObjectNameMin = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Maximum value of the bargraph scale that can be displayed.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Scale Maximum")]
        public string ObjectNameMax
        {
            get
            {
                return strObjectNameMax;
            }
            set
            {
                try
                {
                    strObjectNameMax = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Minimum warning value which displays the low limit indicator.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Lo Limit")]
        [DefaultValue("")]
        public string ObjectNameLoLim
        {
            get
            {
                return strObjectNameLoLim;
            }
            set
            {
                try
                {
                    strObjectNameLoLim = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Minimum alarm value which displays the low-low limit indicator.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("LoLo Limit")]
        [DefaultValue(0)]
        public string ObjectNameLoLoLim
        {
            get
            {
                return strObjectNameLoLoLim;
            }
            set
            {
                try
                {
                    strObjectNameLoLoLim = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Maximum alarm value which displays the high-high limit indicator.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("HiHi Limit")]
        [DefaultValue(0)]
        public string ObjectNameHiHiLim
        {
            get
            {
                return strObjectNameHiHiLim;
            }
            set
            {
                try
                {
                    strObjectNameHiHiLim = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Maximum warning value which displays the high limit indicator.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Hi Limit")]
        [DefaultValue(0)]
        public string ObjectNameHiLim
        {
            get
            {
                return strObjectNameHiLim;
            }
            set
            {
                try
                {
                    strObjectNameHiLim = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the object name of an conversion instance of the appletitem from the SVD file.
        /// </summary>
        /// <value>Display Unit of the value.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Unit for the value")]
        [DefaultValue("")]
        public string ObjectNameUnit
        {
            get
            {
                return strObjectNameUnit;
            }
            set
            {
                try
                {
                    strObjectNameUnit = value;
                    dtgLTUcycleValue.ObjectNameUnit = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the display mode as needle or as beam.
        /// </summary>
        /// <value>Display mode represented by EnumDisplayMode.</value>
        [Bindable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Display Mode")]
        [DefaultValue("")]
        public EnumDisplayMode DisplayMode
        {
            get
            {
                return enmDisplayMode;
            }
            set
            {
                try
                {
                    enmDisplayMode = value;
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }
        /// <summary>
        /// Displays the caption of the BarGraph.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("This property get/set the actual caption of the BarGraph")]
        public string BarGraphCaption
        {
            get
            {
                return gbxMain.Text;
            }
            set
            {
                try
                {
                    gbxMain.Text = value;
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Displays the caption of the BarGraph.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("ID for a string in a resource file to display the caption of the BarGraph ")]
        public string CaptionID
        {
            get
            {
                return strCaptionID;
            }
            set
            {
                try
                {
                    strCaptionID = value;
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the maximum deviceInput value (right) so that when the user changes
        /// this value, then the value of barmax will change in accordance with this unit.
        /// </summary>
        /// <value>Maximum value of the bargraph scale that must be left or re-scaled.</value>
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("This is the max value (right) for the BarGraph. It is changeable in runtime.")]
        [Browsable(false)]
        public string DevMaxValue
        {
            get
            {
                return strDevMaxValue;
            }
            set
            {
                // Null or empty input is ignored and the previous maximum is kept.
                if (string.IsNullOrEmpty(value)) return;
                strDevMaxValue = value;
                // The range is validated on every change, so the error flag always matches the
                // current strings before the next paint.
                ValidateMinMax();
                Invalidate();
            }
        }
    
        
        /// <summary>
        /// Sets the minimum deviceInput value (left) so that when the user changes this value,
        /// then the value of barmin will change in accordance with this unit. 
        /// </summary>
        /// <value>Minimum value of the bargraph scale that must be left or re-scaled.</value>
        [DescriptionAttribute("This is the min value (left) for the BarGraph. It is changeable in runtime.")]
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        public string DevMinValue
        {
          
            get
            {
                return strDevMinValue;
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                strDevMinValue = value;
                ValidateMinMax();
                Invalidate();
            }
        }

        /// <summary>
        /// Sets the limit marker value for HiHiLim.
        /// </summary>
        /// <value>Maximum alarm value which displays the high-high limit indicator.</value>
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Get/set the value of the limit marker HiHiLim.")]
        [Browsable(false)]
        public string HiHiValue
        {
           
            get
            {
                return strHiHiValue;
            }
            set
            {
                // Empty limit updates are ignored. Refresh paints synchronously, unlike
                // Invalidate.
                if (string.IsNullOrEmpty(value)) return;
                strHiHiValue = value;
                Refresh();
            }
        }
 
        /// <summary>
        /// Sets the limit markervalue for HiLim.
        /// </summary>
        /// <value>Maximum warning value which displays the high limit indicator.</value>
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Get/set the value of the limit marker HiLim.")]
        public string HiValue
        {
         
            get
            {
                return strHiValue;
            }
            set
            {

                if (string.IsNullOrEmpty(value)) return;
                strHiValue = value;
                Refresh();
            }
        }

        /// <summary>
        /// Sets the limit markervalue for LoLoLim. 
        /// </summary>
        /// <value>Minimum alarm value which displays the low-low limit indicator.</value>
        [DescriptionAttribute("Get/set the value of the limit marker LoLoLim.")]
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        public string LoLoValue
        {
           
            get
            {
                return strLoLoValue;
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                strLoLoValue = value;
                Refresh();
            }
        }

        /// <summary>
        /// Sets the unit through the display object.
        /// </summary>
        /// <value>Display Unit of the value.</value>
        [DescriptionAttribute("Get/set the string of the unit display.")]
        [Category("DTG-BarGraph")]
        [Browsable(false)]
        public string Unit
        {
            
            get
            {
                return strUnit;
            }
            set
            {
                try
                {
                    strUnit = value;
                    // NUL padding is removed before the unit is used as a resource key. A unit
                    // that is empty after trimming keeps the previous caption.
                    strUnit = strUnit.Trim(new char[] { '\0' });
                    if (!string.IsNullOrEmpty(strUnit))
                    {
                        // The unit text is treated as a resource ID and replaced by its localized
                        // text.
                        strUnit = objParent.GetTextFromResource(strUnit);
                        ((DTGIntermediateTextBox.DTGIntermediateTextBox)dtgLTUcycleValue).CaptionUnit = strUnit;
                    }
                    Invalidate();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the limit marker value for LoLim.
        /// </summary>
        /// <value>Minimum warning value which displays the low limit indicator.</value>
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Get/set the value of the limit marker LoLim.")]
        public string LoValue
        {
           
            get
            {
                return strLoValue;
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                strLoValue = value;
                Refresh();
            }
        }

        /// <summary>
        /// Sets the value to display the current position of the bargraph.
        /// </summary>
        /// <value>Value to be displayed on the bargraph.</value>
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Get/set the value of the actual position of the bargraph.")]
        public string Value
        {

            
            get
            {
                return strValue;
            }
            set
            {
                try
                {
                    // The culture is taken from the registered class before parsing, so the value
                    // is read with the current decimal separator.
                    if(objClass != null)
                        objCurrentCulInfo = objClass.objCurrentCultureInfo;
                    strValue = value;
                    ValidateValue();
                    Refresh();
                }
                catch (System.ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Sets the minimum zoomed value that can be displayed. The BarGraph should be zoomed before setting the min and max values.
        /// </summary>
        /// <value>Minimum zoomed value of the bargraph scale to displayed.</value>
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("BarGraph")]
        public string ZoomMinValue
        {
            get
            {
                return strZoomMinValue;

            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    strZoomMinValue = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Sets the maximum zoomed value that can be displayed. The BarGraph should be zoomed before setting the min and max values.
        /// </summary>
        /// <value>Maximum zoomed value of the bargraph scale to displayed.</value>
        [Browsable(true)]
        [DescriptionAttribute("BarGraph")]
        [Category("DTG-BarGraph")]
        public string ZoomMaxValue
        {
            get
            {
                return strZoomMaxValue;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    strZoomMaxValue = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets the precision of the barGrpah.
        /// </summary>
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Precision for the scale")]
        public int Precision
        {
            get
            {
                return intPrecision;
            }
            set
            {
                if (intPrecision == value) return;
                intPrecision = value;
                dtgLTUcycleValue.SetPrecision = intPrecision;
            }
        }

        /// <summary>
        /// Internal property to change the color of BarGraph when the status is connect.
        /// </summary>
        /// <value>Status type as connect.</value>
        [DescriptionAttribute("The color change-over into the statusConnect is made by describing an object of the BG")]
        [Category("DTG-BarGraph")]
        [Browsable(false)]
        internal bool ConnectStatus
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shows the zoom button to zoom the bargraph scale.
        /// </summary>
        /// <value>Enables or disables the display of Zoom button </value>
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        [DescriptionAttribute("This property enable or disable the display the zoom button of the BarGraph.")]
        public bool VisibleZoom
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Sets the format of the output Text.
        /// </summary>
        /// <value>The format of the textual output.</value>
        [DescriptionAttribute("BarGraph")]
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        internal string FormatValue
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        /// <summary>
        /// Shows the scale of the bargraph.
        /// </summary>
        /// <value>Enables or disables the display of bargraph scale.</value>
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        [DescriptionAttribute("This property enable or disable the display of the scale.")]
        public bool VisibleScale
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Sets/gets the width of the needle in twips.
        /// </summary>
        /// <value>Width of the needle.</value>
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Set/get the actual width of the needle in twips. ")]
        public int NeedleWidth
        {
            get
            {
                return 5;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shows the percent scale of the bargraph.
        /// </summary>
        /// <value>Enables or disables the display of the scale in terms of percent.</value>
        [DescriptionAttribute("This property enable or disable the display of the percent scale.")]
        [Category("DTG-BarGraph")]
        [Browsable(true)]
        public bool VisiblePercent
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shows the scale of the bargraph in the measured value.
        /// </summary>
        /// <value>Enables or disables the display of the scale in terms of value.</value>
        [DescriptionAttribute("This property enable or disable the display of the value scale.")]
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        public bool VisibleValue
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shows the limit values in the bargraph.
        /// </summary>
        /// <value>Enables or disables the display of the limit values. </value>
        [DescriptionAttribute("This property enable or disable the display of the limit items.")]
        [Browsable(true)]
        [Category("DTG-BarGraph")]
        public bool VisibleLimit
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
       /// <summary>
        /// Sets the beginning of the bargraph.
        /// </summary>
        /// <value>Display the beginning of the bargraph by choosing either minimum value, zero value or maximum value.</value>
        [DescriptionAttribute("Beginning of the bargraph.")]
        [Browsable(false)]
        [Category("DTG-BarGraph")]
        public string ZeroValue
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        /// <summary>
        /// Sets the beginning of the bargraph.
        /// </summary>
        /// <value>The beginning of the bargraph can be at the minimum value, maximum value or zero value.</value>
        [Category("DTG-BarGraph")]
        [DescriptionAttribute("Set/get the value of the beginning of the bargraph.")]
        [Browsable(false)]
        public EnumZeroPoint ZeroPoint
        {
            get
            {
                return EnumZeroPoint.ZeroOnZeroValue;
            }
            set
            {
            }
        }
        #endregion Properties
        
        #region Delegates
        /// <summary>
        /// Delegate for multithreading
        /// Sets the value of the bargraph
        /// </summary>
        internal delegate void SetBargraphValue(string valueString);

        /// <summary> 
        /// Set the register status 
        /// </summary> 
        internal delegate void SetRegisterStatus(bool registerStatus);
        #endregion Delegates
         
        #region Interface Methods

        internal void UpdateHiHiValue(string valueHiHi)
        {
            HiHiValue = valueHiHi; 
        }

        internal void UpdateRegisterStatus(bool registerStatus)
        {
            RegisterStatus = registerStatus;
        }

        internal void UpdateHiValue(string valueHi)
        {
            HiValue = valueHi;
        }

        internal void UpdateValue(string value)
        {
            Value = value; 
        }

        internal void UpdateStatus(string status)
        {
            Status = status;
        }

        internal void UpdateUnit(string unit)
        {
            Unit = unit; 
        }

        internal void UpdateDevMinValue(string devMinValue)
        {
            DevMinValue = devMinValue; 
        }

        internal void UpdateDevMaxValue(string devMaxValue)
        {
            DevMaxValue = devMaxValue; 
        }

        internal void UpdateLoLoValue(string valueLoLo)
        {
            LoLoValue = valueLoLo; 
        }

        internal void UpdateLoValue(string valueLo)
        {
            LoValue = valueLo; 
        }

        #endregion Interface Methods 

        #region Constructor

        /// <summary>
        ///  Constructor - Initializes the control
        ///</summary>
        public DTGBarGraph()
        {
            InitializeComponent();
            // The control uses the same light grey (240,240,240) as the picture boxes, so they
            // blend together.
            this.BackColor = Color.FromArgb(240, 240, 240);
        }
  
        #endregion Constructor

        #region EventHandlers

        private void dtgLTUcycleValue_TextChanged(object sender, EventArgs e)
        {
            // An empty label text counts as NANVALUE.
            string strActualValue = GetLabelTextValue();
            // Nothing happens when the text already matches the stored value. This avoids a
            // repeated parse and repaint for the same reading.
            if (!strActualValue.Equals(strValue))
            {
                strValue = strActualValue;
                ValidateValue();
                Refresh();
            }
        }

        /// <summary>
        ///  Called when the control is created
        ///</summary>
        /// <remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </remarks>
        private void DTGBarGraph_Load(object sender, EventArgs e)
        {
            SetMainDrawArea();
          
        }

        /// <summary>
        ///  Occurs when the user control is re-drawn 
        ///</summary> 
        /// <remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </remarks>
        private void Bargraph_Paint(object sender, PaintEventArgs e)
        {
            // Painting the user control forces the picture box to repaint, because all drawing
            // happens in its Paint handler.
            pbxMain.Refresh();
        }


        /// <summary>
        ///  Occurs when the userControl is resized.
        ///</summary>
        /// <remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </remarks>
        private void Bargraph_SizeChanged(object sender, EventArgs e)
        {
            ResizeControl();
        }

        /// <summary>
        /// Occurs when the bargraph is enabled.
        /// </summary>
        /// <remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </remarks>
        private void DTGBarGraph_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strTextToolTip))  toolTip1.SetToolTip((Control)sender, strTextToolTip);
        }

        /// <summary>
        /// Occurs when the cursor hovers over the bargraph.
        /// </summary>
        /// <remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </remarks>
        private void DTGBarGraph_MouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strTextToolTip)) toolTip1.SetToolTip((Control)sender, strTextToolTip);
        }

        /// <summary>
        /// Occurs when the bargraph is drawn.
        /// </summary>
        /// <remarks>
        /// <param name="sender"></param>
        /// <param name="e">Paint event argument object</param>
        /// </remarks>
        private void pbxMain_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                RectangleF rectDrawCondition = new RectangleF(0, 0, pbxMain.Width, pbxMain.Height);
                // Exceptions from drawing are traced and swallowed, so a failed paint leaves a
                // partial image instead of a crash.
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                DrawMain(e.Graphics);
            }
            catch(NullReferenceException excep)
            {
                 objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
            catch (DivideByZeroException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
            catch (IndexOutOfRangeException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
            catch (OutOfMemoryException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }catch(InvalidCastException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Occurs when the enable/disable icon is clicked
        /// </summary>
        /// <remarks>
        /// <param name="sender">The sender object</param>
        /// <param name="e">ClickEventArgs</param>
        /// </remarks>
        private void pbxZoomOn_Click(object sender, EventArgs e)
        {
            try
            {
               
                frmZoom = new FormZoom();
                frmZoom.SetControlRef = this;
                SetStrings();
                // The dialog opens prefilled with the range currently drawn, which is the zoomed
                // range if a zoom is active.
                frmZoom.txtHiScale.Text = Convert.ToString(dblMaxValue, objCurrentCulInfo);
                frmZoom.txtLoScale.Text = Convert.ToString(dblMinValue, objCurrentCulInfo);
                frmZoom.ShowDialog();
                // The dialog is modal. The refresh runs after it closes and picks up any zoom
                // values it set.
                Refresh();
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
           
        }

        private void pbxZoomOff_Click(object sender, EventArgs e)
        {
            try
            {
                blnZoomOn = false;
                SetZoomIcon();
                // Turning zoom off writes the last unzoomed range back into the device strings, so
                // the next paint uses the full scale again.
                strDevMaxValue = Convert.ToString(dblActualMaxValue, objCurrentCulInfo);
                strDevMinValue = Convert.ToString(dblActualMinValue, objCurrentCulInfo);
                Refresh();
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }
        
        private void pbxZoomOn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(pbxZoomOn, TextFromResource(RES_ENABLE_ZOOM));
        }

        private void pbxZoomOff_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(pbxZoomOff, TextFromResource(RES_DISABLE_ZOOM));
        }

        #endregion EventHandlers
        #region private Methods 
      
        /// <summary>
        /// Validates the min and max deviceInput Values.
        /// </summary>
        private void ValidateMinMax()
        {

            double devMax = 0.0, devMin = 0.0;
            double.TryParse(strDevMaxValue, NumberStyles.Any, objCurrentCulInfo, out devMax);
            double.TryParse(strDevMinValue, NumberStyles.Any, objCurrentCulInfo, out devMin);
            // Both min > max and min == max are treated as range errors and shown as text instead
            // of a scale. A string that does not parse counts as 0, so "abc" and "0" give the
            // MINEQMAX message.
            if (devMin > devMax)
            {
                blnMinGTMax = true;
                strMinGTMax = TextFromResource(RES_MINGTMAX);
            }
            else if (devMin == devMax)
            {
                blnMinGTMax = true;
                strMinGTMax = TextFromResource(RES_MINEQMAX);
            }
            else
            {
                blnMinGTMax = false;
                strMinGTMax = string.Empty;
            }
        }

        /// <summary>
        /// Checks whether the actual value are not equll to NaN values if so the value will be handeld as non number representation.
        /// </summary>
        private void ValidateValue()
        {
            // On success the string is rewritten in the display culture, so later comparisons and
            // parses see one canonical form. Any unparsable text becomes NANVALUE with 0 and sets
            // the NaN flag.
            if (double.TryParse(strValue, NumberStyles.Any, objCurrentCulInfo, out dblValue))
            {
                
                strValue = dblValue.ToString(objCurrentCulInfo);
                     blnNaNValue = false;
            }
            else
            {
                strValue = NANVALUE;
                dblValue = 0.0;
                blnNaNValue = true;
            }
        }

        /// <summary>
        /// Sets the zoom icon depending on the device display mode.
        /// </summary>  
        private void SetZoomIcon()
        {
            // Only one of the two zoom buttons is visible at a time, and the visible one is
            // brought to the front because both share the same location.
            if (blnZoomOn)
            {
                pbxZoomOn.Visible = false;
                pbxZoomOff.Visible = true;
                pbxZoomOff.BringToFront();
            }
            else
            {
                pbxZoomOff.Visible = false;
                pbxZoomOn.Visible = true;
                pbxZoomOn.BringToFront();
            }
        }

        /// <summary>
        /// Sets the controlsize, button and all Image Fields of the control according to the resizing of the control.
        /// </summary>
        private void ResizeControl()
        {
            SetMainDrawArea();
            SetZoomButton();
            // The cycle value row is laid out only while it is enabled.
            if (blnCyclicValue) SetImageLTU();
            Invalidate(); 
        }

        /// <summary>
        /// Calculates the precision depending on the max and min Values of the bargraph
        /// </summary>
        private void CalculatePrecision()
        {
            // The division step is one tenth of the range. Its decimal digits set the scale
            // precision. For example, a range of 0..1 gives 0.1, so precision is 1, and a range of
            // 0..100 gives 10, so precision is 0.
            float division = (float)((dblMaxValue - dblMinValue) / 10);
            // Formatting uses the invariant culture so that the decimal separator is always '.',
            // which the IndexOf('.') checks below rely on.
            string divisionString = division.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string[] normalizedString;

            // Small or large steps print in exponent form, such as "1E-05". The precision then
            // becomes the exponent's digit count value after its sign is removed, so "1E-05" gives
            // 5.
            if (divisionString.Contains("E"))
            {
                normalizedString = divisionString.Split('E'); // Split the exponential value into two string.
                if (divisionString.IndexOf('+') != -1) normalizedString[1] = normalizedString[1].Remove(0, 1); // Remove the '+' sign from the value.
                else if (divisionString.IndexOf('-') != -1) normalizedString[1] = normalizedString[1].Remove(0, 1); // Remove the '-' sign from the value.
                intPrecision = (Convert.ToInt32(normalizedString[1].ToString(objCurrentCulInfo),objCurrentCulInfo));// Get the count of non-zero values.
            }

            else
            {
                // The precision is the number of characters after '.'. For example, "0.25" gives
                // 2.
                if (divisionString.IndexOf('.') > 0) intPrecision = (divisionString.Length - divisionString.IndexOf('.') - 1);
                else intPrecision = 0;
            }
            int maxIntegralLength = 0;
            int minIntegralLength = 0;
            string strMaxvalue = Convert.ToString(dblMaxValue, System.Globalization.CultureInfo.InvariantCulture);
            string strMinvalue = Convert.ToString(dblMinValue, System.Globalization.CultureInfo.InvariantCulture);


            // The fraction digits of the scale ends also raise the precision. A max of 12.345
            // gives 3 even when the step alone would need fewer digits.
            if (strMaxvalue.IndexOf('.') > 0) maxIntegralLength = strMaxvalue.Length - strMaxvalue.IndexOf('.') - 1;
            if (strMinvalue.IndexOf('.') > 0) minIntegralLength = strMinvalue.Length - strMinvalue.IndexOf('.') - 1;

           
            
            if (maxIntegralLength > intPrecision) intPrecision = maxIntegralLength;
            if (minIntegralLength > intPrecision) intPrecision = minIntegralLength;
                    
        }


        /// <summary>
        /// Formats the maximum scale value.
        /// </summary>
        /// <value>strFormattedMaxValue is a string which is intialized with format text and defines scale maxvalue based on the format.</value>
        /// <value>strFormattedMinValue(strValue) is a string which is intialized with format text and defines scale minvalue based on the format.</value> 
        /// <returns>string</returns>
        /// <param name="value">The value which must be formatted.</param>
        /// <param name="maxLength">Maximum string length of the result.</param>
        private string FormatDisplayValue(double value, int maxLength)
        {
            // Fixed-point format with intPrecision decimals, for example "{0:f2}" turning 3.14159
            // into "3.14". The value is formatted in the display culture, so the separator may be
            // ','.
            string strFormattedMaxValue = "{0:f" + intPrecision.ToString(objCurrentCulInfo) + "}";
            string strValue = string.Format(objCurrentCulInfo, strFormattedMaxValue, value);

            bool exponentRepresentation = false;
            // Magnitudes above 9999.9, and text longer than maxLength, switch to one-decimal
            // exponent form. For example, 12345 becomes "1.2e4".
            if ((Math.Abs(value) > 9999.9) ||
                (Math.Abs(value) < 0.0) ||
                (strValue.Length > maxLength))
            {
                strFormattedMaxValue = "{0:0.0e0}";
                strValue = string.Format(objCurrentCulInfo, strFormattedMaxValue, value);
                exponentRepresentation = true;
            }

            // A string without '-' is allowed one character less than maxLength. This keeps
            // positive and negative labels of similar width. If the first check has already
            // switched to exponent form, this step is skipped.
            if (((strValue.Contains("-") && (strValue.Length > maxLength)) ||
                (!strValue.Contains("-") && (strValue.Length > (maxLength - 1))))
                && !exponentRepresentation)
            {
                // The mantissa decimals follow intPrecision but are capped at two.
                if (intPrecision == 0)
                    strFormattedMaxValue = "{0:0e0}";
                else if (intPrecision == 1)
                    strFormattedMaxValue = "{0:0.0e0}";
                else
                    strFormattedMaxValue = "{0:0.00e0}";

                strValue = string.Format(objCurrentCulInfo, strFormattedMaxValue, value);
            }

            return strValue;
        }

        /// <summary>
        /// Checks whether the value is NAN or not
        /// </summary>
        /// <param name="value">The value which must be checked.</param>
        /// <returns>true if the value is not a number.</returns>
        private static bool IsNAN(string value)
        {
            // The match is a substring test, so any text containing "NAN", "nan" or NANVALUE
            // counts as not a number.
            return ((value.Contains(NANREPRESENTATION1)) ||
                (value.Contains(NANREPRESENTATION2)) ||
                (value.Contains(NANVALUE)));
        }

        /// <summary>
        ///  Gets the localized text from resource file.
        ///</summary>
        /// <remarks>
        /// <param name="ResourceId">Resource ID.</param>
        /// </remarks>
        internal string TextFromResource(string ResourceId)
        {
            string strValue = string.Empty;
            //Call dlls. resource component for getting the text from resource file
            try
            {
                if (objParent != null)
                {
                    strValue = objParent.GetTextFromResource(ResourceId);
                   
                }
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
                // Null is returned only when the lookup throws. Without a parent the result is an
                // empty string.
                return null;
            }
            return strValue;
        }

        /// <summary>
        /// Get the actual displayed Parameter Value.
        /// </summary>
        /// <returns>The string Value of the DeCFGLabelTextUnit.</returns>
        internal string GetLabelTextValue()
        {
            if (!string.IsNullOrEmpty(dtgLTUcycleValue.Text))
                return dtgLTUcycleValue.Text;
            else
                return NANVALUE;
        }

        /// <summary>
        /// Sets the main plotting area.
        /// </summary>
        private void SetMainDrawArea()
        {
            
            // The draw area starts just inside the group box border and caption. The bottom is
            // reduced by 35 px when the cycle value row is shown, or by 15 px otherwise.
            pbxMain.Location = new Point(gbxMain.Left + 2, gbxMain.Top + 13);
            pbxMain.Width = gbxMain.Width - 30;
            if (blnCyclicValue) pbxMain.Height = gbxMain.Height - 35;
            else pbxMain.Height = gbxMain.Height - 15; 
        }

        /// <summary>
        /// Update data members.
        /// </summary>
        private void UpdateValues()
        {
            // A limit string that does not parse, or that was never set, leaves its double at 0
            // because TryParse writes 0 on failure.
            double.TryParse(strLoLoValue, NumberStyles.Any, objCurrentCulInfo, out dblLoLoLim);
            double.TryParse(strLoValue, NumberStyles.Any, objCurrentCulInfo, out dblLoLim);
            double.TryParse(strHiValue, NumberStyles.Any, objCurrentCulInfo, out dblHiLim);
            double.TryParse(strHiHiValue, NumberStyles.Any, objCurrentCulInfo, out dblHiHiLim);
            
            double.TryParse(strValue, NumberStyles.Any, objCurrentCulInfo, out dblValue);
            // An empty or invalid range string gives 0 here, the same as a real value of 0.
            double.TryParse(strDevMaxValue, NumberStyles.Any, objCurrentCulInfo, out dblMaxValue);
            double.TryParse(strDevMinValue, NumberStyles.Any, objCurrentCulInfo, out dblMinValue);

            double tempDblValue;
         
                // Calculate min and max values for zoom mode and without zoom mode.
                if (!blnZoomOn)
                {
                    // Validates the value.
                    if (dblMaxValue < dblMinValue)                   // If Max value parameter is less than min value parameter.
                    {
                        // Swap so that the max is never below the min. With "0" and "100" entered
                        // the other way round, the scale still runs 0..100.
                        tempDblValue = dblMaxValue;
                        dblMaxValue = dblMinValue;
                        dblMinValue = tempDblValue;
                    }
                    dblActualMaxValue = dblMaxValue;
                    dblActualMinValue = dblMinValue;
                }
                else
                {
                    // In zoom mode the drawn range comes from the zoom strings, and
                    // dblActualMin/Max keep the last unzoomed range. These are not swapped, so the
                    // zoom min and max are used exactly as given.
                    double.TryParse(strZoomMaxValue, NumberStyles.Any, objCurrentCulInfo, out dblMaxValue);
                    double.TryParse(strZoomMinValue, NumberStyles.Any, objCurrentCulInfo, out dblMinValue);
                }
             
        }

        /// <summary>
        /// Sets the zoom button for the bargraph.
        /// </summary>
        private void SetZoomButton()
        {
            
            // The button size scales with the width to the right of the bar but is never smaller
            // than 60 % of the bar height.
            int controlSize = (gbxMain.Width - rectBargraph.Right) / 24;
            int defaultSize = (int)(rectBargraph.Height * 0.6);
           
            if (controlSize < defaultSize)
                controlSize = defaultSize;
         
            pbxZoomOn.Size = new Size(controlSize, controlSize);
            // Both buttons sit 10 px to the right of the bar, so they move with it on resize.
            pbxZoomOn.Location = new Point(rectBargraph.Right +10, gbxMain.Top + 10);

            pbxZoomOff.Size = new Size(controlSize, controlSize);
            pbxZoomOff.Location = new Point(rectBargraph.Right + 10, gbxMain.Top + 10);
            SetZoomIcon();
        }

        /// <summary>
        /// Sets the DeCFGLabelTextUnit that dispalys the cycle value.
        /// </summary>
        private void SetImageLTU()
        {
            // Sets the dimensions of the DeCFGLabelTextUnit.
            dtgLTUcycleValue.Width = 136;
            dtgLTUcycleValue.TextWidth = 60;
            dtgLTUcycleValue.WidthUnit = 45;
            dtgLTUcycleValue.UseSpaceConstraint(true);
            //Sets the location of the DeCFGLabelTextUnit.
            int xLocation = pbxMain.Right - dtgLTUcycleValue.Width ;
            dtgLTUcycleValue.Location = new Point(xLocation, pbxMain.Bottom - 10);
            //Sets the location of the DTGStatus
            xLocation = xLocation - dtgStatus1.Width - 10;
            dtgStatus1.Location = new Point(xLocation, pbxMain.Bottom - 10);
        }

        /// <summary>
        /// Draws the bargraph control.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        private void DrawMain(Graphics currentGraphics)
        {
            try
            {
                // The culture is taken again on every paint, so a country code change made through
                // RefreshResourceString affects the next drawn labels.
                if (objClass != null) objCurrentCulInfo = objClass.objCurrentCultureInfo;

                SolidBrush brush = new SolidBrush(Color.FromArgb(150, Color.Black));
                
                Pen borderPen = new Pen(brush, 2);
                Color grayColor = Color.FromArgb(221, 221, 221); 
                //Rectangle declaration for the bargraph.
                rectBargraph = new Rectangle(30, 10, pbxMain.Width - 60, (int)(pbxMain.Height * 0.5));
                currentGraphics.DrawRectangle(borderPen, rectBargraph);

                // The zoom button and cycle value layout depend on rectBargraph, which is only
                // known after it has been computed here.
                SetZoomButton();
                if (blnCyclicValue) SetImageLTU();
               
                //Rectangle declaration for the upperborder indication.
                Rectangle rectBorderIndicationUp = new Rectangle(rectBargraph.X + 1, rectBargraph.Y + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                currentGraphics.DrawRectangle(borderPen, rectBorderIndicationUp);

                //Rectangle declaration for the lowerborder indication.
                Rectangle rectBorderIndicationDn = new Rectangle(rectBargraph.X + 1, rectBargraph.Bottom - rectBargraph.Height / (BORDERINDDIVFACTOR - 2) + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                currentGraphics.DrawRectangle(borderPen, rectBorderIndicationDn);
                             
                SolidBrush brushBorderInd = new SolidBrush(grayColor);
                
                RectangleF rectFBorderIndicationUp = new RectangleF(rectBargraph.X + 1, rectBargraph.Y + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                currentGraphics.FillRectangle(brushBorderInd, rectFBorderIndicationUp);
                RectangleF rectFBorderIndicationDn = new RectangleF(rectBargraph.X + 1, rectBargraph.Bottom - rectBargraph.Height / (BORDERINDDIVFACTOR - 2) + 1, rectBargraph.Width - 2, rectBargraph.Height / BORDERINDDIVFACTOR);
                currentGraphics.FillRectangle(brushBorderInd, rectFBorderIndicationDn);
               

                // This must run before the multiplication factor is computed and before anything
                // is drawn. It re-parses every limit, the value and the scale range, so all
                // drawing below works from the same numbers.
                UpdateValues();
                // Pixels per unit of the measured value. With the default 466x89 picture box the
                // bar is 406 px wide, so a range of 0..100 gives 4.06 px per unit. If max equals
                // min this double division gives Infinity rather than an exception; ValidateMinMax
                // flags that case, so DrawScale is told to draw only the boundaries and no limit
                // indicators are drawn.
                dblMultiplicationFactor = rectBargraph.Width / (dblMaxValue - dblMinValue);
                
                // When min >= max, only the two end ticks and the range error text are drawn, and
                // limit icons are skipped.
                if (!blnMinGTMax)
                {
                    if (!blnZoomOn)
                    {
                        // The alarm flags are reset and recomputed only while unzoomed. While
                        // zoomed, the flags from the last unzoomed paint are kept, so the limit
                        // icons and bands do not change when the user zooms.
                        blnTripAlarm = false;
                        blnWarningAlarm = false;
                        // Both alarm levels are active only when the limits are strictly ordered
                        // inside the scale: min < LoLo < Lo < Hi < HiHi < max. For example, with a
                        // scale of 0..100, limits 10/20/80/90 pass this test, but 0/20/80/90 do
                        // not because LoLo equals min.
                        if (((dblMinValue < dblLoLoLim) && (dblLoLoLim < dblLoLim)) && ((dblLoLim < dblHiLim) && (dblHiLim < dblHiHiLim) && (dblHiHiLim < dblMaxValue)))
                        {
                            blnTripAlarm = true;
                            blnWarningAlarm = true;
                        }
                        else if (((dblMinValue < dblLoLoLim) && (dblLoLoLim < dblHiHiLim)) && (dblHiHiLim < dblMaxValue)) blnTripAlarm = true;
                        else if (((dblMinValue < dblLoLim) && (dblLoLim < dblHiLim)) && (dblHiLim < dblMaxValue)) blnWarningAlarm = true;
                    }

                    // The coloured band is drawn only for a numeric value inside the scale.
                    // Out-of-range and NaN values get only the arrow or the question mark drawn by
                    // PlotValue.
                    if (((dblValue >= dblMinValue) && (dblValue <= dblMaxValue)) && (!blnNaNValue) && ((blnTripAlarm) || (blnWarningAlarm)))
                        DrawLimitIndicator(currentGraphics, brushBorderInd);

                    // Trip limits are drawn in red and warning limits in orange (255,153,0). The
                    // same colours are used for the matching bands in DrawLimitIndicator.
                    if (blnWarningAlarm && blnTripAlarm == true)
                    {
                        Color iconColor = Color.FromArgb(255, 0, 0);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblLoLoLim);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblHiHiLim);
                        iconColor = Color.FromArgb(255, 153, 0);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblLoLim);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblHiLim);
                    }

                    else if (blnWarningAlarm) //High and Low Icon displayed only
                    {
                        Color iconColor = Color.FromArgb(255, 153, 0);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblLoLim);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblHiLim);
                    }

                    else if (blnTripAlarm) //HiHi And LOLo Icon Displayed Only
                    {
                        Color iconColor = Color.FromArgb(255, 0, 0);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblLoLoLim);
                        DrawLimitIcon(currentGraphics, brushBorderInd, iconColor, dblHiHiLim);
                    }

                    DrawScale(currentGraphics, brushBorderInd, rectFBorderIndicationDn, true); // draws the scale
                }
                else
                {
                    DrawScale(currentGraphics, brushBorderInd, rectFBorderIndicationDn, false); // draws the scale
                    DrawRangeError(currentGraphics, brushBorderInd, rectFBorderIndicationDn); // draws the range error string
                }
                     
                // The percentage labels are drawn only in zoom mode, because they show where the
                // zoomed range lies inside the actual range.
                if (blnZoomOn) DrawPercentageValue(currentGraphics, brushBorderInd, rectFBorderIndicationDn); // draws the Percentage

                // The value is plotted after the scale and the bands, so the beam or needle is
                // painted on top of them.
                PlotValue(currentGraphics, brushBorderInd, rectBorderIndicationUp, rectBorderIndicationDn); // plots the Value
        
                DrawUnit(currentGraphics, brushBorderInd, rectFBorderIndicationDn); // draws the Unit
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Draws a string representation of the value at the end of the lower border indication
        /// </summary>
        /// <param name="currentGraphics">The graphics where the text should be drawn.</param>
        /// <param name="brush">The brush used for drawing the text.</param>
        /// <param name="rectFBorderIndicationDn">Percentage below the scale</param>
        private void DrawPercentageValue(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn)
        {
            try
            {
                brush.Color = Color.DeepPink;
                float scaleDivision = rectBargraph.Width / (float)SCALE_DIVISION;

                float lineX = rectBargraph.Left; // Lines start point             
                // This places the zoomed range inside the actual range as percentages. Example:
                // actual 0..200 and zoom 50..100 give 25 % and 50 %. An actual range of zero width
                // divides a double by zero and gives Infinity or NaN, not an exception.
                double percentageMin = ((dblMinValue - dblActualMinValue) / (dblActualMaxValue - dblActualMinValue)) * PERCENT;
                double percentageMax = ((dblMaxValue - dblActualMinValue) / (dblActualMaxValue - dblActualMinValue)) * PERCENT;

                // pbxMain.Height / 35 is integer division. For example, a height of 89 gives 2,
                // which makes a 5 pt font. The size therefore changes in steps, not smoothly; a
                // height under 35 takes the first step.
                Font valueFont = new Font(this.Font.FontFamily, (float)(2.5f * Math.Max(1, pbxMain.Height/35))); 
                string input = FormatDisplayValue(percentageMin,15)+ " %";
                SizeF measureSize = currentGraphics.MeasureString(input, valueFont);
                float percentageValStart = lineX - measureSize.Width / HALF_VALUE + 2;

                if (!(percentageValStart > 0))
                    percentageValStart = 1;

                currentGraphics.DrawString(input, valueFont, brush, percentageValStart, rectFBorderIndicationDn.Bottom + 25);

                // The width of the min label is reused to place the max label.
                measureSize = currentGraphics.MeasureString(input, valueFont);

                input = FormatDisplayValue(percentageMax, 15) + " %";

                // Ten divisions from the left edge is the right end of the bar.
                lineX = rectBargraph.Left + (scaleDivision * 10); // Lines start point
                percentageValStart = lineX - measureSize.Width / HALF_VALUE - 2;

                if ((percentageValStart + measureSize.Width) > pbxMain.Right)
                {
                    percentageValStart -= 5;

                    if ((percentageValStart + measureSize.Width) > pbxMain.Right)
                    {
                        percentageValStart -= 5;

                        if ((percentageValStart + measureSize.Width) >  pbxMain.Right)
                            percentageValStart -= 5;
                    }
                }

                currentGraphics.DrawString(input, valueFont, brush, percentageValStart, rectFBorderIndicationDn.Bottom + 25);
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
            catch (DivideByZeroException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
            catch (ArithmeticException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Draws the indicators for tripAlarm or warningAlarms in the bargraph.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        /// <param name="brush">The brush used for filling the indicators.</param>
        private void DrawLimitIndicator(Graphics currentGraphics, SolidBrush brush)
        {
            try
            {
                RectangleF rectLimitIndicator = new RectangleF();
                float lengthIndicator = 0.0f;
                float xPixelStart = 0.0f;
                float xPixelLocation = 0.0f;

                // The order of these branches matters. Each value range is matched to exactly one
                // band, going from the low trip region upward, and the first match wins. The
                // colour means: red for beyond a trip limit, orange for between a warning and a
                // trip limit, and green for the normal region between the innermost active limits.
                if ((blnTripAlarm) && (dblValue <= dblLoLoLim))
                {
                    brush.Color = Color.FromArgb(255, 0, 0);
                    // Calculate the length of indicator
                    lengthIndicator = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                    //Draw the indicator
                    rectLimitIndicator = new RectangleF(rectBargraph.X + 1, rectBargraph.Y + 1, (lengthIndicator - 1), (rectBargraph.Height / BORDERINDDIVFACTOR));
                    // The width is clamped so that the band never runs past the right edge of the
                    // bar.
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);


                    //Draw the indicator for lower border
                    rectLimitIndicator = new RectangleF(rectBargraph.X + 1, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), (lengthIndicator - 1), (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((blnTripAlarm) && (blnWarningAlarm) && ((dblValue > dblLoLoLim) && (dblValue <= dblLoLim)))
                {
                    brush.Color = Color.FromArgb(255, 153, 0);                    
                    // length of indicator 
                    xPixelStart = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                    lengthIndicator = (float)((((dblLoLim - dblMinValue) * dblMultiplicationFactor) - xPixelStart));
                    xPixelLocation = xPixelStart < 0 ? 0 : xPixelStart;
                    //Draw the upper indicator for the warning limit
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Y + 1, lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                    //Draw the lower indicator for the warning limit
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((blnWarningAlarm) && ((dblValue > dblLoLim) && (dblValue < dblHiLim)))
                {
                    brush.Color = Color.FromArgb(0, 255, 0);
                    // length of indicator 
                    xPixelStart = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor);
                    lengthIndicator = (float)((((dblHiLim - dblMinValue) * dblMultiplicationFactor) - xPixelStart));
                    xPixelLocation = xPixelStart < 0 ? 0 : xPixelStart;
                    //Draw the upper indicator for the warningLimit
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Y + 1, lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);

                    //Draw the lower indicator for the warningLimit
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((blnWarningAlarm && blnTripAlarm) && ((dblValue >= dblHiLim) && (dblValue < dblHiHiLim)))
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    // length of indicator 
                    xPixelStart = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor);
                    lengthIndicator = (float)((((dblHiHiLim - dblMinValue) * dblMultiplicationFactor) - xPixelStart));
                    xPixelLocation = xPixelStart < 0 ? 0 : xPixelStart;

                    //Draw the upper indicator for the warningLimit                    
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Y + 1, lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right)
                        rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                    //Draw the lower indicator for the warning limit
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((blnTripAlarm) && (dblValue >= dblHiHiLim)) // while tripalarm and value is greater that the scale
                {
                    brush.Color = Color.FromArgb(255, 0, 0);
                    //length of indicator 
                    xPixelStart = (float)((dblHiHiLim - dblMinValue) * dblMultiplicationFactor);
                    // The red high band extends from HiHi to the scale max, which is the right end
                    // of the bar.
                    lengthIndicator = (float)(((dblMaxValue - dblMinValue) * dblMultiplicationFactor) - xPixelStart);
                    xPixelLocation = xPixelStart < 0 ? 0 : xPixelStart;
                    //Draw the upper indicator for the tripAlarm                    
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Y + 1, lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right)
                        rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                    //Draw the lower indicator for the tripAlarm
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((!blnWarningAlarm && blnTripAlarm) && ((dblValue > dblLoLoLim) && (dblValue < dblHiHiLim)))
                {
                    brush.Color = Color.FromArgb(0, 255, 0);
                    // length of indicator 
                    xPixelStart = (float)((dblLoLoLim - dblMinValue) * dblMultiplicationFactor);
                    lengthIndicator = (float)((((dblHiHiLim - dblMinValue) * dblMultiplicationFactor) - xPixelStart));
                    xPixelLocation = xPixelStart < 0 ? 0 : xPixelStart;
                    //Draw the upper indicator
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Y + 1, lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                    //Draw the lower indicator
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((!blnTripAlarm && blnWarningAlarm) && (dblValue <= dblLoLim))
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    //Draw the indicator for the warningLimit
                    lengthIndicator = (float)((dblLoLim - dblMinValue) * dblMultiplicationFactor);
                    rectLimitIndicator = new RectangleF(rectBargraph.X + 1, rectBargraph.Y + 1, (lengthIndicator - 1), (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);

                    //Draw the indicator for the warningLimit
                    rectLimitIndicator = new RectangleF(rectBargraph.X + 1, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), (lengthIndicator - 1), (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }

                else if ((!blnTripAlarm && blnWarningAlarm) && (dblValue >= dblHiLim))
                {
                    brush.Color = Color.FromArgb(255, 153, 0);
                    // length of indicator 
                    xPixelStart = (float)((dblHiLim - dblMinValue) * dblMultiplicationFactor);
                    // Warning-only high band: it runs from Hi to the scale max.
                    lengthIndicator = (float)((((dblMaxValue - dblMinValue) * dblMultiplicationFactor) - xPixelStart));
                    xPixelLocation = xPixelStart < 0 ? 0 : xPixelStart;
                    //Draw the upper indicator
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Y + 1, lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                    //Draw the lower indicator
                    rectLimitIndicator = new RectangleF(rectBargraph.X + xPixelLocation, rectBargraph.Bottom - (rectBargraph.Height / BORDERINDDIVFACTOR), lengthIndicator, (rectBargraph.Height / BORDERINDDIVFACTOR));
                    if (rectLimitIndicator.Right > rectBargraph.Right) rectLimitIndicator.Width = rectBargraph.Width - (rectLimitIndicator.X - rectBargraph.X);
                    currentGraphics.FillRectangle(brush, rectLimitIndicator);
                }
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Calculate the metric values for the scale.
        /// </summary>
        /// <param name="scaleDivision">Total scale divison.</param>
        private void GetScaleValues(float scaleDivision)
        {
            double division = 0;
            blnScaleRepeat = false;
            string strDivision = string.Empty;
            // The array holds eleven labels, one for each tick from 0 to SCALE_DIVISION inclusive.
            arrFormattedValue = new string[SCALE_DIVISION + 1];

            for (int count = 0; count <= SCALE_DIVISION; count++)
            {
                // The tick value is min plus count steps. Example: a range of 0..50 has a step of
                // 5, so tick 3 is 15. The end ticks use the exact min and max instead, so rounding
                // in the step cannot shift them.
                division = dblMinValue + (scaleDivision * count);
                string divisionText = string.Empty;
                // Scale labels are limited to 7 characters so that eleven of them fit under the
                // bar.
                if (count == 0)
                    divisionText = FormatDisplayValue(dblMinValue,7);
                else if (count == 10)
                    divisionText = FormatDisplayValue(dblMaxValue,7);
                else
                    divisionText = FormatDisplayValue(division,7);

                arrFormattedValue[count] = divisionText;

                // Adjacent ticks that format to the same text mean the precision is too coarse for
                // the range. DrawScale then labels only the ends and the middle.
                if (count > 0 && strDivision == divisionText) blnScaleRepeat = true;

                strDivision = divisionText;
            }
        }

        /// <summary>
        /// Drawa the percent scale and value scale for the bargraph.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        /// <param name="rectFBorderIndicationDn">Percentrage below the scale</param>
        private void DrawScale(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn, bool displayScale)
        {
            try
            {
                SolidBrush brushForPen = new SolidBrush(Color.Black);
                Pen thinPen = new Pen(brushForPen, 1);
                string division = string.Empty;
                float scaleDivision = rectBargraph.Width / (float)SCALE_DIVISION;
                float halfscaleDivision = scaleDivision / HALF_VALUE;
                float divisionValue = (float)((dblMaxValue - dblMinValue) / SCALE_DIVISION);
                
                Font scaleFont = new Font(this.Font.FontFamily, (float)(2.5f * Math.Max(1, pbxMain.Height / 35)));
                var measureSize = new SizeF();

                brush.Color = Color.Black; 

                CalculatePrecision();
                GetScaleValues(divisionValue);
                
                for (int count = 0; count <= SCALE_DIVISION; count++ )
                {
                    division = string.Empty;
                    
                    // In the range error case only the ticks at count 0 and 10 are drawn, and they
                    // carry no minor lines.
                    if ((!displayScale) && (count != 0) && (count != 10)) continue; // draw only the boundaries.

                    float lineX = rectBargraph.Left + (scaleDivision * count); // Lines start point                   
                    // Major ticks run from the top of the lower border strip to 5 px below it.
                    currentGraphics.DrawLine(thinPen, lineX, rectFBorderIndicationDn.Y, lineX, rectFBorderIndicationDn.Bottom + 5);

                    if (blnScaleRepeat)
                    {
                        // With repeated labels, the wider 15-character format is used and only
                        // ticks 0, 5 and 10 are labelled.
                        if (count == 0)
                            division = FormatDisplayValue(dblMinValue, 15);
                        else if (count == 10)
                            division = FormatDisplayValue(dblMaxValue, 15);
                        else if (count == 5)
                        {
                            // The max equals its half only when the max is 0. In that case, or
                            // when the min is at half the max, the middle label is left out.
                            if (!(dblMaxValue == (dblMaxValue / HALF_VALUE) || dblMinValue == (dblMaxValue / HALF_VALUE))) // For 0 - 0
                                division = FormatDisplayValue(dblMinValue + (divisionValue * count), 15);
                        }
                    }
                    else
                        division = arrFormattedValue[count];

                    if (!string.IsNullOrEmpty(division))
                    {
                        measureSize = currentGraphics.MeasureString(division, scaleFont);
                        // Labels are centred under their tick, clamped to x = 1 at the left, and
                        // moved left in up to three 5 px steps (15 px in all) at the right.
                        float labelStart = lineX - measureSize.Width / HALF_VALUE; 

                        if (!(labelStart > 0))
                            labelStart = 1;


                        if ((labelStart + measureSize.Width) > pbxMain.Right)
                        {
                            labelStart -= 5;

                            if ((labelStart + measureSize.Width) > pbxMain.Right)
                            {
                                labelStart -= 5;

                                if ((labelStart + measureSize.Width) >  pbxMain.Right)
                                    labelStart -= 5;
                            }
                        }

                        // Scale labels are drawn 10 px below the lower strip. Percentage labels
                        // use +25 and the unit uses a height-based offset, so the three rows do
                        // not overlap.
                        currentGraphics.DrawString(division, scaleFont, brush, labelStart, rectFBorderIndicationDn.Bottom + 10);
                    }
                    // Minor ticks sit halfway between major ticks. There are none after the last
                    // one or in the range error case.
                    if (!displayScale || count >= 10) continue; // draw small line                   
                    float baseLineX = lineX + halfscaleDivision; // Lines start point                  
                    currentGraphics.DrawLine(thinPen, baseLineX, rectFBorderIndicationDn.Y, baseLineX, rectFBorderIndicationDn.Bottom);                                    
                }
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Draws the unit below the bargraph. 
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        /// <param name="rectFBorderIndicationDn">Percentage below the scale.</param>
        private void DrawUnit(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn)
        {
            try
            {
                brush.Color = Color.FromArgb(51, 51, 51);
                Font cnfFont = new Font(this.Font.FontFamily, (float)(4 * Math.Max(1, pbxMain.Height / 40)));
                string unit = string.Format(objCurrentCulInfo, "{0,0:D}", strUnit);
                SizeF measureSize = currentGraphics.MeasureString(unit, cnfFont);
                currentGraphics.DrawString(unit, cnfFont, brush, pbxMain.Width / HALF_VALUE - measureSize.Width / HALF_VALUE, rectFBorderIndicationDn.Bottom + rectBargraph.Height / 3 + 15); 
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Draws the bargraph range error.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param> 
        /// <param name="rectFBorderIndicationDn">Percentage below the scale.</param> 
        private void DrawRangeError(Graphics currentGraphics, SolidBrush brush, RectangleF rectFBorderIndicationDn)
        {
            try
            {
                brush.Color = Color.FromArgb(255, 0, 0);
                Font rangeErFont = new Font(this.Font.FontFamily, (float)(3 * Math.Max(1, pbxMain.Height / 30)));
                string opLimits = string.Format(objCurrentCulInfo, "{0,0:D}", strMinGTMax);
                currentGraphics.DrawString(opLimits, rangeErFont, brush, rectFBorderIndicationDn.X + 5, rectFBorderIndicationDn.Bottom + rectBargraph.Height / 3 + 15);
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Draws the indication for the plotted value.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        /// <param name="rectBorderIndicationUp">Graph border indicator above the bargraph.</param>
        /// <param name="rectBorderIndicationDn">Graph border indicator below the bargraph</param>
        private void DrawValueOutOfRange(Graphics currentGraphics, Rectangle rectBorderIndicationUp, Rectangle rectBorderIndicationDn)
        {
            try
            {
                // The arrow thickness is a quarter of the space left between the two border
                // strips.
                float penThickness = (rectBargraph.Height - (rectBorderIndicationUp.Height + rectBorderIndicationDn.Height)) / QUARTER_VALUE;
                Pen pen = new Pen(Color.Black, penThickness);
                float lineMidPoint = rectBorderIndicationUp.Bottom - ((rectBorderIndicationUp.Bottom - rectBorderIndicationDn.Top) / 2);
                PointF firstPoint = new PointF();
                PointF secondPoint = new PointF();
                pen.StartCap = LineCap.Flat;
                pen.EndCap = LineCap.ArrowAnchor;
                // Draw the line to signify the beyond range value. It points to its end of the bar
                // and stops 20 px inside it, starting at least 40 px in.
                if (dblValue < dblMinValue)
                {
                    firstPoint = new PointF(rectBargraph.X + Math.Max((rectBargraph.Width / 4) - 50, 40), lineMidPoint);
                    secondPoint = new PointF(rectBargraph.X + 20, lineMidPoint);
                }
                else if (dblValue > dblMaxValue)
                {
                    firstPoint = new PointF(rectBargraph.Right - Math.Max((rectBargraph.Width / 4) - 50, 40), lineMidPoint);
                    secondPoint = new PointF(rectBargraph.Right - 20, lineMidPoint);
                }
                currentGraphics.DrawLine(pen, firstPoint, secondPoint);
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Plots the value in the bargraph.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        /// <param name="rectBorderIndicationUp">Graph border indicator above the bargraph.</param>
        /// <param name="rectBorderIndicationDn">Graph border indicator below the bargraph.</param>
        private void PlotValue(Graphics currentGraphics, SolidBrush brush, Rectangle rectBorderIndicationUp, Rectangle rectBorderIndicationDn)
        {
            try
            {
                brush.Color = Color.FromArgb(51, 51, 51);
                if (!blnNaNValue)
                {
                    // Min and max are both inclusive, so values on the boundary are plotted in the
                    // bar.
                    if ((dblValue >= dblMinValue) && (dblValue <= dblMaxValue)) // Only if value is within scale.
                    {
                        // The offset from the left edge in pixels. Example: a value of 25 on
                        // 0..100 with 4.06 px per unit gives 101.5 px.
                        float xPixel = (float)((dblValue - dblMinValue) * dblMultiplicationFactor);

                        if (enmDisplayMode == EnumDisplayMode.DisplayAsBeam)
                        {
                            //Beam Level
                            RectangleF beamLevel = new RectangleF(rectBargraph.X, rectBorderIndicationUp.Bottom + 1, xPixel, rectBargraph.Height - (rectBorderIndicationUp.Height + rectBorderIndicationDn.Height + 3));
                            currentGraphics.FillRectangle(brush, beamLevel);
                        }
                        else if (enmDisplayMode == EnumDisplayMode.DisplayAsNeedle)
                        {
                            //Needle Level
                            float needleWidth = rectBorderIndicationUp.Height * 1.25f;// set the size of the needle
                          
                            float xPixelMarker = (float)(rectBargraph.X + xPixel - needleWidth / 2); // points of the needle    

                            // At the left end the needle is pinned to the edge. Past the right end
                            // it is pinned to the right edge, and the negative width makes it open
                            // leftward, staying inside the bar.
                            if (xPixelMarker <= rectBargraph.X)  // if the point is out of starting limit of the scale
                                xPixelMarker = rectBargraph.X;
                            else if (xPixelMarker >= rectBargraph.Right) // if the point is out of ending limit of the scale
                                {
                                    xPixelMarker = rectBargraph.Right;
                                    needleWidth = -1 * (needleWidth / 2);
                                }
                                else if ((xPixelMarker + needleWidth) >= rectBargraph.Right) // if the length is out of the ending limit
                                {
                                    needleWidth = rectBargraph.Right - xPixelMarker; 
                                }
                            //Draw the needle for the bargraph
                            PointF needleTipStart = new PointF(xPixelMarker, rectBorderIndicationUp.Bottom + 1);
                            PointF needleRightMiddleStart = new PointF(xPixelMarker, rectBorderIndicationDn.Top - 10);
                            // The tip point sits exactly at the value, so the needle points at the
                            // true position even when the body has been shifted by clamping.
                            PointF needleTipEnd = new PointF(rectBargraph.X + xPixel, rectBorderIndicationDn.Top);
                            PointF needleLeftMiddleStart = new PointF(xPixelMarker + needleWidth, rectBorderIndicationDn.Top - 10);
                            PointF needleRightEnd = new PointF(xPixelMarker + needleWidth, rectBorderIndicationUp.Bottom + 1);
                            PointF[] pt = new PointF[5];
                            pt[0] = needleTipStart;
                            pt[1] = needleRightMiddleStart;
                            pt[2] = needleTipEnd;
                            pt[3] = needleLeftMiddleStart;
                            pt[4] = needleRightEnd;
                            currentGraphics.FillPolygon(brush, pt); // Draw the needle
                        }
                    }
                    else
                    {
                        DrawValueOutOfRange(currentGraphics, rectBorderIndicationUp, rectBorderIndicationDn);
                    }
                }
                else
                {
                    //Draw a question mark for a value that is not a number
                    Font valueFont = new Font(this.Font.FontFamily, (float)(4 * Math.Max(1, pbxMain.Height / 20)));
                    string strValue = string.Empty;
                    strValue = string.Format(objCurrentCulInfo, "{0,0:D}", "?");
                    SizeF measureSize = currentGraphics.MeasureString(strValue, valueFont);
                    currentGraphics.DrawString(strValue, valueFont, brush, rectBargraph.Left + (rectBargraph.Width / HALF_VALUE - measureSize.Width / HALF_VALUE), rectBargraph.Top + (rectBargraph.Height / HALF_VALUE - measureSize.Height / HALF_VALUE));
                }
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Draws the warning and tripping limit.
        /// </summary>
        /// <param name="currentGraphics">The graphics of the control that should be drawn.</param>
        /// <param name="brush">The brush used for filling the icon.</param> 
        /// <param name="iconColor">color to be used depending on the limit that needs to be drawn.</param> 
        /// <param name="limitValue">value of the limit that needs to be drawn.</param> 
        private void DrawLimitIcon(Graphics currentGraphics, SolidBrush brush, Color iconColor, double limitValue)
        {
            try
            {
                // The icon x position comes from the same pixel mapping as the bands. Icons whose
                // position falls outside the bar are not drawn.
                float limitXpixel = (float)((limitValue - dblMinValue) * dblMultiplicationFactor);
                float xLocation = (float)(rectBargraph.X + limitXpixel);
                xLocation = xLocation < 0 ? 0 : xLocation;

                if (xLocation <= rectBargraph.Right && xLocation >= rectBargraph.Left)
                {
                    // The icon is a 12 px wide triangle just above the bar, pointing down at the
                    // limit.
                    PointF firstPoint = new PointF(xLocation - 6, rectBargraph.Top - 10);
                    PointF secondPoint = new PointF(xLocation, rectBargraph.Top - 2);
                    PointF thirdPoint = new PointF(xLocation + 6, rectBargraph.Top - 10);

                    PointF[] pointArray = new PointF[3];
                    pointArray[0] = firstPoint;
                    pointArray[1] = secondPoint;
                    pointArray[2] = thirdPoint;

                    brush.Color = iconColor;
                    currentGraphics.DrawPolygon(new Pen(Color.Black), pointArray);
                    currentGraphics.FillPolygon(brush, pointArray);
                }
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Registers the DeCFGBarGraph object
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        private GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            GeneralCodes generalCode = GeneralCodes.OK; // Stores the general code returned by the function call.
            // The return code starts as the unspecified error HRESULT 0x80004005, and only a
            // successful registration call replaces it.
            generalCode = (GeneralCodes)(unchecked((int)(0x80004005))); // Initializes the above general code to unspecified error.
          
            if (objClass != null)
            {
                // An existing registration is released first, so there is never more than one
                // ClsDTGBarGraph instance per control. The child controls were just registered
                // again and stay registered.
                objClass.UnRegisterControlItem();
            }

            objClass = new ClsDTGBarGraph(); // Create an instance for the control part
            objClass.SetControlRef = this; // Set the Control object in the Class
            generalCode = objClass.RegisterControlItem(clsAppletItemManager); // Call ApplItemReg in the DeviceManager
            // The tooltip text and caption are looked up after registration, because the status
            // set during registration decides whether the caption is replaced.
            strTextToolTip = TextFromResource(strToolTipTextID);
            if (blRegisterStatus) gbxMain.Text = objParent.GetTextFromResource(strCaptionID);
            return generalCode;
        }

        /// <summary>
        /// Unregisters the lib object
        /// </summary>
        private GeneralCodes UnRegister()
        {
            GeneralCodes generalCode = (GeneralCodes)(unchecked((int)(0x80004005))); // Stores the general code returned by the function call and Initializes it to unspecified error.
            if (objClass != null)
            {
                generalCode = objClass.UnRegisterControlItem();
                // The class reference is cleared so that a later Register creates a new one and
                // paints stop using its culture.
                objClass = null;
            }
            
            if (!string.IsNullOrEmpty(strObjectNameStatus))
            {
                // UnRegister also releases the status child when one is bound.
                objCycleValue = dtgStatus1;
                objCycleValue.UnRegister();
            }

            // After unregistering, the caption is no longer replaced from resources until the next
            // successful registration.
            blRegisterStatus = false;
            return generalCode;
        }

        /// <summary>
        /// Sets the strings form zoom.
        /// </summary>
        private void SetStrings()
        {
            if (frmZoom != null)
            {
                frmZoom.Text = TextFromResource(RES_RUNIT);
                frmZoom.lblHiScale.Text = TextFromResource(RES_URANGE);
                frmZoom.lblLoScale.Text = TextFromResource(RES_LRANGE);
                frmZoom.cmdOK.Text = TextFromResource(RES_OK);
                frmZoom.cmdCancel.Text = TextFromResource(RES_CANCEL);
            }
        }

        #endregion
        #region IRegUnregister Members

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }
        DataState IRegUnregister.ControlDataChanged()
        {
            DataState state = DataState.ValuesUnchanged; 
            return state;
        }
        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                // The country code is read as an LCID and turned into the culture used for parsing
                // and formatting. If the read fails, the previous culture stays in use.
                GeneralCodes lret = objClass.objMyAppletRef.GetUIntValue(objClass.intPrivCountryCodeHdl, ref objClass.intCountryCode);

                if (lret == GeneralCodes.OK)
                {
                    // The false argument makes the CultureInfo ignore user overrides from the
                    // system settings.
                    objClass.objCurrentCultureInfo = new CultureInfo(objClass.intCountryCode, false);
                    objDebugger.DTGDebugMessage(this.Name, Severity.Low, "Registeration to CountryCode-appletItem done");
                }
                else objDebugger.DTGDebugMessage(this.Name, Severity.Low, "Error in getting value from CountryCode-appletItem.");
                
                if (blRegisterStatus) gbxMain.Text = objParent.GetTextFromResource(strCaptionID);
                strTextToolTip = TextFromResource(strToolTipTextID);
                // Open zoom dialog labels are re-localized along with the caption and tooltip.
                SetStrings();
                
                return true;
            }
            catch (NullReferenceException excep)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, excep.Message + excep.StackTrace);
                return false;
            }
        }

        GeneralCodes IRegUnregister.UnRegister()
        {

            // objCycleValue holds whichever child was registered last. The status child is
            // unregistered again explicitly when it is bound.
            if (objCycleValue != null) objCycleValue.UnRegister();
            if (!string.IsNullOrEmpty(strObjectNameStatus))
            {
                objCycleValue = dtgStatus1;
                objCycleValue.UnRegister();
            }
            return UnRegister();
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes generalCode; // Stores the general code returned by the function call.

            //Initializes the dialog class reference in case if it is not intialized.
            if (objDlg == null) objDlg = Dlg.GetInstance;
            //Initializes the DlgRef of the dialogs helper with the applet item manager
            //reference establshed.
            objDlg.AppletItemMngRef = clsAppletItemManager;
            // The parent must be set before the child controls register and before Register looks
            // up resource text through it.
            objParent = Parent;


            if (!String.IsNullOrEmpty(strObjectNameStatus))
            {
                // The status child is registered only when a status object name exists. The value
                // child is always registered.
                this.objCycleValue = dtgStatus1;
                objCycleValue.Register(clsAppletItemManager, Parent);
            }
            objCycleValue = dtgLTUcycleValue;//Register for update events.
            objCycleValue.Register(clsAppletItemManager, Parent);
            // Value updates arrive through the child's TextChanged event, which feeds
            // dtgLTUcycleValue_TextChanged.
            dtgLTUcycleValue.TextChanged += new EventHandler(dtgLTUcycleValue_TextChanged);
            generalCode = Register(clsAppletItemManager);
            return generalCode;
        }

        #endregion IRegUnregister Members

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTGBarGraph));
            this.pbxMain = new System.Windows.Forms.PictureBox();
            this.dtgLTUcycleValue = new DTGLabelTextUnit();
            this.pbxZoomOn = new System.Windows.Forms.PictureBox();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.pbxZoomOff = new System.Windows.Forms.PictureBox();
            this.dtgStatus1 = new DTGStatus();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOn)).BeginInit();
            this.gbxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOff)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxMain
            // 
            this.pbxMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxMain.Location = new System.Drawing.Point(6, 14);
            this.pbxMain.Name = "pbxMain";
            this.pbxMain.Size = new System.Drawing.Size(466, 89);
            this.pbxMain.TabIndex = 4;
            this.pbxMain.TabStop = false;
            this.pbxMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pbxMain_Paint);
            // 
            // dtgLTUcycleValue
            // 
            this.dtgLTUcycleValue.AcceptsReturn = false;
            this.dtgLTUcycleValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUcycleValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUcycleValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUcycleValue.AutoSize = true;
            this.dtgLTUcycleValue.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgLTUcycleValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUcycleValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUcycleValue.CaptionLabel = null;
            this.dtgLTUcycleValue.CaptionUnit = null;
            this.dtgLTUcycleValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUcycleValue.CycleTimeText = 0;
            this.dtgLTUcycleValue.CycleTimeUnit = 0;
            this.dtgLTUcycleValue.HideSelection = true;
            this.dtgLTUcycleValue.LabelTextId = "";
            this.dtgLTUcycleValue.LeftLabel = 8;
            this.dtgLTUcycleValue.LeftText = 24;
            this.dtgLTUcycleValue.LeftUnit = 1034;
            this.dtgLTUcycleValue.Lines = new string[0];
            this.dtgLTUcycleValue.Location = new System.Drawing.Point(6, 109);
            this.dtgLTUcycleValue.MaxLength = 32767;
            this.dtgLTUcycleValue.MaxLimt = "";
            this.dtgLTUcycleValue.MinLimt = "";
            this.dtgLTUcycleValue.Multiline = false;
            this.dtgLTUcycleValue.Name = "dtgLTUcycleValue";
            this.dtgLTUcycleValue.ObjectNameDispVal = "";
            this.dtgLTUcycleValue.ObjectNameText = "";
            this.dtgLTUcycleValue.ObjectNameUnit = "";
            this.dtgLTUcycleValue.PasswordChar = '\0';
            this.dtgLTUcycleValue.ReadOnly = true;
            this.dtgLTUcycleValue.RegisterStatusText = false;
            this.dtgLTUcycleValue.RegisterStatusUnit = false;
            this.dtgLTUcycleValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUcycleValue.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLTUcycleValue.SetPrecision = 0;
            this.dtgLTUcycleValue.ShowIcon = true;
            this.dtgLTUcycleValue.Size = new System.Drawing.Size(1079, 20);
            this.dtgLTUcycleValue.SuppressResize = true;
            this.dtgLTUcycleValue.TabIndex = 2;
            this.dtgLTUcycleValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUcycleValue.TextWidth = 1004;
            this.dtgLTUcycleValue.ToolTipIcon = null;
            this.dtgLTUcycleValue.ToolTipText = "";
            this.dtgLTUcycleValue.UnitTextId = "";
            this.dtgLTUcycleValue.UseSystemPasswordChar = false;
            this.dtgLTUcycleValue.VisibleLabel = false;
            this.dtgLTUcycleValue.VisibleUnit = true;
            this.dtgLTUcycleValue.WidthLabel = 322;
            this.dtgLTUcycleValue.WidthUnit = 45;
            this.dtgLTUcycleValue.WordWrap = true;
            // 
            // pbxZoomOn
            // 
            this.pbxZoomOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxZoomOn.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxZoomOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxZoomOn.Image = ((System.Drawing.Image)(resources.GetObject("pbxZoomOn.Image")));
            this.pbxZoomOn.Location = new System.Drawing.Point(478, 19);
            this.pbxZoomOn.Name = "pbxZoomOn";
            this.pbxZoomOn.Size = new System.Drawing.Size(33, 30);
            this.pbxZoomOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxZoomOn.TabIndex = 7;
            this.pbxZoomOn.TabStop = false;
            this.pbxZoomOn.Click += new System.EventHandler(this.pbxZoomOn_Click);
            this.pbxZoomOn.MouseHover += new System.EventHandler(this.pbxZoomOn_MouseHover);
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.dtgStatus1);
            this.gbxMain.Controls.Add(this.pbxZoomOff);
            this.gbxMain.Controls.Add(this.pbxZoomOn);
            this.gbxMain.Controls.Add(this.dtgLTUcycleValue);
            this.gbxMain.Controls.Add(this.pbxMain);
            this.gbxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxMain.Location = new System.Drawing.Point(0, 0);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(534, 150);
            this.gbxMain.TabIndex = 9;
            this.gbxMain.TabStop = false;
            // 
            // pbxZoomOff
            // 
            this.pbxZoomOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxZoomOff.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxZoomOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxZoomOff.Image = ((System.Drawing.Image)(resources.GetObject("pbxZoomOff.Image")));
            this.pbxZoomOff.Location = new System.Drawing.Point(478, 55);
            this.pbxZoomOff.Name = "pbxZoomOff";
            this.pbxZoomOff.Size = new System.Drawing.Size(33, 30);
            this.pbxZoomOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxZoomOff.TabIndex = 9;
            this.pbxZoomOff.TabStop = false;
            this.pbxZoomOff.Click += new System.EventHandler(this.pbxZoomOff_Click);
            this.pbxZoomOff.MouseHover += new System.EventHandler(this.pbxZoomOff_MouseHover);
            // 
            // dtgStatus1
            // 
            this.dtgStatus1.CycleTimeStatus = 0;
            this.dtgStatus1.Location = new System.Drawing.Point(447, 109);
            this.dtgStatus1.Name = "dtgStatus1";
            this.dtgStatus1.ObjectNameStatus = null;
            this.dtgStatus1.Size = new System.Drawing.Size(25, 22);
            this.dtgStatus1.StatusType = enmStatusType.Normal;
            this.dtgStatus1.TabIndex = 10;
            // 
            // DTGBarGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxMain);
            this.Name = "DTGBarGraph";
            this.Size = new System.Drawing.Size(534, 150);
            this.Load += new System.EventHandler(this.DTGBarGraph_Load);
            this.SizeChanged += new System.EventHandler(this.Bargraph_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Bargraph_Paint);
            this.Enter += new System.EventHandler(this.DTGBarGraph_Enter);
            this.MouseHover += new System.EventHandler(this.DTGBarGraph_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOn)).EndInit();
            this.gbxMain.ResumeLayout(false);
            this.gbxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxZoomOff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region EnumDeclarations
        /// <summary>
        /// ZeroPoint always returns ZeroOnZeroValue, and its setter stores nothing.
        /// </summary>
        public enum EnumZeroPoint
        {
            ZeroOnMinValue = 0,
            ZeroOnZeroValue = 1,
            ZeroOnMaxValue = 2
        }
        public enum EnumDisplayMode
        {
            DisplayAsBeam = 0,
            DisplayAsNeedle = 1
        }
        #endregion EnumDeclarations
    }
}
