using System;
using System.Collections.Generic;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Runtime.InteropServices;


namespace DRAVEVIO.DTM500.Library
{
    #region EventArgs
    /// <summary>
    /// Contains information about a particular State changed in a Record.
    /// Information includes the DTGRecord, which raises the event,
    /// and the State.
    /// </summary>
    public class RecordStateEventArgs : EventArgs
    {
        private RecordState                 objState;
        private Boolean                     blnShadow;
        private int                         intStateInfo;

        /// <summary>
        /// Read-only property containing the state of the event.
        /// </summary>
        public RecordState					State
        {
            get
            {
                 return objState; 
            }
        }

        /// <summary>
        /// Extra state detail passed through unchanged from the raiser of the event.
        /// </summary>
        public int StateInfo
        {
            get
            {
                return intStateInfo;
            }
        }

        /// <summary>
        /// Unlike the other event arguments, Shadow is writable here, so a handler can change it
        /// after the event is raised.
        /// </summary>
        public Boolean Shadow
        {
            get
            {
                return blnShadow;
            }
            set
            {
                blnShadow = value;
            }
        }

        public RecordStateEventArgs(RecordState state, int stateInfo, Boolean shadow)
        {
            this.objState       = state;
            this.intStateInfo   = stateInfo;
            this.blnShadow      = shadow;
        }
    }

    /// <summary>
    /// Contains information about a particular Response code in a Record.
    /// Including response code chages of Retry records.
    /// Information includes the DTGRecord, which raises the event,
    /// and the Codes.
    /// </summary>
    public class RecordResponseEventArgs : EventArgs
    {
        private int[]         intarrCodes;
        private int          intStateInfo;
        private Boolean       blnShadow; 

        /// <summary>
        /// The codes array is stored as given, not copied, so changes the caller makes later show
        /// through Codes.
        /// </summary>
        public RecordResponseEventArgs(int[] codes, int stateInfo, Boolean shadow)
        {
            this.intarrCodes    = codes;
            this.intStateInfo   = stateInfo;
            this.blnShadow      = shadow;
        }

        public int[] Codes
        {
            get
            {
                return intarrCodes;
            }
        }

        public int StateInfo
        {
            get
            {
                return intStateInfo;
            }
        }

        public Boolean Shadow
        {
            get
            {
                return blnShadow;
            }
        }
    }

    #endregion
    /// <summary>
    /// This class is a Utility class which performs all Registering and Unregistering operations on record
    /// </summary>
    public class DTGRecordManager
    {
        /// <summary>
        /// Kept in step with objDict: every record added to or removed from one is added to or
        /// removed from the other.
        /// </summary>
        List<DTGRecord> records = new List<DTGRecord>();
        Dictionary<string, DTGRecord> objDict = new Dictionary<string, DTGRecord>();
        private DTGSVItems svItems;
        private IDDManager ddManager;
        /// <summary>
        /// Set only after RegisterAllRecords completes without error, and cleared by
        /// UnRegisterAllRecords.
        /// </summary>
        bool isRegistered = false;
        
        /// <summary>
        /// Constructor of class <B>DTGRecordManager</B>
        /// </summary>
        /// <remarks>Gets dependent objects of <see cref="DTGRecordManager"/> objects</remarks>
        public DTGRecordManager(DTGSVItems dtgSVItems)
        {
            svItems = dtgSVItems;
            // Reads AppletItemManager without a null check, so dtgSVItems must not be null here.
            ddManager = svItems.AppletItemManager.DDManagInst;
        }

