using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    #region EventArgs
    /// <summary>
    /// Contains information about a Sequence state change event
    /// </summary>
    public class SequenceStateEventArgs : EventArgs
    {
        Sequence objSeqState;
        /// <summary>
        /// Extra state detail passed through unchanged from the raiser of the event.
        /// </summary>
        int intStateInfo;
        bool blnShadow;

        /// <summary>
        /// Read-only property containing the state of the event
        /// </summary>
        public Sequence SeqState
        {
            get
            {
                return objSeqState;
            }
        }

        public int StateInfo
        {
            get
            {
                return intStateInfo;
            }
        }

        public bool Shadow
        {
            get
            {
                return blnShadow;
            }
        }

        public SequenceStateEventArgs(Sequence seqState, int stateInfo, bool shadow)
        {
            this.objSeqState    = seqState;
            this.intStateInfo   = stateInfo;
            this.blnShadow      = shadow;
        }
    }

    /// <summary>
    /// Contains information about a Sequence progress change event
    /// </summary>
    public class SequenceProgressEventArgs : EventArgs
    {
        private int intProgress;
        int intStateInfo;
        bool blnShadow;
        
        /// <summary>
        /// Read-only property containing the progress of the event
        /// </summary>
        public int Progress
        {
            get
            {
                return intProgress;
            }
        }

        public int StateInfo
        {
            get
            {
                return intStateInfo;
            }
        }

        public bool Shadow
        {
            get
            {
                return blnShadow;
            }
        }

        public SequenceProgressEventArgs(int progress, int stateInfo, bool shadow)
        {
            this.intProgress    = progress;
            this.intStateInfo   = stateInfo;
            this.blnShadow      = shadow;
        }
    }

    #endregion
    /// <summary>
    /// This class is a wrapper for a sequence. It internally performs all sequence related operations.
    /// The clients should create this class and perform operations like Start, Adjust etc...
    /// </summary>
    public class DTGSequence
    {
        #region Events
        /// <summary>
        /// Allows the client to subscribe on the SequenceStateChanged event.
        /// </summary>
        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;
        public event EventHandler<SequenceProgressEventArgs> SequenceProgressChanged;
        #endregion

        IAppletItemManager appItemManager;              // Reference for the appletItemManager common to the current applet
        DTGSVItems svItems;                             // SV item manager of the current applet
        /// <summary>
        /// Passed when the control item is created in DOAction; the state and progress items take
        /// the interval given to RegisterSequence instead.
        /// </summary>
        short updateInterval;                           // update interval of the registerd SVItmem
        int handleProgress;                             // Handle of the progress item associated with this sequence
        int handleState;                                // Handle of the state item associated with this sequence
        string identifier;                              // Identifier for this sequence
        int handleControl;                              // Control Handle(like running or suspend) for this sequence
        DirectionTypeId directionType;                  // Direction type of this sequence
        string[] recordNames;                           // Record names belonging to this sequence, fetched from DDL file
        bool isRegistered;                              // Flag telling whether this sequence is registered.
        /// <summary>
        /// Set by LoadSequence from the DDL lookup, or directly through the Handle property.
        /// </summary>
        int handle;										// Entry handle to the DDL file
        #region Constructor
        /// <summary>
        /// Initializes the new instance of the <see cref="DTGSequence">DTGSequence</see> class 
        /// </summary>
        /// <param name="svItems"><see cref="DTGSVItems"/> for the current Applet Item manager</param>
        public DTGSequence(DTGSVItems svItems)
        {
            // Nothing much involved on Registering Sequence as an
            // SVItem as  <see cref="SequenceManager.RegisterSequence"/> function
            // will anyway have created the needed DTGSVItem with the needed update frequenct.
            // We will just proceed to fetch the rest of the properties from the DDL       
            if (svItems != null)
            {
                this.appItemManager = svItems.AppletItemManager;
                this.svItems = svItems;
            }
        }
        #endregion

        internal GeneralCodes LoadSequence()
        {
           // This local hides the handle field; the field is set only after the lookup succeeds.
           int handle = -1;

            IDDManager iddManager = this.appItemManager.DDManagInst;
            GeneralCodes result;

            if ((result = iddManager.GetEntryHandleByName("SEQUENCE", this.identifier, out handle)) != GeneralCodes.S_OK)
                return result;

            this.handle = handle;

            // Overwrites identifier with the name read from the DDL, along with the direction and
            // the record list.
            return iddManager.GetSequenceObjects(this.handle, out this.identifier, out this.directionType,
                                                                       out this.recordNames);
        }

        #region Properties
        /// <summary>
        /// Read - Read/Write access for UpdateInterval
        /// </summary>
        public short UpdateInterval
        {
            get { return updateInterval; }
            set { updateInterval = value; }
        }
        public int Handle
        {
            get
            {
                return handle;
            }
            set
            {
                handle = value;
            }
        }
        /// <summary>
        /// Read - Read/Write access for  Handle of Progress ItemProperty
        /// </summary>
        public int HandleProgress
        {
            get { return handleProgress; }
            set { handleProgress = value; }
        }
        /// <summary>
        /// Read - Read/Write access for  Handle of State ItemProperty
        /// </summary>
        public int HandleState
        {
            get { return handleState; }
            set { handleState = value; }
        }

        /// <summary>
        /// Read - Read/Write access for  Handle of Control ItemProperty
        /// </summary>
        public int HandleControl
        {
            get
            {
                return handleControl;
            }
            set
            {
                handleControl = value;
            }
        }

        /// <summary>
        /// Read - Read/Write access for  Identifier Property
        /// </summary>
        public string Identifier
        {
            get { return identifier; }
            set { identifier = value; }
        }

        /// <summary>
        /// Read - Read/Write access for IsRegistered Property
        /// </summary>
        public bool IsRegistered
        {
            get { return isRegistered; }
            set { isRegistered = value; }
        }

        /// <summary>
        /// Read - Read/Write access for DirectionType Property
        /// </summary>
        public DirectionTypeId DirectionType
        {
            get { return directionType; }
            set { directionType = value; }
        }

        /// <summary>
        /// Read - Read/Write access for RecordNames 
        /// </summary>
        public string[] RecordNames
        {
            get { return recordNames; }
            set { recordNames = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Raise the update events on the appropriate DTGSVItems and informs the clients
        /// </summary>
        /// <param name="svItemName">DTGSVItems for which information is updated</param>
        /// <param name="value">Value of this SVItem</param>
        /// <param name="stateInfo">Information about the state of the sequence object,used by the methods to get more information about the object state</param>
        public void RaiseEvent(string svItemName, object value, int stateInfo, bool shadow)
        {
            // Traces every call, including the ones rejected below.
            Trace.WriteLine("Queue State: Inside RaiseEvent svItemName,value,stateinfo,shadow are" + svItemName +"\t" + (value == null ? string.Empty : value.ToString()) +"\t"+ stateInfo.ToString() +"\t"+ shadow.ToString());
            // Empty names and null values are ignored without raising any event.
            if (string.IsNullOrEmpty(svItemName))
                return;

            if (value == null)
                return;

            //This is mainly sent by the driver while running a sequence object as it led through various record to get it
            //executed. Eg. while executing the download routine downloading each record the driver will send the update
            //event for this object so as the user interface on the attached applet will get updated.
            if (svItemName.StartsWith("&&Sequence_State&&") && SequenceStateChanged != null)
            {
                // The value is converted through double before the enum cast, so numeric strings
                // and boxed numbers both work. The conversion uses the current culture, so the
                // decimal separator depends on the machine settings.
                SequenceStateChanged(svItemName, new SequenceStateEventArgs(
                                                    (Sequence)Convert.ToDouble(value, CultureInfo.CurrentCulture),
                                                    stateInfo, shadow));
                Trace.WriteLine("Queue State: Inside if Convert.ToDouble(value, CultureInfo.CurrentCulture)" + svItemName + "\t" + Convert.ToDouble(value, CultureInfo.CurrentCulture).ToString());
            }
            else if (svItemName.StartsWith("&&Sequence_Progress&&") && SequenceProgressChanged != null)
            {
                // Convert.ToInt16 rounds fractional values and throws OverflowException outside
                // the short range, for example on 40000.
                SequenceProgressChanged(svItemName, new SequenceProgressEventArgs(
                                                    Convert.ToInt16(value, CultureInfo.CurrentCulture),
                                                    stateInfo, shadow));
                Trace.WriteLine("Queue State: Inside if Convert.ToInt16(value, CultureInfo.CurrentCulture)" + svItemName + "\t" + Convert.ToInt16(value, CultureInfo.CurrentCulture).ToString());
            }
        }

        /// <summary>
        /// Start This Sequence Object
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Sub StartReader()
        ///     sequenceManager.FetchAllRegisteredSequences()(0).Start()
	    /// End Sub
        /// 
        /// [C#]
        /// 
        /// private void StartReader()
        /// {
        ///     sequenceManager.FetchAllRegisteredSequences()[0].Start();
        /// }
        ///</example>
        /// <returns>
        /// <para><I>GeneralCodes :</I> If sequence is started returns S_OK else returns DTM_APP_ERR_SEQUENCE_IN_PROGESS </para>
        /// </returns>
        public GeneralCodes Start()
        {

            string strTrace;
            strTrace = string.Format("Queue state : from driver call start");
            Trace.WriteLine(strTrace);
            // All three control calls pass only the identifier to the applet; the outcome codes
            // are decided there.
            return this.appItemManager.prpApplet.StartSequence(this.identifier);
        }

        /// <summary>
        /// This will force the sequence, If any other sequence is running. It all cancelles all previous sequence then starts the asked sequence
        /// </summary>
        /// <returns>
        /// <para><I>GeneralCodes :</I> If sequence is started returns S_OK else returns DTM_APP_ERR_SEQUENCE_IN_PROGESS </para>
        /// </returns>
        public GeneralCodes Force()
        {
            return this.appItemManager.prpApplet.ForceSequence(this.identifier);
        }

        /// <summary>
        /// For clear Error conditions on device like Configuation changed, Application bussy....
        /// </summary>
        /// <returns>
        /// <para><I>GeneralCodes :</I> If sequence is started returns S_OK else returns DTM_APP_ERR_SEQUENCE_IN_PROGESS </para>
        /// </returns>
        public GeneralCodes Adjust()
        {
            return this.appItemManager.prpApplet.StartAdjust(this.identifier);
        }

        /// <summary>
        /// Do action on the sequece
        /// </summary>
        /// <returns>
        /// <para><I>GeneralCodes :</I> If sequence is started returns S_OK</para>
        /// </returns>
        public GeneralCodes DOAction(Sequence action)
        {
            Trace.WriteLine("Queue State:Inside DoAction of dtgsequence" + Convert.ToString(action));

            string sequenceItemName;
            DTGSVItem sequenceSVItem;
            // The control item is created the first time it is needed and reused after that. Its
            // handle is refreshed on every call.
            sequenceItemName = "&&Sequence_Control&&" + this.Identifier;
            sequenceSVItem = this.svItems.GetItemByName(sequenceItemName);

            if (sequenceSVItem == null)
            {
                Trace.WriteLine("Queue State:item is null");
                if ((sequenceSVItem = this.svItems.Register(DataTypeId.ENUMERATED, "&&Sequence_Control&&" + this.Identifier,
                    false, 0, this.updateInterval, DTGSVItemType.SEQUENCE)) == null)
                    return GeneralCodes.E_FAIL;
            }

            Trace.WriteLine("Queue State:item name is " + sequenceSVItem);
            this.handleControl = sequenceSVItem.ItemHandle;
            Trace.WriteLine("Queue State:assign item handle" + handleControl);
            double iValue;
            // The enum is sent to the device as a double through the unsigned-int put.
            iValue = (double)action;

            if (this.appItemManager.fncPutUIntValue(this.handleControl, iValue) != GeneralCodes.S_OK)
                return GeneralCodes.E_FAIL;

            Trace.WriteLine("Queue State:retuns s_ok");
            return GeneralCodes.S_OK;
        }

        /// <summary>
        /// Gets the SequeceState
        /// </summary>
        /// <returns>
        /// <para><I>Sequence :</I> Returns the value of sequence state from the device</para>
        /// </returns>

        public Sequence FetchSequenceState()
        {
            double SequenceState = 0;
            // A failed read reports HALTED rather than an error, so a caller cannot tell a real
            // halt from a failed read.
            if (this.appItemManager.fncGetUIntValue(this.handleState, ref SequenceState) != GeneralCodes.S_OK)
                return Sequence.HALTED;
            return (Sequence)SequenceState;
        }

        /// <summary>
        /// Gets the SequeceProgress
        /// </summary>
        /// <returns>
        /// <para><I>int :</I> Returns the value of sequence progress from the device</para>
        /// </returns>
        public int FetchSequenceProgress()
        {
            int SequenceProgress = 0;
            // A failed read reports 0 progress, the same as a real value of 0.
            if (this.appItemManager.fncGetIntValue(this.handleProgress, ref SequenceProgress) != GeneralCodes.S_OK)
                return 0;
            return SequenceProgress;
        }

        /// <summary>
        /// Register the Records which fall under the ownership of this particlar sequence 
        /// </summary>
        /// <param name="svItems">DTGSVItems needed for atleast the build of Records, if recds are not already registered</param>
        public GeneralCodes RegisterRecords(DTGSVItems svItems)
        {
            // Creates a new manager on every call, with its own empty dictionary, so records
            // registered earlier are not found and are registered again. Their registrations
            // belong to no manager that the caller keeps.
            DTGRecordManager dtgRecManager = new DTGRecordManager(svItems);
            int iCount;
            string identifier;
            DTGRecord dtgRec;
            // recordNames is filled only by LoadSequence; calling this first throws
            // NullReferenceException.
            for (iCount = 0; iCount < this.recordNames.Length; iCount++)
            {
                identifier = this.recordNames[iCount];
                dtgRec = dtgRecManager.RegisterRecord(identifier);
                // Stops at the first record that fails; the ones before it stay registered.
                if (dtgRec == null)
                    return GeneralCodes.E_FAIL;
            }

            return GeneralCodes.S_OK;
        }

        #endregion
    }
}
