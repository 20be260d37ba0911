/*
 * Links one named sequence, or in cyclic mode every sequence and record, from an applet item
 * manager to a CM object. SetCMRef must come first, because RegisterSequence and FileFilterName
 * both use the manager and CM references it stores. RegisterSequence registers this view, then the
 * connect item, and then either the sequence's state, control and progress items with its records,
 * or all RECORD and SEQUENCE entries from the DD manager. From then on NotifyChanged routes each
 * change notification by its handle. State values drive DoSequenceAction, which enables or
 * disables the CMRecord objects in objHashRecord and moves objCM.CMState. UnRegisterSequence, also
 * called from Destroy, undoes the registrations for the mode in use.
 */
using System;
using System.Collections;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The IView members are explicit interface implementations, so the applet item manager reaches
    /// them only through the IView reference passed to fncRegisterView.
    /// </summary>
    public sealed class CMSequence : IView
    {
        #region Private constant declarations
        private const string COMPONENT_NAME = "CMSequence";
        /// <summary>
        /// Bit mask with two bits set (4 and 8); a state or progress notification is handled when
        /// either bit is set in lStateInfo, e.g. 4 &amp; 0x0c = 4 passes while 1 &amp; 0x0c = 0 is
        /// ignored.
        /// </summary>
        private const int FLAGS_FIRSTNOTIFY_CHANGESOURCE = 0x0000000c;
        #endregion
        #region Private variable declarations
        /// <summary>
        /// Set by SetCMRef, not by SetAppletItemManagRef, which ignores the reference it is given.
        /// </summary>
        private IAppletItemManager objAppItemMgr;
        /// <summary>
        /// Record table keyed by record name with CMRecord values; it is null until RegisterRecords
        /// or RegisterRecordsAsCycle runs and is set back to null by the unregister methods.
        /// </summary>
        private Hashtable objHashRecord;
        /// <summary>
        /// Used only in cyclic mode: maps each sequence name to the handle of its registered
        /// sequence state item, so those handles can be unregistered later.
        /// </summary>
        private Hashtable objHashSequence;
        private CMHelp objHelp;
        /// <summary>
        /// RegisterSequence treats a value of zero after fncRegisterView as failure, so this handle
        /// must be set through SetAppletItemManagRef by then.
        /// </summary>
        private int intViewHdl;
        /// <summary>
        /// Item handles stay zero until registration succeeds; the state, control and progress
        /// handles are only registered outside cyclic mode, while the connect handle is registered
        /// in both modes.
        /// </summary>
        private int intStateHdl;
        private int intControlHdl;
        private int intProgressHdl;
        private int intConnectHdl;
        private string strSequenceName = string.Empty;
        private string strFilterName = string.Empty;
        /// <summary>
        /// Set just before this class writes the abort value to the control item, so that the
        /// notification caused by its own write is consumed without raising blnAbort.
        /// </summary>
        private bool blnIsAbortfromInside = false;
        /// <summary>
        /// Raised when the control item is seen holding 2 from outside; RecordError consumes it
        /// once and clears it.
        /// </summary>
        private bool blnAbort = false;
        private CM objCM;
        /// <summary>
        /// True after the connect item reads 2 and false after it reads 0; any other value leaves
        /// it unchanged.
        /// </summary>
        private bool blnConnected;
        /// <summary>
        /// Fixed by RegisterSequence and chooses the branch taken by UnRegisterSequence,
        /// EnableSequence and the registration steps.
        /// </summary>
        private bool blnCycle;
        /// <summary>
        /// While false, NotifyChanged acts only on the connect item and ignores state, progress and
        /// control changes.
        /// </summary>
        private bool blnSequenceActive;
        #endregion
		#region Public methods
		#region Constructors

		/// <summary>
		/// Constructor for the objecttype CMSequence.
		/// </summary>
		public CMSequence()
		{
			// The helper exists for the object's whole lifetime until Destroy sets it to null;
			// HelpCls hands it out.
			objHelp = new CMHelp();
		}

		#endregion       
        #region IView members
		/// <summary>
		/// Reference to the AppItemManger is stored.
		/// </summary>
		/// <param name="lViewHandle">Connection ID between the view and the AppletItemManager.</param>
		/// <param name="clsAppletItemManager">Reference to the AppletItemManager.</param>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Only the view handle is kept; every later manager call goes through objAppItemMgr
			// from SetCMRef.
			intViewHdl = lViewHandle;
			return ViewResult.OK;
		}

		/// <summary>
		/// Message from the AppletItemManager that an AppletItem shall be changed.
		/// </summary>
		/// <param name="lAppletItemHandle">Identificating handle of the AppletItem that has been changed.</param>
		/// <param name="bShadowValue">Indication if the value is valid.</param>
		/// <param name="lStateInfo">Indication of what has changed.</param>
		/// <param name="lUserlong">Supplementary information, not used in DTG applets.</param>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			GeneralCodes enmRetVal;
			int intCtrlValue;

			// The connect item is handled even while the sequence is inactive, so connection state
			// stays current between runs.
			if (lAppletItemHandle == intConnectHdl)
			{
				GetConnectInfo();
			}
			else
			{
				if (blnSequenceActive)
				{
					if (lAppletItemHandle == intStateHdl)
					{
						// Connection state is refreshed before a state change is handled, because
						// GetStateInfo aborts request states when blnConnected is false.
						if (!blnConnected)
							GetConnectInfo();

						// A failed read or action on the state item is reported to CM as an
						// initialisation failure rather than returned to the manager.
						if ((lStateInfo & FLAGS_FIRSTNOTIFY_CHANGESOURCE) != 0)
						{
							if (GetStateInfo() != GeneralCodes.OK)
								objCM.FncSequenceState(SequenceState.EnmInitialisationFailed);
						}
					}
					else
					{
						if (lAppletItemHandle == intProgressHdl)
						{
							if ((lStateInfo & FLAGS_FIRSTNOTIFY_CHANGESOURCE) != 0)
								GetProgressInfo();
						}
						else
						{
							if (lAppletItemHandle == intControlHdl)
							{
								// A control change caused by this class's own abort write only
								// clears the flag; any other change re-reads the control value.
								if (!blnIsAbortfromInside)
								{
									intCtrlValue = 0;
									enmRetVal = objAppItemMgr.GetUIntValue(intControlHdl, ref intCtrlValue);
									// Value 2 is the same value DoSequenceAction writes for an
									// abort, so an outside abort sets blnAbort and any other value
									// clears it.
									if (intCtrlValue == 2)
										blnAbort = true;
									else
										blnAbort = false;
								}
								else
								{
									blnIsAbortfromInside = false;
								}
							}
							else
							{
								// Handles not matched above, such as the per-sequence state
								// handles registered in cyclic mode, land here and are processed
								// only when bit 4 is clear; e.g. lStateInfo 8 is processed, while
								// 4 or 12 is skipped.
								if ((lStateInfo & 4) == 0)
								{
									// The notifying handle itself is passed, so GetStateInfoCycle
									// reads the state of whichever sequence changed.
									if (GetStateInfoCycle(ref lAppletItemHandle) != GeneralCodes.OK)
										objCM.FncSequenceState(SequenceState.EnmInitialisationFailed);
								}
							}
						}
					}
				}
			}
			// The manager always gets OK; failures are reported to CM instead.
			return ViewResult.OK;
		}

		/// <summary>
		/// Method for making the application visible.
		/// </summary>
		ViewResult IView.Show()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Method for making the application invisible.
		/// </summary>
		ViewResult IView.Hide()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Method making the application unregistering from all data and events, and executing a safe shutdown of the application.
		/// </summary>
		ViewResult IView.Destroy()
		{
			// Unregistering has to run before the references are cleared, because
			// UnRegisterSequence calls through objAppItemMgr.
			UnRegisterSequence();

			objHelp = null;
			objAppItemMgr = null;
			objCM = null;

			return ViewResult.OK;
		}

		#endregion
		#endregion		

		#region Internal methods

		internal CMHelp HelpCls
		{
			get { return objHelp; }
		}

		/// <summary>
		/// The getter returns the resolved path, not the value assigned: setting "Std" with an
		/// SVDPath item holding "Data" yields Path.Combine("Data", "Std.flt"), i.e. Data\Std.flt
		/// with the Windows separator. A null or empty value is stored unchanged.
		/// </summary>
		public string FileFilterName
		{
			get { return strFilterName; }
			set {
				GeneralCodes enmRetVal;
				string strSVDPath = string.Empty;
				int intItemHdl = 0;

				strFilterName = value;
				if (!string.IsNullOrEmpty(strFilterName))
				{
					// If the item handle cannot be found, enmRetVal stays non-OK, the string read
					// is skipped and the filter name is cleared to "".
					enmRetVal = objAppItemMgr.GetItemHandle("&&private_PM&&SVDPath", out intItemHdl);
					if (enmRetVal == GeneralCodes.OK)
						enmRetVal = objAppItemMgr.fncGetAsString(intItemHdl, ref strSVDPath, false);

					if (enmRetVal == GeneralCodes.OK)
					{
						strFilterName = System.IO.Path.Combine(strSVDPath, strFilterName + ".flt");
					}
					else
						strFilterName = "";
				}
			}
		}

		/// <summary>
		/// Must be called before RegisterSequence; both references are used without null checks
		/// during registration and notification handling.
		/// </summary>
		internal void SetCMRef(CM CMRef, ref IAppletItemManager AppletRef)
		{
			objCM = CMRef;
			objAppItemMgr = AppletRef;
		}

		/// <summary>
		/// Returns OK only when every step succeeds; otherwise it returns MemoryAllocationError
		/// after undoing whatever was registered.
		/// </summary>
		internal GeneralCodes RegisterSequence(string SequenceName, string FilterName, bool Cycle)
		{
			GeneralCodes enmRetVal = GeneralCodes.MemoryAllocationError;
			GeneralCodes enmTemp;

			blnCycle = Cycle;
			strSequenceName = SequenceName;

			try
			{
				// After this call intViewHdl must be non-zero; otherwise no items are registered
				// and the check at the end unregisters.
				enmTemp = objAppItemMgr.fncRegisterView(this);
				if (enmTemp == GeneralCodes.OK && intViewHdl != 0)
				{
					// The filter is resolved only after the view is registered, and it needs
					// objAppItemMgr from SetCMRef.
					FileFilterName = FilterName;

					// Success here is judged by a non-zero connect handle; the returned code is
					// still carried in enmTemp and checked again at the end.
					enmTemp = objAppItemMgr.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHdl, ref intConnectHdl, 0, (short)3);
					if (intConnectHdl != 0)
					{
						if (!blnCycle)
						{
							// The three results are combined with |= and then compared with OK,
							// alongside a check that all three handles are non-zero.
							enmTemp |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strSequenceName, false, intViewHdl, ref intStateHdl, 0, 0);
							enmTemp |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Control&&" + strSequenceName, false, intViewHdl, ref intControlHdl, 0, 0);
							enmTemp |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + strSequenceName, false, intViewHdl, ref intProgressHdl, 0, 0);
							if (enmTemp == GeneralCodes.OK && intStateHdl != 0 && intControlHdl != 0 && intProgressHdl != 0)
							{
								// Records are registered only after the state, control and
								// progress items exist; success moves CM to WaitForStartSequence.
								enmTemp = RegisterRecords();
								if (enmTemp == GeneralCodes.OK)
								{
									objCM.CMState = CMState.WaitForStartSequence;
								}
							}
						}
						else
						{
							// In cyclic mode all records are registered before all sequence state
							// items, and CM moves to WaitForCyclicCom only when both succeed.
							enmTemp = RegisterRecordsAsCycle();

							if (enmTemp == GeneralCodes.OK)
							{
								enmTemp = RegisterSequencesAsCycle();
								if (enmTemp == GeneralCodes.OK)
								{
									objCM.CMState = CMState.WaitForCyclicCom;
								}
							}
						}
					}
				}
				// Repeats every success condition in one place, so a failure at any step,
				// including a failed view registration, leads to a single UnRegisterSequence for
				// the current mode.
				if (enmTemp != GeneralCodes.OK || intViewHdl == 0 || intConnectHdl == 0 || (!blnCycle && (intStateHdl == 0 || intControlHdl == 0 || intProgressHdl == 0)))
				{
					UnRegisterSequence();

				}
				else
				{
					enmRetVal = GeneralCodes.OK;
					// Becomes true only here, which opens NotifyChanged to the state, progress and
					// control items.
					blnSequenceActive = true;
				}
				return enmRetVal;
			}
			catch (NullReferenceException objException)
			{
				// Only a NullReferenceException is caught; it is traced and MemoryAllocationError
				// is returned without unregistering.
				MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
				return enmRetVal;
			}
		}

		/// <summary>
		/// Undoes the registrations for the mode fixed in RegisterSequence; the connect item and
		/// the view itself are released last.
		/// </summary>
		internal void UnRegisterSequence()
		{
			try
			{
				if (!blnCycle)
				{
					// Records are unregistered even without a manager reference, since each
					// CMRecord keeps the reference it got through SetSequenceRef.
					UnregisterRecords();
					if (objAppItemMgr != null)
					{
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intStateHdl, false);
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intControlHdl, false);
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intProgressHdl, false);
					}
				}
				else 
				{
					UnregisterRecordsAsCycle();
					// UnregisterRecordsAsCycle has already emptied and nulled the record table, so
					// UnregisterSequencesAsCycle goes on to release the sequence handles and end
					// the cyclic run.
					UnregisterSequencesAsCycle();
				}
				if (objAppItemMgr != null)
				{
					objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intConnectHdl, false);
					objAppItemMgr.fncUnRegisterView(this);
				}
			}
			catch (Exception)
			{
				// Exceptions are rethrown unchanged to the caller.
				throw;
			}
		}

		/// <summary>
		/// Outside cyclic mode, enabling re-registers the control and progress items while the
		/// state item stays registered, and disabling releases those two items. In cyclic mode,
		/// enabling starts the cycle and disabling stops it.
		/// </summary>
		internal GeneralCodes EnableSequence(bool EnableState)
		{
			GeneralCodes enmRetVal = GeneralCodes.MemoryAllocationError;
			GeneralCodes enmTemp = GeneralCodes.MemoryAllocationError;

			try 
			{
				if (!blnCycle)
				{
					if (EnableState)
					{
						enmTemp = objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Control&&" + strSequenceName, false, intViewHdl, ref intControlHdl, 0, 0);
						enmTemp |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + strSequenceName, false, intViewHdl, ref intProgressHdl, 0, 0);
						objCM.CMState = CMState.WaitForStartSequence;
					}
					else
					{
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intControlHdl, false);
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intProgressHdl, false);
						objCM.CMState = CMState.InitializeCM;
					}
				}
				else
				{
					if (EnableState)
					{
						enmTemp = DoSequenceAction(DoActionSequence.DoActionStartCycle);
						objCM.CMState = CMState.WaitForCyclicCom;
					}
					else
					{
						enmTemp = DoSequenceAction(DoActionSequence.DoActionStopCycle);
						objCM.CMState = CMState.InitializeCM;
					}
				}
				enmRetVal = enmTemp;
				// The active flag follows EnableState whatever the returned code.
				blnSequenceActive = EnableState;
				return enmRetVal;
			}
			catch (NullReferenceException objException)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
				return enmRetVal;
			}
		}

		/// <summary>
		/// Validates the filter once, then applies it: "*" applies it to every record and ORs the
		/// results, while a name applies it only to the matching record. An unmatched name returns
		/// OK; a missing record table or a rejected filter returns MemoryAllocationError.
		/// </summary>
		internal GeneralCodes AddFilter2Record(ref string RecordName, ref string ResponseCode, ref RecordStateCode ErrorCode, ref EnmErrorActionCode DoAction, bool SaveFilter)
		{
			GeneralCodes enmRetVal = GeneralCodes.MemoryAllocationError;
			CMRecord Record;
			GeneralCodes enmTemp = GeneralCodes.MemoryAllocationError;
			IDictionaryEnumerator enumRecords;

			if (objHashRecord != null)
			{
				if (ValidateFilter(ref ResponseCode, ref ErrorCode, ref DoAction))
				{
					enmTemp		= GeneralCodes.OK;
					enumRecords = objHashRecord.GetEnumerator();
					while (enumRecords.MoveNext())
					{
						Record = (CMRecord)enumRecords.Value;
						if (RecordName == "*")
						{
							enmTemp |= Record.AddFilter2Record(ref ResponseCode, ref ErrorCode, ref DoAction, SaveFilter);
						}
						else if (Record.RecordName == RecordName)
						{
							// The matching record's result replaces the running value instead of
							// being ORed into it.
							enmTemp = Record.AddFilter2Record(ref ResponseCode, ref ErrorCode, ref DoAction, SaveFilter);
						}
					}
					enmRetVal = enmTemp;
				}
			}
			return enmRetVal;
		}

		internal GeneralCodes DeleteFilterFromRecord(ref string RecordName, ref string ResponseCode, ref RecordStateCode ErrorCode, ref EnmErrorActionCode DoAction, ref bool SaveFilter)
		{
            CMRecord objRecord;
			GeneralCodes enmRetVal = GeneralCodes.OK;

			// The OK assigned above is replaced at once, so a missing record table returns
			// MemoryAllocationError.
			enmRetVal = GeneralCodes.MemoryAllocationError;
            IDictionaryEnumerator enumRecords;

			if (objHashRecord != null)
			{
                enumRecords = objHashRecord.GetEnumerator();
                while (enumRecords.MoveNext())
				{
					objRecord = (CMRecord)enumRecords.Value;
					if (RecordName == "*")
					{
						// With "*", only File_Not_Found stops the loop, returning the
						// MemoryAllocationError that enmRetVal still holds; any other per-record
						// result is passed over.
						if (objRecord.DeleteFilterFromRecord(ref ResponseCode, ref ErrorCode, ref DoAction, ref SaveFilter) == GeneralCodes.File_Not_Found)
						{
							return enmRetVal;
						}
					}
					else if (objRecord.RecordName == RecordName)
					{
						enmRetVal = objRecord.DeleteFilterFromRecord(ref ResponseCode, ref ErrorCode, ref DoAction, ref SaveFilter);
						if (enmRetVal != GeneralCodes.OK)
							return enmRetVal;
					}
				}
				// A failure reported by a named record is returned at once; otherwise OK is
				// returned once the loop completes.
				// Without a record table, MemoryAllocationError is returned.
				enmRetVal = GeneralCodes.OK;
			}
			return enmRetVal;
		}

		/// <summary>
		/// Decides how a record error is handled: CM is consulted only while connected, otherwise
		/// the sequence is aborted.
		/// </summary>
		internal EnmErrorActionCode RecordError(ref string ResponseCode, ref string RecordName, RecordStateCode ErrorCode)
		{
			EnmErrorActionCode enmErrorActionCode;

			if (blnConnected)
			{
				enmErrorActionCode = objCM.FncRecordError(ref ResponseCode, ref RecordName, ref ErrorCode);
			}
			else
			{
				enmErrorActionCode = EnmErrorActionCode.EnmSequenceAbort;
			}

			// An abort seen on the control item overrides whatever CM chose and is cleared here,
			// so one outside abort affects only the next record error.
			if (blnAbort)
			{
				enmErrorActionCode = EnmErrorActionCode.EnmSequenceAbort;
				blnAbort = false;
			}
			return enmErrorActionCode;
		}

		internal GeneralCodes SequenceAbort()
		{
			// Writes 2 to the control item; blnIsAbortfromInside makes the resulting notification
			// leave blnAbort unchanged.
			return DoSequenceAction(DoActionSequence.DoActionAbort);
		}
		
		#endregion

		#region Private methods

		/// <summary>
		/// Reads the sequence state item and advances the non-cyclic sequence. Request states start
		/// a run, active states set the matching CM state, and Ready ends a run or starts an
		/// adjust.
		/// </summary>
		private GeneralCodes GetStateInfo()
		{
			GeneralCodes enmRetVal = GeneralCodes.OK;
			double dblSeqState = 0;
			Sequence enmSeq;
			SequenceAction enmAction = SequenceAction.None;
            EnmAdjustAction enmAdjustAction = EnmAdjustAction.EnmNone;

            try
            {	
                enmRetVal = objAppItemMgr.fncGetUIntValue(intStateHdl, ref dblSeqState);
                if (enmRetVal != GeneralCodes.OK)
                    return enmRetVal;

                // The value is read as a double and truncated before the cast, e.g. 3.0 becomes 3;
                // a number with no named Sequence member reaches the default branch and is only
                // traced.
                enmSeq = (Sequence)((int)dblSeqState);
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "Queue State enmSeq is " + enmSeq.ToString());
                switch (enmSeq)
                {
                    case Sequence.T_Sequence_Ready:
                        // The CM state at the moment Ready arrives tells which run just ended.
                        // After a read or dynamic run, CM may ask for an adjust; DoActionAdjust
                        // then sets AdjustActive, and the next Ready takes the AdjustActive branch
                        // and finishes the run.
                        switch (objCM.CMState)
                        {
                            case CMState.ReadActive:
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READY_FOR_ADJUST " + strSequenceName);
                                enmAdjustAction = objCM.FncStartAdjust();
                                if (enmAdjustAction == EnmAdjustAction.EnmStartAdjust)
                                    enmRetVal = DoSequenceAction(DoActionSequence.DoActionAdjust);
                                else
                                {
                                    // DoActionReady disables the records and sets
                                    // WaitForStartSequence before CM is told the sequence is
                                    // ready.
                                    enmRetVal = DoSequenceAction(DoActionSequence.DoActionReady);
                                    objCM.FncSequenceState(SequenceState.EnmReady);
                                }
                                break;
                            case CMState.AdjustActive:
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READY_READING        " + strSequenceName);
                                enmRetVal = DoSequenceAction(DoActionSequence.DoActionReady);
                                objCM.FncSequenceState(SequenceState.EnmReady);
                                break;
                            case CMState.WriteActive:
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READY_WRITING        " + strSequenceName);
                                enmRetVal = DoSequenceAction(DoActionSequence.DoActionReady);
                                objCM.FncSequenceState(SequenceState.EnmReady);
                                break;
                            case CMState.DynamicActive:
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READY_DYNAMIC        " + strSequenceName);
                                enmAdjustAction = objCM.FncStartAdjust();
                                if (enmAdjustAction == EnmAdjustAction.EnmStartAdjust)
                                    enmRetVal = DoSequenceAction(DoActionSequence.DoActionAdjust);
                                else
                                {
                                    enmRetVal = DoSequenceAction(DoActionSequence.DoActionReady);
                                    objCM.FncSequenceState(SequenceState.EnmReady);
                                }
                                break;
                            default:
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READY                " + strSequenceName);
                                enmRetVal = DoSequenceAction(DoActionSequence.DoActionReady);
                                objCM.FncSequenceState(SequenceState.EnmReady);
                                break;
                        }
                        break;
                    case Sequence.T_Sequence_Write_Request:
                        // A request is acted on only while connected and while CM waits for a
                        // start; in any other CM state it is ignored and OK is returned. When not
                        // connected, the sequence is aborted through the control item.
                        if (blnConnected)
                        {
                            if (objCM.CMState == CMState.WaitForStartSequence)
                            {
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_WRITE_REQUEST " + strSequenceName);
                                enmAction = objCM.FncStartSequence();
                                // The SequenceAction chosen by CM is cast by its numeric value, so
                                // it selects the DoSequenceAction case with the same value; an
                                // unmatched value only produces the trace in the default case.
                                enmRetVal = DoSequenceAction((DoActionSequence)enmAction);
                            }
                        }
                        else
                            enmRetVal = DoSequenceAction(DoActionSequence.DoActionAbort);
                        break;
                    case Sequence.T_Sequence_Read_Request:
                        if (blnConnected)
                        {
                            if (objCM.CMState == CMState.WaitForStartSequence)
                            {
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READ_REQUEST         " + strSequenceName);
                                enmAction = objCM.FncStartSequence();
                                enmRetVal = DoSequenceAction((DoActionSequence)enmAction);
                            }
                        }
                        else
                            enmRetVal = DoSequenceAction(DoActionSequence.DoActionAbort);
                        break;
                    case Sequence.T_Sequence_Dynamic_Request:
                        if (blnConnected)
                        {
                            if (objCM.CMState == CMState.WaitForStartSequence)
                            {
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_DYNAMIC_REQUEST      " + strSequenceName);
                                enmAction = objCM.FncStartSequence();
                                enmRetVal = DoSequenceAction((DoActionSequence)enmAction);
                            }
                        }
                        else
                            enmRetVal = DoSequenceAction(DoActionSequence.DoActionAbort);
                        break;
                    // Cyclic stop states are only traced here; they are acted on in
                    // GetStateInfoCycle.
                    case Sequence.T_Cyclic_Stop_4Dynamic:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_CYCLIC_STOP_4DYNAMIC " + strSequenceName);
                        break;
                    case Sequence.T_Cyclic_Stop_4Write:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_CYCLIC_STOP_4WRITE   " + strSequenceName);
                        break;
                    case Sequence.T_Cyclic_Stop_4Read:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_CYCLIC_STOP_4READ    " + strSequenceName);
                        break;
                    case Sequence.T_Cyclic_Stop_4Adjust:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_CYCLIC_STOP_4ADJUST  " + strSequenceName);
                        break;
                    case Sequence.T_Sequence_Write_Active:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_WRITE_ACTIVE         " + strSequenceName);
                        // Each active state sets the matching CM state through DoSequenceAction
                        // and then reports the phase to CM.
                        enmRetVal = DoSequenceAction(DoActionSequence.DoActionWriteActive);
                        objCM.FncSequenceState(SequenceState.EnmWriting);
                        break;
                    case Sequence.T_Sequence_Read_Active:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_READ_ACTIVE          " + strSequenceName);
                        enmRetVal = DoSequenceAction(DoActionSequence.DoActionReadActive);
                        objCM.FncSequenceState(SequenceState.EnmReading);
                        break;
                    case Sequence.T_Sequence_Dynamic_Active:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_DYNAMIC_ACTIVE       " + strSequenceName);
                        enmRetVal = DoSequenceAction(DoActionSequence.DoActionDynamicActive);
                        objCM.FncSequenceState(SequenceState.EnmDynamic);
                        break;
                    case Sequence.T_Sequence_Adjust_Active:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_ADJUST_ACTIVE        " + strSequenceName);
                        // Adjust active is only traced, since DoActionAdjust already set
                        // AdjustActive.
                        break;
                    default:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, "Invalid switch case in GetStateInfo()");
                        break;
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Handles a state change of any sequence in cyclic mode. Ready while waiting for cyclic
		/// communication enables all records and sets CyclicCom; any cyclic stop state during
		/// CyclicCom disables them and returns to WaitForCyclicCom. E.g. Ready, then
		/// Cyclic_Stop_4Write, then Ready again gives start, stop, start.
		/// </summary>
		private GeneralCodes GetStateInfoCycle(ref int SequenceStateHdl)
		{
			GeneralCodes enmRetVal = GeneralCodes.OK;
			double dblSeqState = 0;
			Sequence enmSeqState;

            try
            {
                // A failed read returns its code unchanged, and NotifyChanged reports that code as
                // an initialisation failure.
                enmRetVal = objAppItemMgr.fncGetUIntValue(SequenceStateHdl, ref dblSeqState);
                if (enmRetVal == GeneralCodes.OK)
                {
                    enmSeqState = (Sequence)((int)dblSeqState);
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "Queue State enmSeqState is" + enmSeqState.ToString());
                    switch (enmSeqState)
                    {
                        case Sequence.T_Sequence_Ready:
                            if (objCM.CMState == CMState.WaitForCyclicCom)
                            {
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_START" + strSequenceName);
                                enmRetVal = DoSequenceAction(DoActionSequence.DoActionStartCycle);
                            }
                            break;
                        case Sequence.T_Cyclic_Stop_4Dynamic:
                        case Sequence.T_Cyclic_Stop_4Write:
                        case Sequence.T_Cyclic_Stop_4Read:
                        case Sequence.T_Cyclic_Stop_4Adjust:
                            if (objCM.CMState == CMState.CyclicCom)
                            {
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "SEQUENCE_STATE_STOP                 " + strSequenceName);
                                enmRetVal = DoSequenceAction(DoActionSequence.DoActionStopCycle);
                            }
                            break;
                        default:
                            MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severDiagnostic, "Invalid switch case in GetStateInfoCycle()");
                            break;
                    }
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Mirrors the connect item into blnConnected: 2 means connected, 0 means disconnected, and
		/// any other value leaves the flag as it was.
		/// </summary>
		private GeneralCodes GetConnectInfo()
		{
			int intConnect = 0;

            try
            {
                GeneralCodes enmRetVal = objAppItemMgr.GetUIntValue(intConnectHdl, ref intConnect);
                if (intConnect == 2)
                {
                    blnConnected = true;
                }
                else
                    if (intConnect == 0)
                {
                    blnConnected = false;
                    // The failure is reported only while a run is under way; e.g. a disconnect
                    // during ReadActive reports EnmConnectionFailed, while one during
                    // WaitForStartSequence only clears the flag.
                    if (objCM.CMState != CMState.WaitForStartSequence && objCM.CMState != CMState.WaitForCyclicCom && objCM.CMState != CMState.AdjustActive && objCM.CMState != CMState.InitializeCM)
                    {
                        Reset();
                    }
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                // Unlike the other readers, an exception here is mapped to TransferError.
                return GeneralCodes.TransferError;
            }
		}
		
		private GeneralCodes GetProgressInfo()
		{
			int Percent = 0;
            GeneralCodes enmRetVal = GeneralCodes.TransferError;

            try
            {
                // The percentage is forwarded to CM whether or not the read succeeded; the read's
                // code is what gets returned.
                enmRetVal = objAppItemMgr.fncGetIntValue(intProgressHdl, ref Percent);
                objCM.FncProgressState(ref Percent);

                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Performs one sequence step by setting the CM state and enabling or disabling records.
		/// Every record-enable result is ORed into the returned code.
		/// </summary>
		private GeneralCodes DoSequenceAction(DoActionSequence Action)
		{
			GeneralCodes enmRetVal = GeneralCodes.OK;

            IDictionaryEnumerator enumRecords;
            IDlg objDlg;

            try
            {
                switch (Action)
                {
                    case DoActionSequence.DoActionReady:
                        // Ready disables every record before CM goes back to waiting for a start.
                        enumRecords = objHashRecord.GetEnumerator();
                        while (enumRecords.MoveNext())
                            ((CMRecord)enumRecords.Value).DisableRecord();
                        objCM.CMState = CMState.WaitForStartSequence;
                        break;
                    case DoActionSequence.DoActionAbort:
                        // The flag is set before the write, so the control notification that the
                        // write triggers is recognised as coming from this class.
                        blnIsAbortfromInside = true;
                        enmRetVal = objAppItemMgr.PutUIntValue(intControlHdl, 2, false);
                        break;
                    case DoActionSequence.DoActionAdjust:
                        // The state is set before StartAdjust, so a Ready arriving for the adjust
                        // run finds AdjustActive.
                        objCM.CMState = CMState.AdjustActive;
                        enmRetVal = objAppItemMgr.prpApplet.StartAdjust(strSequenceName);
                        break;
                    case DoActionSequence.DoActionStart:
                        // Records are enabled under PreStartSequence, and only then is the start
                        // value 1 written to the control item, so the records are ready before the
                        // sequence runs.
                        objCM.CMState = CMState.PreStartSequence;
                        enumRecords = objHashRecord.GetEnumerator();
                        while (enumRecords.MoveNext())
                            enmRetVal |= ((CMRecord)enumRecords.Value).EnableRecord();
                        objCM.CMState = CMState.StartSequence;
                        enmRetVal |= objAppItemMgr.PutUIntValue(intControlHdl, 1, false);
                        break;
                    case DoActionSequence.DoActionDynamicActive:
                        objCM.CMState = CMState.DynamicActive;
                        break;
                    case DoActionSequence.DoActionWriteActive:
                        objCM.CMState = CMState.WriteActive;
                        break;
                    case DoActionSequence.DoActionReadActive:
                        objCM.CMState = CMState.ReadActive;
                        break;
                    case DoActionSequence.DoActionStartCycle:
                        // Starting a cycle enables every record, as the start step does, but
                        // writes nothing to a control item.
                        enumRecords = objHashRecord.GetEnumerator();
                        while (enumRecords.MoveNext())
                            enmRetVal |= ((CMRecord)enumRecords.Value).EnableRecord();
                        objCM.CMState = CMState.CyclicCom;
                        break;
                    case DoActionSequence.DoActionStopCycle:
                        enumRecords = objHashRecord.GetEnumerator();
                        while (enumRecords.MoveNext())
                            ((CMRecord)enumRecords.Value).DisableRecord();
                        objCM.CMState = CMState.WaitForCyclicCom;
                        break;
                    default:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, "Invalid switch case in DoSequenceAction()");
                        break;
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                objDlg = Dlg.GetInstance;
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Only reports the connection failure to CM; the CM state itself is not changed here.
		/// </summary>
		private void Reset()
		{
			objCM.FncSequenceState(SequenceState.EnmConnectionFailed);
		}

		/// <summary>
		/// Unregisters every record, then clears and nulls the table, so a second call does nothing
		/// and the filter methods afterwards return MemoryAllocationError.
		/// </summary>
		private void UnregisterRecords()
		{
            IDictionaryEnumerator enumRecords;

			if (objHashRecord != null)
			{
                enumRecords = objHashRecord.GetEnumerator();
                while (enumRecords.MoveNext())
				{
					((CMRecord)enumRecords.Value).UnRegisterRecord();
				}
				objHashRecord.Clear();
				objHashRecord = null;
			}
		}

		/// <summary>
		/// Builds a fresh record table from the record names that the DD manager lists for this
		/// sequence, registering one CMRecord per distinct name.
		/// </summary>
		private GeneralCodes RegisterRecords()
		{
			GeneralCodes enmRetVal = GeneralCodes.OK;
			GeneralCodes enmTemp = GeneralCodes.OK;
			CMRecord objRecord;
			string [] strRecordName = null;
			DirectionTypeId dirDirection =0;
			int intCntRecords =0;
            IDDManager objIddMgr;

            try
            {
                objHashRecord = new Hashtable();

                objIddMgr = objAppItemMgr.DDManagInst;
                // strSequenceName is passed both in and out, so the name returned by the DD
                // manager replaces the stored one.
                enmTemp = objIddMgr.GetSequenceObjects(strSequenceName, out strSequenceName, out dirDirection, out strRecordName);
                if (enmTemp == GeneralCodes.OK)
                {
                    for (intCntRecords = 0; intCntRecords < strRecordName.Length; intCntRecords++)
                    {
                        objRecord = new CMRecord();
                        try
                        {
                            // The record is added before it is registered, so a later failure's
                            // UnregisterRecords also covers it; a duplicate name makes
                            // Hashtable.Add throw ArgumentException and is skipped, e.g. A, B, A
                            // gives two records.
                            objHashRecord.Add(strRecordName[intCntRecords], objRecord);
                        }
                        catch (ArgumentException)
                        {
                            objRecord = null;
                            continue;
                        }
                        objRecord.SetSequenceRef(this, ref objAppItemMgr);
                        enmTemp = objRecord.RegisterRecord(strRecordName[intCntRecords]);
                        if (enmTemp != GeneralCodes.OK)
                        {
                            // The first failing record undoes all earlier ones and leaves the
                            // table null.
                            UnregisterRecords();
                            break;
                        }
                    }
                }
                if (enmTemp != GeneralCodes.OK)
                {
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, "Error register records of sequence !");
                    enmRetVal = enmTemp;
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Same teardown as UnregisterRecords, applied to the table built in cyclic mode.
		/// </summary>
		private void UnregisterRecordsAsCycle()
		{
			IDictionaryEnumerator enumRecords;

			if (objHashRecord != null)
			{
				enumRecords = objHashRecord.GetEnumerator();
				while (enumRecords.MoveNext())
				{
					((CMRecord)enumRecords.Value).UnRegisterRecord();
				}
				objHashRecord.Clear();
				objHashRecord = null;
			}
		}

		/// <summary>
		/// Registers one CMRecord for every RECORD entry by walking the DD manager: count, first
		/// handle, then count minus one next handles. E.g. a count of 3 gives the first entry plus
		/// two more. The walk stops at the first failure, which is returned.
		/// </summary>
		private GeneralCodes RegisterRecordsAsCycle()
		{
			IDDManager objIddMgr = objAppItemMgr.DDManagInst;
			GeneralCodes enmRetVal = GeneralCodes.OK;
			GeneralCodes enmTemp;
			CMRecord objRecord;
			string strName = string.Empty;
			int intHdl = 0;
			int intIndex = 0;
            int numberOfRecords = 0;

            try
            {
                objHashRecord = new Hashtable();
                enmTemp = objIddMgr.NumberOfEntries("RECORD", out numberOfRecords);
                if (enmTemp == GeneralCodes.OK)
                {
                    enmTemp = objIddMgr.GetFirstEntryHandle("RECORD", out intHdl);
                }
                if (enmTemp == GeneralCodes.OK)
                {
                    enmTemp = objIddMgr.GetEntryName(intHdl, out strName);
                }
                if (enmTemp == GeneralCodes.OK)
                {
                    objRecord = new CMRecord();
                    objRecord.SetSequenceRef(this, ref objAppItemMgr);
                    enmTemp = objRecord.RegisterRecord(strName);
                    if (enmTemp == GeneralCodes.OK)
                    {
                        // A record enters the table only after it registers successfully, so a
                        // failed record is never unregistered later.
                        objHashRecord.Add(strName, objRecord);
                        objRecord = null;
                    }
                    // The loop starts at index 1 because the first entry was handled above.
                    for (intIndex = 1; intIndex < numberOfRecords && enmTemp == GeneralCodes.OK; intIndex++)
                    {
                        enmTemp = objIddMgr.GetNextEntryHandle(ref intHdl);
                        if (enmTemp == GeneralCodes.OK)
                        {
                            enmTemp = objIddMgr.GetEntryName(intHdl, out strName);
                        }
                        if (enmTemp == GeneralCodes.OK)
                        {
                            objRecord = new CMRecord();
                            objRecord.SetSequenceRef(this, ref objAppItemMgr);
                            enmTemp = objRecord.RegisterRecord(strName);
                            if (enmTemp == GeneralCodes.OK)
                            {
                                objHashRecord.Add(strName, objRecord);
                                objRecord = null;
                            }
                        }
                    }
                }
                if (enmTemp != GeneralCodes.OK)
                {
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, "Error register records of all sequences !");
                    enmRetVal = enmTemp;
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Releases records, then the sequence state handles, and then ends the cyclic run.
		/// </summary>
		private void UnregisterSequencesAsCycle()
		{
			int intHdl = 0;

            IDictionaryEnumerator enumRecords;

			if (objHashRecord != null)
			{
				enumRecords = objHashRecord.GetEnumerator();
				while (enumRecords.MoveNext())
				{
					((CMRecord)enumRecords.Value).UnRegisterRecord();
				}
				objHashRecord.Clear();
				objHashRecord = null;
			}
			if (objHashSequence != null)
			{
				enumRecords = objHashSequence.GetEnumerator();
				while (enumRecords.MoveNext())
				{
					intHdl = (int)enumRecords.Value;
					objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intHdl, false);
				}
				objHashSequence.Clear();
				objHashSequence = null;
			}

			// Called even when both tables were already null.
			MCM.TerminateCyclic();
		}

		/// <summary>
		/// Registers the state item of every SEQUENCE entry, walking the DD manager like
		/// RegisterRecordsAsCycle. Each handle is stored under its sequence name, so that its
		/// notifications reach GetStateInfoCycle and it can be unregistered later.
		/// </summary>
		private GeneralCodes RegisterSequencesAsCycle()
		{
			IDDManager objIddMgr = objAppItemMgr.DDManagInst;
			GeneralCodes enmRetVal = GeneralCodes.OK;
			GeneralCodes enmTemp;
			string strName = string.Empty;
			int intHdl = 0;
			int intIndex = 0;
			int intSeqHdl = 0;
            int numberOfSequences = 0;

            try
            {
                enmTemp = objIddMgr.NumberOfEntries("SEQUENCE", out numberOfSequences);
                if (enmTemp == GeneralCodes.OK)
                {
                    enmTemp = objIddMgr.GetFirstEntryHandle("SEQUENCE", out intHdl);
                }
                if (enmTemp == GeneralCodes.OK)
                {
                    enmTemp = objIddMgr.GetEntryName(intHdl, out strName);
                }
                if (enmTemp == GeneralCodes.OK)
                {
                    // The handle table is created only after the first entry's name is read, so an
                    // early failure leaves it null.
                    objHashSequence = new Hashtable();
                    enmTemp = objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strName, false, intViewHdl, ref intSeqHdl, 0, 0);
                    if (enmTemp == GeneralCodes.OK)
                    {
                        objHashSequence.Add(strName, intSeqHdl);
                    }
                    for (intIndex = 1; intIndex < numberOfSequences && enmTemp == GeneralCodes.OK; intIndex++)
                    {
                        enmTemp = objIddMgr.GetNextEntryHandle(ref intHdl);
                        if (enmTemp == GeneralCodes.OK)
                        {
                            enmTemp = objIddMgr.GetEntryName(intHdl, out strName);
                        }
                        if (enmTemp == GeneralCodes.OK)
                        {
                            enmTemp = objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strName, false, intViewHdl, ref intSeqHdl, 0, 0);
                            if (enmTemp == GeneralCodes.OK)
                            {
                                objHashSequence.Add(strName, intSeqHdl);
                            }
                        }
                    }
                }
                if (enmTemp != GeneralCodes.OK)
                {
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, "Error registering all sequences !");
                    enmRetVal = enmTemp;
                }
                return enmRetVal;
            }
            catch (NullReferenceException objException)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.severError, objException.Message + " : " + objException.StackTrace);
                return enmRetVal;
            }
		}

		/// <summary>
		/// Accepts a filter only when the response code converts into the fixed 252-slot string
		/// array, the error code is one of six read or write errors, and the action is error,
		/// ignore, repeat or sequence abort. The converted array is discarded; only whether the
		/// conversion succeeded counts.
		/// </summary>
		private static bool ValidateFilter(ref string ResponseCode, ref RecordStateCode ErrorCode, ref EnmErrorActionCode DoAction)
		{
			string[] FltParsResponse = new string[252];

			if (!MCM.ConvertString2StringAr(ResponseCode, FltParsResponse))
			{
				return false;
			}
			if (ErrorCode != RecordStateCode.ReadDecodingError && ErrorCode != RecordStateCode.ReadRequestError && ErrorCode != RecordStateCode.ReadResponseReceive && ErrorCode != RecordStateCode.WriteDecodingError && ErrorCode != RecordStateCode.WriteRequestError && ErrorCode != RecordStateCode.WriteResponseReceive)
			{
				return false;
			}
			if (DoAction != EnmErrorActionCode.EnmError && DoAction != EnmErrorActionCode.EnmIgnore && DoAction != EnmErrorActionCode.EnmRepeat && DoAction != EnmErrorActionCode.EnmSequenceAbort)
			{
				return false;
			}
			return true;
		}

		#endregion
	}	
}