        /// <summary>
        /// Registers all the records available on the ddl file which can be accessed from the driver
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private recordManger As DTGRecordManager
        /// 
        /// Private Function StartRegister() As DTGSVItemManager.ViewResult
        ///     recordManger = New DTGRecordManager(dtgSVItemManager)
        ///     Return recordManger.RegisterAllRecords()
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// DTGRecordManager recordManger;
        /// 
        /// private ViewResult StartRegister()
	    /// {
		///     recordManger = new DTGRecordManager(dtgSVItemManager);
		///     return recordManger.RegisterAllRecords();
	    /// }
        ///</example>
        /// <returns><B>ViewResult :</B>View_OK if record is registered , View_OTHER_ERR if already registered</returns>
        public ViewResult RegisterAllRecords()
        {

            // A second call after a full successful pass does nothing and reports success.
            if (this.isRegistered)
            {
                return ViewResult.View_OK;
            }

            int iCount = 0;
            int iHandle = 0;
            // The result codes of these lookups are not checked; if they fail, iCount keeps its
            // initial zero and the method returns early.
            ddManager.NumberOfEntries("RECORD", out iCount);
            ddManager.GetFirstEntryHandle("RECORD", out iHandle);
            if (iCount == 0)
            {
                return ViewResult.View_OK;
            }
            string strntryName;
            // Entry handles are taken as consecutive: the first handle, then each next one plus
            // one. With a count of 3 and a first handle of 40, the names are read from handles 40,
            // 41 and 42.
            while (iCount-- > 0)
            {
                strntryName = string.Empty;
                ddManager.GetEntryName(iHandle++, out strntryName);
                // Stops at the first record that fails to load. Records registered before it stay
                // registered, and isRegistered stays false, so a later call walks the whole list
                // again.
                if (RegisterRecord(strntryName) == null)
                    return ViewResult.View_OTHER_ERR;
            }
            this.isRegistered = true;
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Registers record for the record identifier passed.
        /// Caller can pass the record identifer from the <see cref="DTGRecord"/> - identifier property.
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Function RegisterRecord() As DTGSVItemManager.ViewResult
        ///     recordManger = New DTGRecordManager(dtgSVItemManager)
        ///     Dim resultText As New StringBuilder()
        ///     resultText.Append(if(recordManger.RegisterRecord("HART_CMD_3_One").IsRegistered, "Registered/n", "Not Registered/n"))
        ///     resultText.Append(if(recordManger.RegisterRecord("HART_CMD_3_One").IsRegistered, "Registered/n", "Not Registered/n"))
        ///     resultText.Append(if(recordManger.RegisterRecord("HART_CMD_3_One").IsRegistered, "Registered/n", "Not Registered/n"))
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartRegister()
        /// {
		///     recordManger = new DTGRecordManager(dtgSVItemManager);
		///     this.tbResults.Text = recordManger.RegisterRecord("HART_CMD_3_TWO").IsRegistered ? "Registered/n" : "Not Registered/n";
		///     this.tbResults.Text += recordManger.RegisterRecord("HART_CMD_3_TWO").IsRegistered ? "Registered/n" : "Not Registered/n";
        ///     this.tbResults.Text += recordManger.RegisterRecord("HART_CMD_3_TWO").IsRegistered ? "Registered/n" : "Not Registered/n";
	    /// }
        ///</example>
        /// <returns>
        /// <para><I>ViewResult :</I> If already registered returns View_OK </para>
        /// <para><I>DTGRecord:</I> Register and returns the record handle in DTGRecord structure</para> 
        /// </returns>
        public DTGRecord RegisterRecord(string recordIdentifier)
        {
            // Only records already held in objDict are found; an unregistered record is never in
            // the dictionary, so rec is null here on every new registration.
            DTGRecord rec = GetRecordByIdentifier(recordIdentifier);
            if (rec != null)
            {
                if (rec.IsRegistered)
                {
                    return rec;
                }
            }

            if (rec == null)
                rec = new DTGRecord(svItems);
 
            //Patch initially to support the HART_CMD_147W_one
            if (objDict.Count == 0 && recordIdentifier.Equals("HART_CMD_147W_one", StringComparison.InvariantCulture))
            {
                recordIdentifier = "HART_CMD_147W_One";
            }

            rec.Identifier = recordIdentifier;
            // A record that fails to load is neither stored nor registered, and the caller gets
            // null.
            if (rec.LoadRecord() != GeneralCodes.S_OK)
                return null;

            DTGSVItem register = null;
            // If either item fails to register, the record is returned without being added or
            // marked registered. Callers that only check for null will treat it as success; they
            // need to check IsRegistered.
            if ((register = svItems.Register(DataTypeId.ENUMERATED, "&&Record_State&&" + recordIdentifier, false, 0, 0, DTGSVItemType.RECORD)) == null)
                return rec;
            // Handles are saved before the record goes into the lists, so a stored record always
            // has both handles.
            rec.HandleState = register.ItemHandle;
            if ((register = svItems.Register(DataTypeId.INT, "&&Record_Response&&" + recordIdentifier, false, 0, 0, DTGSVItemType.RECORD)) == null)
                return rec;
            rec.HandleResponseCode = register.ItemHandle;

            records.Add(rec);
            // Dictionary.Add throws on a duplicate key. It cannot happen for names looked up
            // first, but it can for two names that differ only by the rewrite above.
            objDict.Add(recordIdentifier, rec);
            rec.IsRegistered = true;
            return rec;
        }

        /// <summary>
        /// Fetches all the registerd records
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Function StartRegister() As DTGSVItemManager.ViewResult
        ///     recordManger = New DTGRecordManager(dtgSVItemManager)
        ///     Dim recordList As List(Of DTGRecord) = recordManger.FetchAllRegisteredRecords()
        ///     For Each rec As DTGRecord In recordList
        ///         Console.WriteLine( rec.Handle);
        ///     Next
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartRegister()
        /// {
        ///     recordManger = new DTGRecordManager(dtgSVItemManager);
        ///     List<DTGRecord> recordList = recordManger.FetchAllRegisteredRecords();
        ///     foreach (DTGRecord rec in recordList)
        ///     {
        ///         Console.Write(  rec.Handle );
        ///     }
	    /// }
        ///</example>
        ///
        /// <returns><B>List[DTGRecord] :</B>Returns all registered records as List. </returns>
        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            // Returns the live internal list, not a copy, so changes by the caller affect this
            // manager.
            return records;
        }

