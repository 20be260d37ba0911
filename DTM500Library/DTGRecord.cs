using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Wraps one record looked up by Identifier. The handle fields are kept here for the service
    /// items that report or set the record's state, response code and action.
    /// </summary>
    public class DTGRecord
    {
        #region Class Definition
        /// <summary>
        /// DTGRecord
        /// This class holds the set of APIs to read and write a record.
        /// to read a record, a read request has to be written. 
        /// wait for read ready. once ready read the svitem bound to the
        /// handle.
        /// to write a record, write the data to the svitem and trigger the
        /// assosiated write request.
        /// </summary>
        
        #region Events

        /// <summary>
        /// RecordStateChanged
        /// This event will be triggered when the &&Record_State&&
        /// Changes
        /// </summary>
        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        /// <summary>
        /// RecordResponseCodeChanged
        /// This event will be triggered when the record response code is changed.
        /// </summary>
        public event EventHandler<RecordResponseEventArgs> RecordResponseCodeChanged;

        #endregion

        #region private members

        IAppletItemManager appItemManager;
        DTGSVItems svItems;
        int handle = 0;
        int handleResponseCode = 0;
        int handleState = 0;
        int handleControl = 0;
        string identifier = string.Empty;
        bool isRegistered = false;
        int dataLength = 0;
        int[] readRequest;
        int[] writeRequest1;
        int[] writeRequest2;
        List<RecordStructureField> fields;

        #endregion

        #region constructors

        /// <summary>
        /// PUBLIC: DTGRecord
        /// constructor to initialize the object DTGRecord
        /// </summary>
        /// <param name="svItems">svitems object to get the svitem information</param>
        public DTGRecord(DTGSVItems svItems)
        {
            // A null svItems leaves svItems and appItemManager unset. LoadRecord,
            // FetchRecordState, GetRecordResponseCode and DoAction all dereference one of them, so
            // they need a non-null argument here.
            if (svItems != null)
            {
                this.svItems = svItems;
                this.appItemManager = svItems.AppletItemManager;
            }
        }

        #endregion

        #region internal functions

        internal GeneralCodes LoadRecord()
        {
            int entryHandle = 0;
            IDDManager ddManager = appItemManager.DDManagInst;

            // The lookup uses the current Identifier under the "RECORD" category, so Identifier
            // must be set before LoadRecord is called. On failure nothing in this object is
            // changed and the error code is returned.
            GeneralCodes ec = ddManager.GetEntryHandleByName(
                                "RECORD",
                                this.Identifier,
                                out entryHandle);

            if (ec != GeneralCodes.s_ok)
                return ec;

            // The handle is stored before the static data is read, so it keeps the new value even
            // if GetStaticRecordData then fails.
            this.handle = entryHandle;

            // The out arguments overwrite identifier, dataLength, the request arrays and fields
            // with what the static record data returns. Identifier may therefore change after
            // loading.
            return ddManager.GetStaticRecordData(
                                this.handle,
                                out identifier,
                                out dataLength,
                                out readRequest,
                                out writeRequest1,
                                out writeRequest2,
                                out fields);
        }

        #endregion
        #region exposed properties

        /// <summary>
        /// property Handle
        /// gets or sets the handle of the record
        /// </summary>
        public int Handle
        {
            get
            {
                return this.handle;
            }
            set
            {
                this.handle = value;
            }
        }

        /// <summary>
        /// property HandleResponseCode
        /// gets or sets the handle of the record response code
        /// </summary>
        public int HandleResponseCode
        {
            get
            {
                return this.handleResponseCode;
            }
            set
            {
                this.handleResponseCode = value;
            }
        }

        /// <summary>
        /// property HandleState
        /// gets or sets the handle of the record state
        /// </summary>
        public int HandleState
        {
            get
            {
                return this.handleState;
            }
            set
            {
                this.handleState = value;
            }
        }

        /// <summary>
        /// property HandleControl
        /// gets or sets the handle of the record control
        /// </summary>
        public int HandleControl
        {
            get
            {
                return this.handleControl;
            }
            set
            {
                this.handleControl = value;
            }
        }
        
        /// <summary>
        /// property Identifer
        /// gets or sets the identifier of the record
        /// </summary>
        public string Identifier
        {
            get
            {
                return this.identifier;
            }
            set
            {
                this.identifier = value;
            }
        }

        /// <summary>
        /// property IsRegistered
        /// gets or sets whether the record is registered
        /// </summary>
        public bool IsRegistered
        {
            get
            {
                return this.isRegistered;
            }
            set
            {
                this.isRegistered = value;
            }
        }

        /// <summary>
        /// property DataLength
        /// gets or sets the Data Length of the record
        /// </summary>
        public int DataLength
        {
            get
            {
                return this.dataLength;
            }
            set
            {
                this.dataLength = value;
            }
        }

        /// <summary>
        /// property ReadRequest
        /// gets or sets the read request of the record
        /// </summary>
        public int[] ReadRequest
        {
            get
            {
                return this.readRequest;
            }
            set
            {
                this.readRequest = value;
            }
        }

        /// <summary>
        /// property WriteRequest1
        /// gets or sets the first write request of the record
        /// </summary>
        public int[] WriteRequest1
        {
            get
            {
                return this.writeRequest1;
            }
            set
            {
                this.writeRequest1 = value;
            }
        }

        /// <summary>
        /// property WriteRequest2
        /// gets or sets the second write request of the record
        /// </summary>
        public int[] WriteRequest2
        {
            get
            {
                return this.writeRequest2;
            }
            set
            {
                this.writeRequest2 = value;
            }
        }

        /// <summary>
        /// property Fields
        /// gets or sets the structure fields of the record
        /// </summary>
        public List<RecordStructureField> Fields
        {
            get
            {
                return this.fields;
            }
            set 
            {
                this.fields = value;
            }
        }


        #endregion

        #region public methods

        /// <summary>
        /// RaiseEvent
        /// Raises event when a svitem referenced by the DTGRecord is changed
        /// </summary>
        /// <param name="svItemName">svitem name which is changed</param>
        /// <param name="value">new value of the svitem</param>
        /// <param name="stateInfo">state information passed on with the changed event</param>
        /// <param name="shadow">shadow flag passed on with the changed event</param>
        public void RaiseEvent(string svItemName, object value, int stateInfo, bool shadow)
        {
            Trace.WriteLine(string.Concat("Queue State: Inside RaiseEvent svItemName,value,stateinfo,shadow are",
                                           svItemName, "\t", (value == null ? string.Empty : value.ToString()), "\t", stateInfo.ToString(), "\t", shadow.ToString()));
            // An empty name or a null value raises no event. The trace above still runs and logs a
            // null value as an empty string.
            if (string.IsNullOrEmpty(svItemName))
                return;
            if (value == null)
                return;

            // Names are matched by prefix, with the record identifier following it. A
            // "&&Record_Response_Control&&" name does not start with "&&Record_Response&&", so
            // writes through DoAction never raise the response event. An item with no subscribed
            // handler is dropped silently.
            if (svItemName.StartsWith("&&Record_State&&") && RecordStateChanged != null)
            {
                Trace.WriteLine("Queue State:call RecordStateChanged" + stateInfo.ToString() + "\t" + shadow.ToString());
                // The value goes through double, parsed with the current culture when it is a
                // string, before the cast to the enum. A fractional value is truncated, so 2.7
                // becomes state 2.
                this.RecordStateChanged(this, new RecordStateEventArgs(
                                (RecordState)Convert.ToDouble(value, CultureInfo.CurrentCulture), stateInfo, shadow));
            }
            else if (svItemName.StartsWith("&&Record_Response&&") && RecordResponseCodeChanged != null)
            {
                Trace.WriteLine("Queue State:call RecordResponseCodeChanged" + stateInfo.ToString() + "\t" + shadow.ToString());
                int[] resCode = new int[value.ToString().Length];
                // The value must already be an int[], otherwise the cast throws
                // InvalidCastException. The same array reference is handed to the event arguments.
                resCode = (int[])value;
                this.RecordResponseCodeChanged(this, new RecordResponseEventArgs(resCode, stateInfo, shadow));
            }
        }

        /// <summary>
        /// FetchRecordState
        /// Invokes GetValue call to fetch the record state
        /// </summary>
        public RecordState FetchRecordState()
        {
            double result = 0.0;
            GeneralCodes ec = appItemManager.fncGetUIntValue(this.handleState, ref result);

            // A failed read is reported as RecordState.None, so callers cannot tell a failure
            // apart from a record whose state really is None.
            if (ec != GeneralCodes.s_ok)
                return RecordState.None;
            
            return (RecordState)result;
        }

        /// <summary>
        /// GetRecordResponseCode
        /// Invokes GetValue call to fetch the record response code
        /// </summary>
        public int[] GetRecordResponseCode()
        {
            int[] result = null;
            GeneralCodes ec = appItemManager.fncGetOctetsValue(this.handleResponseCode, ref result);

            // Null means the read failed. A successful read returns whatever array the item
            // manager filled in.
            if (ec != GeneralCodes.s_ok)
                return null;

            return result;
        }

        /// <summary>
        /// DoAction
        /// Invokes set value call to set an action for the &&Record_State&&
        /// </summary>
        public GeneralCodes DoAction(RecordState action)
        {
            Trace.WriteLine("Queue State:Inside DoAction "  + action.ToString());
            GeneralCodes genCode = GeneralCodes.e_fail;
            // The control item is named by the fixed prefix plus this record's identifier. If it
            // is not yet known, it is registered on demand as an ASCII RECORD item, and a failed
            // registration returns e_fail.
            string svItemName = "&&Record_Response_Control&&" + this.identifier;
            DTGSVItem svItem = this.svItems.GetItemByName(svItemName);
            if (svItem == null)
            {
                Trace.WriteLine("Queue State:item is null");
                if((svItem=this.svItems.Register(DataTypeId.eASCII, "&&Record_Response_Control&&" + this.identifier,
                                                                false, 0, 0, DTGSVItemType.RECORD))==null)
                    return GeneralCodes.e_fail;
            }

            Trace.WriteLine("Queue State:item name is " + svItem.ToString());
            // handleControl is refreshed from the item on every call, so a value set through
            // HandleControl is replaced here.
            this.handleControl = svItem.ItemHandle;
            Trace.WriteLine("Queue State:assign item handle" + handleControl.ToString());
            // The action is written as its numeric enum value through the unsigned-integer setter.
            genCode = appItemManager.fncPutUIntValue(handleControl, Convert.ToDouble(action));

            if(genCode != GeneralCodes.s_ok)
                Trace.WriteLine("Queue State:Failed to set the record state");
            Trace.WriteLine("Queue State:retuns s_ok");
            return genCode;
        }
        #endregion
        #endregion
    }
}
