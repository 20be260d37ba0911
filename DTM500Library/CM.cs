/*
 * Wraps one named CMSequence and turns its callbacks into public events, returning the action
 * codes the sequence should follow. Initialize registers the sequence through the supplied applet
 * item manager, and the internal Fnc methods raise the events. AutoStart, AutoAdjust and Enabled
 * each keep an applied value in a bln field and the last requested value in a blnz field. A
 * request that cannot be applied in the current state stays pending until InitializeProp retries
 * it, which happens when the sequence reports EnmReady. Instance_Destroy unregisters the sequence
 * and restores the constructor defaults.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// CM Layer
    /// </summary>
    public sealed class CM : IDisposable
    {

        #region Events

        /// <summary>
        ///Send Current State Of the Sequence
        /// </summary>
        public event EventHandler<CMSequenceSateEventArgs> SequenceStateEvent;
        /// <summary>
        /// Send Start Sequence Event
        /// </summary>
        public event EventHandler<CMStartSequenceEventArgs> StartSequence;
        /// <summary>
        ///Send Start Adjust Event
        /// </summary>
        public event EventHandler<DRAVEVIO.DTM500.Library.CMActionCodeEventArgs> StartAdjust;
        /// <summary>
        ///Send Record Error Event
        /// </summary>
        public event EventHandler<CMRecordErrorEventArgs> RecordError;
        /// <summary>
        ///Send Progress State Value
        /// </summary>
        public event EventHandler<CMProgressStateEventArgs> ProgressState;


        #endregion

        #region Events method

        /// <summary>
        /// Each On method checks for subscribers first, so with no handler attached nothing is
        /// raised.
        /// </summary>
        void OnSequenceState(SequenceState state)
        {
            if (SequenceStateEvent != null)
                SequenceStateEvent(this, new CMSequenceSateEventArgs(state));
        }

        void OnStartSequence(SequenceAction doAction)
        {
            if (StartSequence != null)
                StartSequence(this, new CMStartSequenceEventArgs(doAction));
        }

        void OnStartAdjust(EnmAdjustAction doAction)
        {
            if (StartAdjust != null)
                StartAdjust(this, new CMActionCodeEventArgs(doAction));
        }

        void OnRecordError(RecordStateCode errorCode, EnmErrorActionCode doAction)
        {
            // The sender given to RecordError handlers is the error code, not this instance.
            if (RecordError != null)
                RecordError(errorCode, new CMRecordErrorEventArgs(errorCode, doAction));
        }

        void OnProgressState(int progressValue)
        {
            if (ProgressState != null)
                ProgressState(this, new CMProgressStateEventArgs(progressValue));
        }

        #endregion

        #region private members

        /// <summary>
        /// Only FncRecordError writes these two values, and RecordName and ResponseCode expose them
        /// read-only.
        /// </summary>
        private string strRecordName = string.Empty;
        private string strResponseCode = string.Empty;
        private string strSequenceName = string.Empty;
        /// <summary>
        /// Applied settings: the getters return these, and FncStartSequence, FncStartAdjust and
        /// Enabled compare against them.
        /// </summary>
        private bool blnAutoStart = false;
        private bool blnAutoAdjust = false;
        private bool blnEnabled = false;
        /// <summary>
        /// Requested settings: every setter writes here even when the applied value is left
        /// unchanged, and InitializeProp compares the two sets to find pending requests.
        /// </summary>
        private bool blnzAutoStart = false;
        private bool blnzAutoAdjust = false;
        private bool blnzEnabled = false;
        IAppletItemManager objAppItemMgr;
        CMState enmCMStatus = CMState.InitializeCM;
        CMSequence objSequence = null;
        /// <summary>
        /// Set by Initialize from cmCycle; when true, Enabled skips the state check and may change
        /// the sequence in any state.
        /// </summary>
        bool blnCycle = false;
        bool isDisposed = false;
        #endregion

        #region Constructor

        /// <summary>
        /// CM Constructor
        /// </summary>
        public CM()
        {
            // Applied and requested values both start true, so no request is pending until a
            // setter changes one.
            blnAutoStart = true;
            blnAutoAdjust = true;
            blnEnabled = true;
            blnzAutoStart = true;
            blnzAutoAdjust = true;
            blnzEnabled = true;
            enmCMStatus = CMState.InitializeCM;

        }
        #endregion

        #region dispose

        /// <summary>
        /// Releases the held references
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // Instruct the garbage collector that the Dispose method has been invoked
            // so it doesn't need to call the object's Finalize method.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only drops references and sets isDisposed. Initialize also calls it after a failed
        /// registration, and with objSequence null the filter methods return UnExpectedError.
        /// </summary>
        void Dispose(bool disposing)
        {
            // If you need thread safety, use a lock around these   
            // operations, as well as in your methods that use the resource. 
            if (!isDisposed)
            {
                if (disposing)
                {
                    // Clean up all managed resources. 
                    objSequence = null;
                    objAppItemMgr = null;
                }
            }
            isDisposed = true;
        }

        /// <summary>
        /// Dispose(false) only sets isDisposed, leaving the references for the garbage collector.
        /// </summary>
        ~CM()
        {
            // Do not re-create Dispose clean-up code here. 
            // Calling Dispose(false) is optimal in terms of 
            // readability and maintainability. 
            Dispose(false);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Progress Bar visibility; the value is ignored
        /// </summary>
        public bool ShowProgress
        {
            set
            {
            }
        }
        /// <summary>
        /// Property to hold AutoAdjust setting, when set as false DTM displays Write configuration Dialog before any record writes are performed.
        /// </summary>
        public bool AutoAdjust
        {
            get
            {
                return blnAutoAdjust;
            }
            set
            {
                // Outside InitializeCM and WaitForStartSequence the applied value stays unchanged.
                // For example, setting false in another state leaves the getter returning true
                // until InitializeProp applies the stored request.
                if (CMState == CMState.InitializeCM || CMState == CMState.WaitForStartSequence)
                {
                    blnAutoAdjust = value;
                }

                blnzAutoAdjust = value;
            }
        }
        /// <summary>
        /// Property to hold Auto Start setting, When set to false DTM displays Write Configuration dialog on Start button press , requesting user confirmation before writes are performed
        /// </summary>
        public bool AutoStart
        {
            get
            {
                return blnAutoStart;
            }
            set
            {
                // Same rule as AutoAdjust: the change applies only in the two listed states, and
                // otherwise it waits in blnzAutoStart.
                if (CMState == CMState.InitializeCM || CMState == CMState.WaitForStartSequence)
                {
                    blnAutoStart = value;
                }

                blnzAutoStart = value;
            }
        }
        /// <summary>
        /// Property to get (CM layer) Status
        /// </summary>
        internal CMState CMState
        {
            get { return enmCMStatus; }
            set { enmCMStatus = value; }
        }
        /// <summary>
        /// This property allows the user to Enable/Disable the String
        /// </summary>
        /// <exception>
        ///    None 
        ///</exception>
        ///<exceptionmessage>None</exceptionmessage>
        ///<returns>Status</returns> 
        public bool Enabled
        {
            get
            {
                return blnEnabled;
            }
            set
            {
                // In non-cyclic mode the change needs the InitializeCM or WaitForStartSequence
                // state. In both modes a sequence must exist and the value must differ. blnEnabled
                // changes only when EnableSequence returns OK, and a failure is reported as
                // EnmInitialisationFailed.
                if (blnCycle == false)
                {

                    if ((CMState == CMState.InitializeCM) || (CMState == CMState.WaitForStartSequence))
                    {
                        if (value != blnEnabled && objSequence != null)
                        {
                            if (objSequence.EnableSequence(value) != GeneralCodes.OK)
                                FncSequenceState(SequenceState.EnmInitialisationFailed);
                            else
                                blnEnabled = value;
                        }
                    }
                }
                else //cycle
                {
                    if (value != blnEnabled && objSequence != null)
                    {
                        if (objSequence.EnableSequence(value) != GeneralCodes.OK)
                            FncSequenceState(SequenceState.EnmInitialisationFailed);
                        else
                            blnEnabled = value;

                    }
                }
                // Stored whether or not the change was applied, so a blocked or failed change is
                // retried by InitializeProp on EnmReady.
                blnzEnabled = value;
            }
        }
        /// <summary>
        /// Returns the Recordname for which Error has Occured
        /// </summary>
        public string RecordName
        {
            get
            {
                return strRecordName;
            }
        }
        /// <summary>
        /// Responsecode
        /// </summary>
        public string ResponseCode
        {
            get
            {
                return strResponseCode;
            }
        }
        /// <summary>
        /// Returns the Sequencename
        /// </summary>
        public string SequenceName
        {
            get
            {
                return strSequenceName;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Initialize the Sequence (CM Layer)
        /// </summary>
        /// <exception>
        ///     None 
        ///</exception>
        ///<exceptionmessage>None</exceptionmessage>
        ///<returns>GeneralCode</returns> 
        public GeneralCodes Initialize(IAppletItemManager appletItemManager, string sequenceName, string filterName, bool cmCycle)
        {
            // Stays InvalidState when the state is not InitializeCM, WaitForStartSequence or Null,
            // when the name equals the current one, or when the manager is null.
            GeneralCodes ret = GeneralCodes.InvalidState;

            if ((CMState != CMState.InitializeCM) && (CMState != CMState.WaitForStartSequence) && (CMState != CMState.Null))
                return ret;
            if ((strSequenceName != sequenceName) && appletItemManager != null)
            {
                objAppItemMgr = appletItemManager;

                // A different name first unregisters the current sequence. An empty or null name
                // stops after this and returns InvalidState.
                if ((strSequenceName != sequenceName) && objSequence != null)
                {
                    objSequence.UnRegisterSequence();
                    strSequenceName = string.Empty;
                    objSequence = null;
                }

                if (!string.IsNullOrEmpty(sequenceName))
                {
                    // The state, name and cycle flag are set before registration, so a callback
                    // made during RegisterSequence finds them set.
                    CMState = CMState.InitializeCM;
                    strSequenceName = sequenceName;
                    blnCycle = cmCycle;
                    objSequence = new CMSequence();
                    // Hands this instance and the manager field, by reference, to the new sequence
                    // before it is registered.
                    objSequence.SetCMRef(this, ref objAppItemMgr);
                    if (cmCycle)
                    {
                        // A cyclic sequence also needs MCM.CanRegisterCyclic to return true. If it
                        // returns false, the same cleanup runs as for a refused registration.
                        if (MCM.CanRegisterCyclic())
                        {
                            if (objSequence.RegisterSequence(strSequenceName, filterName, blnCycle) != GeneralCodes.OK)
                            {
                                // Dispose(true) drops the sequence and manager references and
                                // marks the object disposed. strSequenceName is cleared, so a
                                // later call with that same name registers again.
                                strSequenceName = string.Empty;
                                Dispose(true);
                                ret = GeneralCodes.UnExpectedError;
                                return ret;
                            }
                            ret = GeneralCodes.OK;
                        }
                        else
                        {
                            // Clearing the name before Dispose lets a later Initialize with the
                            // same name register again instead of returning InvalidState.
                            strSequenceName = string.Empty;
                            Dispose(true);
                            ret = GeneralCodes.UnExpectedError;
                            return ret;
                        }
                    }
                    else
                    {
                        // The non-cyclic path registers directly with no MCM check.
                        if (objSequence.RegisterSequence(strSequenceName, filterName, blnCycle) != GeneralCodes.OK)
                        {
                            strSequenceName = string.Empty;
                            Dispose(true);
                            ret = GeneralCodes.UnExpectedError;
                            return ret;
                        }
                        ret = GeneralCodes.OK;
                    }
                }
            }

            return ret;

        }


        /// <returns>GeneralCode</returns> 
        public GeneralCodes AddFilter2Record(string recordName, string responseCode, RecordStateCode errorCode, EnmErrorActionCode doAction, bool saveFilter)
        {
            // Without a registered sequence, for example before Initialize or after a failed one,
            // UnExpectedError is returned unchanged.
            GeneralCodes ret = GeneralCodes.UnExpectedError;

            if (objSequence != null)
            {
                ret = objSequence.AddFilter2Record(ref recordName, ref responseCode, ref errorCode, ref doAction, saveFilter);
            }

            return ret;
        }
        /// <returns>GeneralCode</returns> 
        public GeneralCodes DeleteFilterFromRecord(string recordName, string responseCode, RecordStateCode errorCode, EnmErrorActionCode doAction, bool saveFilter)
        {
            // Same rule as AddFilter2Record. Here saveFilter is also passed to the sequence by
            // reference.
            GeneralCodes ret = GeneralCodes.UnExpectedError;

            if (objSequence != null)
            {
                ret = objSequence.DeleteFilterFromRecord(ref recordName, ref responseCode, ref errorCode, ref doAction, ref saveFilter);
            }

            return ret;
        }

        /// <summary>
        /// Destroys the Instance
        /// </summary>

        public void Instance_Destroy()
        {
            // If UnRegisterSequence throws, the exception is traced and the resets below are
            // skipped, so the settings and state keep their values.
            try
            {
                if (objSequence != null)
                {
                    objSequence.UnRegisterSequence();
                    strSequenceName = string.Empty;
                }

                objSequence = null;
                // Resets the settings as the constructor does, so nothing stays pending for the
                // next Initialize.
                blnAutoStart = true;
                blnAutoAdjust = true;
                blnEnabled = true;
                blnzAutoStart = true;
                blnzAutoAdjust = true;
                blnzEnabled = true;
                enmCMStatus = CMState.InitializeCM;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("clsCM", Severity.ERR, ex.Message);
            }

        }

        #endregion

        /// <summary>
        /// Reapplies each request that differs from its applied value through the public setter, so
        /// the setter's state checks still hold. A request that is blocked again stays pending.
        /// Example: AutoStart applied true, requested false, state WaitForStartSequence, so
        /// AutoStart becomes false.
        /// </summary>
        void InitializeProp()
        {
            if (blnAutoStart != blnzAutoStart)
                AutoStart = blnzAutoStart;
            if (blnAutoAdjust != blnzAutoAdjust)
                AutoAdjust = blnzAutoAdjust;
            if (blnEnabled != blnzEnabled)
                Enabled = blnzEnabled;

        }

        internal void FncProgressState(ref int ProgressValue)
        {
            OnProgressState(ProgressValue);
        }
        /// <summary>
        /// The names are stored before RecordError is raised, so handlers can read them through
        /// RecordName and ResponseCode. The returned action is always EnmError, the same value
        /// passed in the event args.
        /// </summary>
        internal EnmErrorActionCode FncRecordError(ref string sResponseCode, ref string sRecordName, ref RecordStateCode ErrorCode)
        {
            strResponseCode = sResponseCode;
            strRecordName = sRecordName;
            EnmErrorActionCode retVal = EnmErrorActionCode.EnmError;

            OnRecordError(ErrorCode, retVal);
            return retVal;

        }
        internal void FncSequenceState(SequenceState State)
        {
            OnSequenceState(State);
            // Pending setting requests are applied only after subscribers have seen EnmReady.
            if (State == SequenceState.EnmReady)
                InitializeProp();



        }
        internal SequenceAction FncStartSequence()
        {
            SequenceAction retVal = SequenceAction.StartSequence;

            // With AutoStart true no event is raised. Otherwise StartSequence is raised, for
            // example so a handler can ask the user for confirmation. StartSequence is returned
            // either way.
            if (blnAutoStart)
            {

            }
            else
            {
                OnStartSequence(retVal);
            }
            return retVal;

        }
        internal EnmAdjustAction FncStartAdjust()
        {
            EnmAdjustAction retVal = EnmAdjustAction.EnmStartAdjust;


            // With AutoAdjust true the adjust proceeds silently. Otherwise StartAdjust is raised
            // first. EnmStartAdjust is returned in both cases.
            if (blnAutoAdjust)
            {

            }
            else
            {
                OnStartAdjust(retVal);
            }

            return retVal;
        }
    }
}