        /// <summary>
        /// Unregisters all the registered records 
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Function StartUnRegister() As DTGSVItemManager.ViewResult
        ///     Return recordManger.UnRegisterAllRecords()
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartUnRegister()
	    /// {
	    ///     return recordManger.UnRegisterAllRecords();
	    /// }
        ///</example>
        /// <returns>
        /// <para><I>ViewResult :</I> <B>View_OK</B> if record is UnRegistered else ViewResult.View_OTHER_ERR</para>
        /// </returns>
        public ViewResult UnRegisterAllRecords()
        {
            // If RegisterAllRecords never completed, records registered one at a time through
            // RegisterRecord are left in place.
            if (!isRegistered)
                return ViewResult.View_OK;

            if (records.Count == 0)
                return ViewResult.View_OK;

            // Iterates over a copy because UnRegisterRecord removes entries from records during
            // the loop.
            foreach (DTGRecord record in records.ToArray())
            {
                if (UnRegisterRecord(record.Identifier) != ViewResult.View_OK)
                    return ViewResult.View_OTHER_ERR;
            }
            isRegistered = false;
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Unregisters a particular record identified by its identifier
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Function StartUnRegister() As DTGSVItemManager.ViewResult
        ///     Return recordManger.UnRegisterRecord("HART_CMD_3_One")
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartUnRegister()
	    /// {
        ///     return recordManger.UnRegisterRecord("HART_CMD_3_One");
	    /// }
        ///</example>
        /// <returns>
        /// <para><I>ViewResult :</I> <B>View_OK</B> if record is UnRegistered else ViewResult.View_OTHER_ERR</para>
        /// </returns>
        public ViewResult UnRegisterRecord(string recordIdentifier)
        {
            DTGRecord rec = GetRecordByIdentifier(recordIdentifier);
            // Unknown or already unregistered identifiers count as success, so repeated calls do
            // no harm.
            if (rec == null || rec.IsRegistered == false)
                return ViewResult.View_OK;
            DTGSVItem svItem;

            svItem = svItems.GetItemByName("&&Record_State&&" + recordIdentifier);
            if (svItem != null) svItems.UnRegister(svItem);

            svItem = svItems.GetItemByName("&&Record_Response&&" + recordIdentifier);
            if (svItem != null) svItems.UnRegister(svItem);

            // The control item is removed too if one exists, even though RegisterRecord never
            // creates it.
            svItem = svItems.GetItemByName("&&Record_Response_Control&&" + recordIdentifier);
            if (svItem != null) svItems.UnRegister(svItem);

            records.Remove(rec);
            objDict.Remove(recordIdentifier);
            rec.IsRegistered = false;
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Accepts either a bare identifier or a full item name carrying one of the three record
        /// prefixes. Throws on a null argument.
        /// </summary>
        public DTGRecord GetRecordByIdentifier(string recordItem)
        {
            // Replace removes every occurrence of the prefix, not just the leading one.
            if (recordItem.StartsWith("&&Record_Response_Control&&"))
                recordItem = recordItem.Replace("&&Record_Response_Control&&", string.Empty);

            if (recordItem.StartsWith("&&Record_Response&&"))
                recordItem = recordItem.Replace("&&Record_Response&&", string.Empty);

            if (recordItem.StartsWith("&&Record_State&&"))
                recordItem = recordItem.Replace("&&Record_State&&", string.Empty);

            if (objDict.ContainsKey(recordItem))
                return objDict[recordItem];
            return null;
        }
    }
}
