/*
 * Handles one named record of a sequence as a view on the applet item manager. It registers three
 * applet items named after the record, and when the watched state item reports one of six error
 * states while the record is enabled, it decides how the record proceeds. That decision comes
 * first from the record's in-memory filter list, matched on state code and received response
 * octets, and otherwise from the owning CMSequence through RecordError. The chosen action is
 * written to the response-control item. Filters can be added or removed at run time, optionally
 * mirrored to the sequence's XML filter file, and are reloaded from it at registration. The
 * expected order is SetSequenceRef, RegisterRecord (which leaves the record disabled),
 * EnableRecord, and finally UnRegisterRecord before Dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Resources;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	///    User Guide Contents
    /// =====================
	///       Record.
	///
	///    Application Support 
    /// ================= 
	///    AddFilter2Record
	///    DeleteFilterFromRecord
    /// </summary>
	public sealed class CMRecord : IView, IDisposable
	{
		/// <summary>
		/// Source name passed to every trace and debug message this class writes.
		/// </summary>
		private const string strComponentName = "CMRecord";

        #region Member Variables
        //********** Common member variables *********
        private IAppletItemManager objAppletRef = null;
		/// <summary>
		/// Set only through IView.SetAppletItemManagRef; while it is zero, RegisterRecord skips all
		/// item registration.
		/// </summary>
		private int intViewHdl = 0;
		/// <summary>
		/// This and the next two handles are filled by reference from fncRegisterViewAtAppletItem;
		/// zero means registration yielded no handle.
		/// </summary>
		private int intStateHdl = 0;
		private int intResponseHdl = 0;
		private int intResponseControlHdl = 0;	
		private bool isDisposed = false;

		//********** Class specific variables *********
 		private CMSequence objSequence  = null;
		private string strRecordName = string.Empty;
		/// <summary>
		/// Gates NotifyChanged: state changes are only evaluated after EnableRecord and before the
		/// next DisableRecord.
		/// </summary>
		private bool blnRecordActive = false;
        /// <summary>
        /// Holds CMFilterItem entries keyed by response code plus error code; kept null rather than
        /// empty so that a record without filters skips both searches.
        /// </summary>
        private ArrayList objHashRecordFilter = null;
        #endregion

        public CMRecord()
        {
        }

		#region Internal Routines
        //********** Internal Routines *********  
		internal void SetSequenceRef(CMSequence sequenceRef, ref IAppletItemManager appletRef)
		{
			// Both references are dereferenced later, several times outside any try block, so this
			// must run before RegisterRecord or any filter routine.
			objSequence = sequenceRef;
            objAppletRef = appletRef;
		}

		/// <summary>
		/// Registers the view, then the three items, leaves the record disabled and loads saved
		/// filters. Returns E_OK only when all three handles are nonzero and every item
		/// registration returned E_OK; otherwise returns the fncRegisterView result, or
		/// E_OBJECTNOTREADY if an exception occurs before that call returns.
		/// </summary>
		internal GeneralCodes RegisterRecord(string sRecordName)
		{
			GeneralCodes intResult = GeneralCodes.E_OBJECTNOTREADY; 
			GeneralCodes intResult1 = GeneralCodes.E_OK;
            strRecordName = sRecordName;
			try
			{
				intResult = objAppletRef.fncRegisterView(this);
                // intViewHdl changes only in IView.SetAppletItemManagRef, so this block runs only
                // if the manager has called it by the time fncRegisterView returns.
                if (intViewHdl != 0)
				{
					// Item results are merged with bitwise OR and checked once below, together
					// with the handles.
					intResult1 = objAppletRef.fncRegisterViewAtAppletItem("&&Record_State&&" + strRecordName, false, intViewHdl, ref intStateHdl);
                    intResult1 |= objAppletRef.fncRegisterViewAtAppletItem("&&Record_Response&&" + strRecordName, false, intViewHdl, ref intResponseHdl);
                    intResult1 |= objAppletRef.fncRegisterViewAtAppletItem("&&Record_Response_Control&&" + strRecordName, false, intViewHdl, ref intResponseControlHdl);
					//***** Disable the Record now *****
					DisableRecord();
					//***** Add Filters from File *****
					AddFilterFromFile();
				}
 				// DisableRecord does not clear the handle fields, so this still checks what
 				// registration produced.
 				if (intStateHdl != 0 && intResponseHdl != 0 && intResponseControlHdl != 0 && intResult1 == GeneralCodes.E_OK)
                {
                    intResult = GeneralCodes.E_OK;
                }
                return (intResult);
			}
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught and traced here; any other exception
                // reaches the caller.
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, ex.Message + " : " + ex.StackTrace);
                return (intResult);
            }
		}

		/// <summary>
		/// Re-registers only the state and response-control items, refreshing their handles; the
		/// response item is never unregistered by DisableRecord, so it is not registered again.
		/// </summary>
		internal GeneralCodes EnableRecord()
		{
			GeneralCodes intResult = GeneralCodes.E_OBJECTNOTREADY; 

			try
			{
				intResult = objAppletRef.fncRegisterViewAtAppletItem("&&Record_Response_Control&&" + strRecordName, false, intViewHdl, ref intResponseControlHdl);
				intResult |= objAppletRef.fncRegisterViewAtAppletItem("&&Record_State&&" + strRecordName, false, intViewHdl, ref intStateHdl);
				// Set even when a registration result is not E_OK; the caller must check the
				// returned code.
				blnRecordActive = true;
				return (intResult);
			}
            catch (NullReferenceException ex)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, ex.Message + " : " + ex.StackTrace);
                return (intResult);
            }
		}

		/// <summary>
		/// Removes the state and response-control registrations so NotifyChanged is no longer
		/// driven for this record, and clears the active flag.
		/// </summary>
		internal void DisableRecord()
		{
			try
			{
				objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intStateHdl);
				objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intResponseControlHdl);
				blnRecordActive = false;
			}
            catch (NullReferenceException ex)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, ex.Message + " : " + ex.StackTrace);
            }
		}

		/// <summary>
		/// Undoes every registration made by RegisterRecord, items before the view. It has no
		/// catch, so it must run before Dispose sets objAppletRef to null.
		/// </summary>
		internal void UnRegisterRecord()
		{
				objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intStateHdl);
				objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intResponseHdl);
                objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intResponseControlHdl);
                objAppletRef.fncUnRegisterView(this);
		}
		#endregion Internal Routines

		#region Application Support Routines
		//************************************************
		// AddFilter2Record
		// This routine adds a Common Class Error Code to the 
		// Filter List for the specified Record.
		//************************************************
		internal GeneralCodes AddFilter2Record(ref string sResponseCode, ref RecordStateCode errorCode, ref EnmErrorActionCode doAction, 
            bool bSaveFilter)
		{
			// Stays E_OBJECTNOTREADY when the response and error code pair already exists.
			// doAction is not part of the key, so re-adding a pair with a different action keeps
			// the first action.
			GeneralCodes intResult = GeneralCodes.E_OBJECTNOTREADY; 
			int intPos = 0 ;
            CMFilterItem filter;

            intPos = GetFilter(sResponseCode, errorCode);
			//***** If the error code is already setup then there is nothing to do here *****
            if (intPos == -1)
            {
                if (objHashRecordFilter == null)
                {
                    // Created lazily because DeleteFilterFromRecord resets an emptied list to
                    // null.
                    objHashRecordFilter = new ArrayList();
                }

                filter = new CMFilterItem();
                filter.ResponseCode = sResponseCode;
                filter.ErrorCode = (int)errorCode;
                filter.ErrorActionCode = (int)doAction;
                objHashRecordFilter.Add(filter);

                intResult = GeneralCodes.E_OK;

                //***** Call helper class SaveFilterToFile() only for Filters from the Test *****
                if (bSaveFilter == true && !string.IsNullOrEmpty(objSequence.FileFilterName))
                {
                    // If the file cannot be opened, the filter stays in memory but
                    // E_OBJECTNOTREADY is returned, so memory and file can differ.
                    if (objSequence.HelpCls.OpenXML(objSequence.FileFilterName) == true)
                    {
                        objSequence.HelpCls.SaveFilterToFile(strRecordName, sResponseCode, (int)errorCode, (int)doAction);
                        objSequence.HelpCls.CloseXML();
                    }
                    else
                    {
                        intResult = GeneralCodes.E_OBJECTNOTREADY;
                    }
                }
            }

			return (intResult);
		}

		//************************************************
		// DeleteFilterFromRecord
		// This routine deletes a Filter from the Filter List for the specified Record.
		//************************************************
		internal GeneralCodes DeleteFilterFromRecord(ref string ResponseCode, ref RecordStateCode errorCode, ref EnmErrorActionCode doAction, ref bool SaveFilter)
		{
			// Stays E_OBJECTNOTREADY when the pair is not in memory, even if the file entry is
			// then removed. A failed file open also yields E_OBJECTNOTREADY after an in-memory
			// removal.
			GeneralCodes intResult = GeneralCodes.E_OBJECTNOTREADY;
            int intPos = 0;

			// Lookup Position in the Filter List for the Error Code
            intPos = GetFilter(ResponseCode, errorCode);
			//***** If the error code does not exist following sequence is not necessary.
            if (intPos != -1)
			{
                // GetFilter returns -1 for a null list, so the list is non-null whenever this
                // runs.
                objHashRecordFilter.RemoveAt(intPos);
				intResult = GeneralCodes.E_OK;
			}
			// Call helper class DeleteFilterFromFile only for Filters created during the Test.
            if (SaveFilter == true && string.IsNullOrEmpty(objSequence.FileFilterName) == false)
			{
                // The file entry is removed by record name, response code and error code, whether
                // or not the filter was found in memory.
                if (objSequence.HelpCls.OpenXML(objSequence.FileFilterName) == true)
                {
                    int doActionCode = 0;
                    int errorCodeValue = 0;
                    doActionCode = (int)doAction;
                    errorCodeValue = (int)errorCode;
                    objSequence.HelpCls.DeleteFilterFromFile(strRecordName, ResponseCode, errorCodeValue);
                    doAction = (EnmErrorActionCode)doActionCode;
                    errorCode = (RecordStateCode)errorCodeValue;
                    objSequence.HelpCls.CloseXML();
                }
                else
                {
                    intResult = GeneralCodes.E_OBJECTNOTREADY;
                }
			}

            // An emptied list goes back to null, keeping the rule that null means no filters.
            if (objHashRecordFilter != null && objHashRecordFilter.Count == 0)
                objHashRecordFilter = null;

			return (intResult);
		}
		#endregion Application Support Routines

        #region Private Routines
        //************************************************
        // AddFilterFromFile
        // This routine adds Filters previously defined in an Xml file.
        //************************************************
        private void AddFilterFromFile()
        {
            CMFilterItem filter;

            int intCount = 0;
            string ResponseCode = string.Empty;
            ArrayList filterList;
            RecordStateCode ErrorCode;
            EnmErrorActionCode DoAction;

            // Does nothing without a filter file name. A file that cannot be opened is skipped
            // silently, and CloseXML runs only after a successful OpenXML.
            if (string.IsNullOrEmpty(objSequence.FileFilterName) == false)
            {
                filterList = new ArrayList();
                if (objSequence.HelpCls.OpenXML(objSequence.FileFilterName) == true)
                {
                    // Collects only the saved entries stored under this record's name.
                    if (objSequence.HelpCls.GetFilterFromFile(strRecordName, filterList) == true)
                    {
                        for (intCount = 0; intCount < filterList.Count; intCount++)
                        {
                            filter = (CMFilterItem)filterList[intCount];
                            ResponseCode = filter.ResponseCode;
                            ErrorCode = (RecordStateCode)filter.ErrorCode;
                            DoAction = (EnmErrorActionCode)filter.ErrorActionCode;
                            // Passing false keeps loaded filters from being written back and
                            // avoids a second OpenXML while this file is open. Duplicates in the
                            // file are dropped by AddFilter2Record.
                            AddFilter2Record(ref ResponseCode, ref ErrorCode, ref DoAction, false);
                        }
                    }
                    objSequence.HelpCls.CloseXML();
                }
            }
        }

        //************************************************
        // GetFilter
        // Returns the position of the Filter in the Filter List, or -1 if not found.
        //************************************************
        private int GetFilter(string ResponseCode, RecordStateCode ErrorCode)
        {
            // Linear search that returns the first index whose error code and response code both
            // equal the arguments; the string test is exact and case-sensitive. Returns -1 for a
            // null list or no match, so searching with code 17 in a list holding only code 16
            // entries gives -1.
            int iPos = -1;
            CMFilterItem item;

            if(objHashRecordFilter != null)
            {
                for (int iCount = 0; iCount < objHashRecordFilter.Count; iCount++)
		        {
                    item = (CMFilterItem)objHashRecordFilter[iCount];

                    if ((int)ErrorCode == item.ErrorCode && ResponseCode == item.ResponseCode)
                    {
                        iPos = iCount;
                        return (iPos);
                    }
                }
            }
            return (iPos);
        }

        //*******************************
        // GetStateInfo
        //*******************************
        private void GetStateInfo()
        {
            // The state is read as a double and truncated to int. It is cast to RecordState for
            // trace text and to RecordStateCode for the filter search and RecordError.
            double dblState = 0;
            string strResponseCode = string.Empty;
            EnmErrorActionCode enmAction = EnmErrorActionCode.EnmNone;

            try
            {
                objAppletRef.fncGetUIntValue(intStateHdl, ref dblState);
                RecordState recState = (RecordState)(int)dblState;
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Actions, "Queue State Record State is now " + recState.ToString() + " in " + strRecordName);
                // Only the six listed states lead to an action. Any other state is logged at debug
                // level, and the response-control item is left untouched.
                switch ((int)dblState)
                {
                    case 16:        //  Error in record
                    case 17:        // Filter match - Ignore
                    case 18:        //  Filter match - Error
                    case 32:        // Error in record
                    case 33:        // NoRespOnFilterMatch
                    case 34:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Actions, "Record State is now " + recState.ToString() + " in " + strRecordName);
                        // A matching filter supplies the action and an empty response code.
                        // Otherwise RecordError decides, receiving the response text that
                        // Search4Filter read.
                        if (Search4Filter(ref strResponseCode, ref enmAction, (RecordStateCode)(int)dblState) == false)
                        {
                            enmAction = objSequence.RecordError(ref strResponseCode, ref strRecordName, (RecordStateCode)(int)dblState);
                        }
                        // Runs on both paths, so a filtered state also writes a response-control
                        // value.
                        DoRecordAction(ref enmAction);
                        break;
                    default:
                        MCM.objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Debug, "Record State is now " + recState.ToString() + " in " + strRecordName);
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, ex.Message + " : " + ex.StackTrace);
            }
        }

        //***************************************************
        //DoRecordAction
        //***************************************************
        private void DoRecordAction(ref EnmErrorActionCode Action)
        {
            try
            {
                // Writes the action to the response-control item as repeat 1, ignore 2 and error
                // 4. A sequence abort also writes 4, but only after SequenceAbort has run. Any
                // unlisted action writes nothing and only logs.
                switch (Action)
                {
                    case EnmErrorActionCode.EnmRepeat:
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 1);
                        break;
                    case EnmErrorActionCode.EnmIgnore:
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 2);
                        break;
                    case EnmErrorActionCode.EnmError:
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 4);
                        break;
                    case EnmErrorActionCode.EnmSequenceAbort:
                        objSequence.SequenceAbort();
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 4);
						//***** In the case of a filtered Error Code the sequence was discarded *****
                        break;
                    default:
                        MCM.objDTGDebuggerHelper.DTGDebugMessage(strComponentName, Severity.Debug, "Invalid Record Action code in DoRecordAction()");
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, ex.Message + " : " + ex.StackTrace);
            }
        }

        //*******************************
        //Search4Filter
        //*******************************
        private bool Search4Filter(ref string ResponseCode, ref EnmErrorActionCode ActionCode, RecordStateCode ErrorCode)
        {
            GeneralCodes intResult = GeneralCodes.E_OBJECTNOTREADY; 
            CMFilterItem filter = null;
            // Starts as an empty array; the read below replaces it with the response octets.
            int[] Response = new int[0];
            string[] ResponseCodeAr = new string[252];
            int itemCount = 0;
            bool Match = false;
            int[] Responsetmp;

            try
            {
                intResult = objAppletRef.fncGetOctetsValue(intResponseHdl, ref Response);

                //***** Fill the RecordArray with numbers in case of some numbers are missing *****
                Responsetmp = (int[])Response.Clone();
                // Normalises the response to exactly 252 entries. A 10-octet response keeps
                // entries 0 to 9 and zeros after them, while a 300-octet response keeps only its
                // first 252.
                Response = new int[252];
                Array.Copy(Responsetmp, Response, Math.Min(Responsetmp.Length, 252));

                // Filters are tried only when the read returned E_OK. Each filter whose error code
                // equals the current state has its response code split into the 252-slot string
                // array and matched against the buffer, and the first match wins.
                if (objHashRecordFilter != null && intResult == GeneralCodes.E_OK)
                {
                    for (itemCount = 0; itemCount < objHashRecordFilter.Count; itemCount++)
                    {
                        filter = (CMFilterItem)objHashRecordFilter[itemCount];
                        if ((int)ErrorCode == filter.ErrorCode)
                        {
                            MCM.ConvertString2StringAr(filter.ResponseCode, ResponseCodeAr);
                            if (MCM.MatchFilter(Response, ResponseCodeAr) == true)
                            {
                                Match = true;
                                break;
                            }
                        }
                    }
                }

                // On a match, the caller gets an empty response code and the filter's action.
                // Otherwise ActionCode is left as passed, and ResponseCode receives the response
                // as text for RecordError.
                if (Match == true)
                {
                    ResponseCode = string.Empty;
                    ActionCode = (EnmErrorActionCode)filter.ErrorActionCode;
                }
                else
                {
                    intResult = objAppletRef.fncGetAsString(intResponseHdl, ref ResponseCode);
                    MCM.CutString(ResponseCode, 252);
                }
                return (Match);
            }
            catch (NullReferenceException  ex)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, ex.Message + " : " + ex.StackTrace);
                // An exception before a match returns false, so GetStateInfo falls back to
                // RecordError.
                return (Match);
            }
        }
        #endregion Private Routines

		#region Properties
		/// <summary>
		/// The name given to RegisterRecord; it is empty until then and also forms the suffix of
		/// the three applet item names.
		/// </summary>
		internal string RecordName
		{
			get
			{
				return strRecordName;
			}
		}
        #endregion Properties        

		#region Destructor Routines
		/// <summary>
		/// Only drops the sequence and manager references and does not unregister anything, so
		/// UnRegisterRecord belongs before it. isDisposed is set on each call, and a repeated call
		/// clears nothing further.
		/// </summary>
		private void Dispose(bool disposing)
		{
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    if (objSequence != null)
                    {
                        objSequence = null;
                    }
                    if (objAppletRef != null)
                    {
                        objAppletRef = null;
                    }
                }
            }

            this.isDisposed = true;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion Destructor Routines

        #region IView Members
        /****
        ' DESCRIPTION:
        '       Destructor method of the View
        ' PARAMETERS:
        '       None
        ' RETURN VALUES:
        '       Type   ViewResult::     Standard return value.
        ****/ 
        ViewResult IView.Destroy()
        {
            // Does no cleanup; unregistration is done only by UnRegisterRecord.
            return ViewResult.E_OK;
        }

        /****
        ' DESCRIPTION:
        '       Hide is called, when the view is hidden by the environment.
        ' PARAMETERS:
        '       None
        ' RETURN VALUES:
        '       Type   ViewResult::     Standard return value.
        ****/ 
        ViewResult IView.Hide()
        {
            // Hide and Show change nothing, so a record keeps reacting to state changes while
            // hidden.
            return ViewResult.E_OK;
        }

        /****
        ' DESCRIPTION:
        '       Triggered by DTM_500 for every change on a registered AppletItem
        ' PARAMETERS:
        '       Name                Type                    Dir             Description
        '       lAppletItemHandle   Integer                 [in]            Handle of the changed AppletItem
        '       bShadowValue        Boolean                 [in]            Value of AppletItem.IsShadow at time of change
        '       lStateInfo          Integer-Mask            [in]            State of the AppletItem changed
        '       lUserlong           Integer                 [in]            External Application defined Value for Callback
        ' RETURN VALUES:
        '       Type   ViewResult::     Standard return value.
        ****/ 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles only changes on the state item, only while the record is enabled, and only
            // when lStateInfo has the shadow or gettable bit set. Convert.ToInt32 turns each enum
            // flag into its integer mask. Ignored calls also return E_OK.
            if (lAppletItemHandle == intStateHdl && blnRecordActive == true
                && ((lStateInfo & ((Convert.ToInt32(AppletItemState.State_IsShadow, CultureInfo.CurrentCulture)) |
                (Convert.ToInt32(AppletItemState.State_IsGettable, CultureInfo.CurrentCulture)))) != 0))
            {
                GetStateInfo();
            }
            return ViewResult.E_OK;
        }

        /****
        ' DESCRIPTION:
        '       Called by DTM_500 after Show. Stores the handle of this View.
        ' PARAMETERS:
        '       Name                Type                    Dir             Description
        '       lViewHandle         Integer                 [in]            Handle of this View returned to DTM_500 by LD::RegisterView
        '       clsAppletItemRef    AppletItemManager       [in]            Reference to DTM_500 AMAN
        ' RETURN VALUES:
        '       Type   ViewResult::     Standard return value.
        ****/ 
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only the view handle is stored. The passed manager reference is ignored, and
            // objAppletRef remains the one from SetSequenceRef.
            intViewHdl = lViewHandle;
            return ViewResult.E_OK;
        }

        /****
        ' DESCRIPTION:
        '       Show is called, when the view is made visible by the environment.
        ' PARAMETERS:
        '       None
        ' RETURN VALUES:
        '       Type   ViewResult  Standard return value.
        ****/ 
        ViewResult IView.Show()
        {
            // Like Hide, showing needs no action from a record view.
            return ViewResult.E_OK;
        }
        #endregion
    }
}
