namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Class to take of all the SVD  Items .
    /// </summary>
    public class DTGSVItems : IDisposable
    {
        #region MemberVariables

        /// <summary> Datatype of the data/// </summary>
        private const string DATATYPE = "DataType";

        /// <summary>/// Length of the Data///  /// </summary>
        private const string DATALENGTH = "LTypeData";

        /// <summary> Format of the Data/// </summary>
        private const string DATAFORMAT = "FormatData";

        /// <summary> Parameter FormatId/// </summary>
        private const string FORMATID = "FormatId";

        /// <summary> View Handle/// </summary>
        private int intViewHandle;

        /// <summary> Object for IAppletItemManager/// </summary>
        private IAppletItemManager appletItemManager;

        /// <summary> Object for Dialog/// </summary>
        private IDlg objDlg;

        /// <summary> Object for DDManagInst /// </summary>
        private IDDManager objDDM;

        /// <summary>
        /// Name of the Component /// </summary>
        private string strComponentName = "SVItems";

        /// <summary> List of items /// </summary>
        private List<DTGSVItem> svItems = new List<DTGSVItem>();

        /// <summary> Collection of DTGSV items/// </summary>
        private Dictionary<int, DTGSVItem> svItemsIntKey = new Dictionary<int, DTGSVItem>();

        /// <summary> Collection of Items as svItemsStringKeyValue/// </summary>
        private Dictionary<string, DTGSVItem> svItemsStringKeyValue = new Dictionary<string, DTGSVItem>();

        /// <summary> Collection of Items as svItemsStringKeyShadow /// </summary>
        private Dictionary<string, DTGSVItem> svItemsStringKeyShadow = new Dictionary<string, DTGSVItem>();
        #endregion

        /// <summary>
        /// To Initialze the DTGSVItems class
        /// </summary>
        /// <param name="appItemManager">IAppletItemManager</param>
        /// <param name="viewHandle">int viewhandle</param>
        public DTGSVItems(IAppletItemManager appItemManager, int viewHandle)
        {
            // The data server manager is taken from the applet item manager once, here. A null
            // appItemManager therefore fails at construction with NullReferenceException.
            // Enumeration, menu and data type requests keep using this cached reference even after
            // Dispose clears appletItemManager.
            this.appletItemManager = appItemManager;
            this.intViewHandle = viewHandle;
            this.objDDM = this.appletItemManager.DDManagInst;
        }

        #region Properties
        /// <summary>
        /// Provides access to the applet item manager
        /// </summary>
        public IAppletItemManager AppletItemManager
        {
            get { return this.appletItemManager; }
        }

        /// <summary>
        /// Provides the list of all the service data objects
        /// </summary>
        public List<DTGSVItem> Items
        {
            // This returns the live list, not a copy. Adding or removing entries through it
            // bypasses the handle and name lookups and the server unregistration that UnRegister
            // performs.
            get { return this.svItems; }
        }

        /// <summary>
        ///  Provides the view handle
        /// </summary>
        public int ViewHandle
        {
            get { return this.intViewHandle; }
        }
        #endregion

        /// <summary>
        ///  Registers an item
        /// </summary>
        /// <param name="dataType">The data type of the item</param>
        /// <param name="itemName">The item name</param>
        /// <param name="shadow">Determines if it is a shadow</param>
        /// <param name="itemType">The type of item, string, int, bool, double, object etc..</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            // These three private names are always registered as STRING, whatever data type the
            // caller passes, so the typed string getters and PutItemValue treat them as text. This
            // check ignores case, but the dictionary lookups used later are case-sensitive. A name
            // such as "&&PRIVATE_PM&&TAGNAME" is therefore forced to STRING but stored under its
            // own spelling.
            if (itemName.Equals("&&private_PM&&TagName", StringComparison.InvariantCultureIgnoreCase) ||
                itemName.Equals("&&private_PM&&LongTagName", StringComparison.InvariantCultureIgnoreCase) ||
                itemName.Equals("&&private_PM&&MessageName", StringComparison.InvariantCultureIgnoreCase))
            {
                dataType = DataTypeId.STRING;
            }

            // An item already registered under the same name and shadow flag is returned as it is.
            // No second server registration happens, and the data type and item type passed in are
            // ignored in favour of the stored ones.
            DTGSVItem item = this.GetItemByName(itemName, shadow);
            if (item != null)
            {
                return item;
            }

            int itemHandle = 0;
            // Group handle 0 and update interval 0 are sent here. The overloads that take these
            // parameters send the caller's values instead.
            GeneralCodes iCode = this.appletItemManager.fncRegisterViewAtAppletItem(itemName, shadow, this.intViewHandle, ref itemHandle, 0, 0);
            // On any code other than Success nothing is recorded locally and null is returned, so
            // callers must check for null before using the item.
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + itemName);
                return null;
            }

            // Success is logged through LogError with Severity.Success. The severity, not the
            // method name, marks the outcome.
            DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + itemName);
            item = new DTGSVItem(itemName, shadow);
            item.ItemHandle = itemHandle;
            item.DataType = dataType;
            item.ItemType = itemType;

            // The item joins Items before the handle check, so FetchRegisterItemCount counts it
            // even when it cannot be reached by handle or name.
            this.svItems.Add(item);

            // A handle that is already mapped keeps its earlier item. The new item is then only in
            // Items and is not returned by GetItemByHandle or GetItemByName.
            if (!this.svItemsIntKey.ContainsKey(itemHandle))
            {
                this.svItemsIntKey.Add(itemHandle, item);
                // Value and shadow entries live in separate dictionaries. The same name can be
                // registered once as a value and once as a shadow, each with its own handle.
                if (item.Shadow)
                {
                    if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Add(item.ItemName, item);
                    }
                }
                else
                {
                    if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Add(item.ItemName, item);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Registers an item
        /// </summary>
        /// <param name="dataType">The data type</param>
        /// <param name="itemName">The item name</param>
        /// <param name="shadow">Determines if a shadow</param>
        /// <param name="itemType">The type of item, string, int, bool, double, object etc..</param>
        /// <param name="enmCommunicationPriority">The communication priority</param>
        /// <returns></returns>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType, CommunicationPriority enmCommunicationPriority)
        {
            // Unlike the first overload, no private name is forced to STRING here. The caller's
            // data type is stored as given.
            DTGSVItem item = this.GetItemByName(itemName, shadow);
            if (item != null)
            {
                return item;
            }

            int itemHandle = 0;
            // The priority is sent to the server and stored on the item in PriorityType. The group
            // handle and update interval are sent as 0.
            GeneralCodes iCode = this.appletItemManager.fncRegisterViewAtAppletItemWithPriority(
                itemName,
                shadow,
                this.intViewHandle,
                ref itemHandle,
                0,
                0,
                enmCommunicationPriority);
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + itemName);
                return null;
            }

            DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + itemName);
            item = new DTGSVItem(itemName, shadow);
            item.ItemHandle = itemHandle;
            item.DataType = dataType;
            item.ItemType = itemType;
            item.PriorityType = enmCommunicationPriority;

            this.svItems.Add(item);

            if (!this.svItemsIntKey.ContainsKey(itemHandle))
            {
                this.svItemsIntKey.Add(itemHandle, item);
                if (item.Shadow)
                {
                    if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Add(item.ItemName, item);
                    }
                }
                else
                {
                    if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Add(item.ItemName, item);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Registers an item
        /// </summary>
        /// <param name="dataType">The data type</param>
        /// <param name="itemName">The item name</param>
        /// <param name="shadow">Determines if a shadow</param>
        /// <param name="groupHandle">The group handle</param>
        /// <param name="itemType">The type of item, string, int, bool, double, object etc..</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem Register(
            DataTypeId dataType,
            string itemName,
            bool shadow,
            int groupHandle,
            DTGSVItemType itemType)
        {
            // Only the tag-name item is forced to STRING in this overload. The long tag name and
            // message name keep the data type the caller passes.
            if (itemName.Equals("&&private_PM&&TagName", StringComparison.InvariantCultureIgnoreCase))
            {
                dataType = DataTypeId.STRING;
            }

            DTGSVItem item = this.GetItemByName(itemName, shadow);
            if (item != null)
            {
                return item;
            }

            int itemHandle = 0;
            // The caller's group handle is sent to the server and stored on the item in
            // GroupHandle. The update interval is sent as 0.
            GeneralCodes iCode = this.appletItemManager.fncRegisterViewAtAppletItem(
                itemName,
                shadow,
                this.intViewHandle,
                ref itemHandle,
                groupHandle,
                0);
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + itemName);
                return null;
            }

            DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + itemName);
            item = new DTGSVItem(itemName, shadow);
            item.ItemHandle = itemHandle;
            item.DataType = dataType;
            item.GroupHandle = groupHandle;
            item.ItemType = itemType;

            this.svItems.Add(item);

            if (!this.svItemsIntKey.ContainsKey(itemHandle))
            {
                this.svItemsIntKey.Add(itemHandle, item);
                if (item.Shadow)
                {
                    if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Add(item.ItemName, item);
                    }
                }
                else
                {
                    if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Add(item.ItemName, item);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Registers an item
        /// </summary>
        /// <param name="dataType">The data type</param>
        /// <param name="itemName">The item name</param>
        /// <param name="shadow">Determines if a shadow</param>
        /// <param name="groupHandle">The group handle</param>
        /// <param name="updateInterval">The update interval in ms</param>
        /// <param name="itemType">The type of item, string, int, bool, double, object etc..</param>
        /// <returns>The DTGSVItem</returns>
        public DTGSVItem Register(
            DataTypeId dataType,
            string itemName,
            bool shadow,
            int groupHandle,
            short updateInterval,
            DTGSVItemType itemType)
        {
            // No private name is forced to STRING here. An existing entry with the same name and
            // shadow flag is returned unchanged.
            DTGSVItem item = this.GetItemByName(itemName, shadow);
            if (item != null)
            {
                return item;
            }

            int itemHandle = 0;
            // The update interval is only sent to the server. The item's UpdateInterval property
            // is not set here.
            GeneralCodes iCode = this.appletItemManager.fncRegisterViewAtAppletItem(itemName, shadow, this.intViewHandle, ref itemHandle, groupHandle, updateInterval);
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + itemName);
                return null;
            }

            DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + itemName);
            item = new DTGSVItem(itemName, shadow);
            item.ItemHandle = itemHandle;
            item.DataType = dataType;
            item.GroupHandle = groupHandle;
            item.ItemType = itemType;

            this.svItems.Add(item);

            if (!this.svItemsIntKey.ContainsKey(itemHandle))
            {
                this.svItemsIntKey.Add(itemHandle, item);
                if (item.Shadow)
                {
                    if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Add(item.ItemName, item);
                    }
                }
                else
                {
                    if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Add(item.ItemName, item);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Registers an item
        /// </summary>
        /// <param name="dataType">The data type</param>
        /// <param name="itemName">The item name</param>
        /// <param name="shadow">Determines if a shadow</param>
        /// <param name="groupHandle">The group handle</param>
        /// <param name="itemType">The type of item, string, int, bool, double, object etc..</param>
        /// <param name="enmCommunicationPriority">The communication priority</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem Register(
            DataTypeId dataType,
            string itemName,
            bool shadow,
            int groupHandle,
            DTGSVItemType itemType,
            CommunicationPriority enmCommunicationPriority)
        {
            // This works like the group overload but registers with a priority, which is stored on
            // the item. The update interval is sent as 0.
            DTGSVItem item = this.GetItemByName(itemName, shadow);
            if (item != null)
            {
                return item;
            }

            int itemHandle = 0;
            GeneralCodes generalCodes = this.appletItemManager.fncRegisterViewAtAppletItemWithPriority(
                itemName,
                shadow,
                this.intViewHandle,
                ref itemHandle,
                groupHandle,
                0,
                enmCommunicationPriority);
            if (generalCodes != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + itemName);
                return null;
            }

            DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + itemName);
            item = new DTGSVItem(itemName, shadow);
            item.ItemHandle = itemHandle;
            item.DataType = dataType;
            item.GroupHandle = groupHandle;
            item.ItemType = itemType;
            item.PriorityType = enmCommunicationPriority;

            this.svItems.Add(item);

            if (!this.svItemsIntKey.ContainsKey(itemHandle))
            {
                this.svItemsIntKey.Add(itemHandle, item);
                if (item.Shadow)
                {
                    if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Add(item.ItemName, item);
                    }
                }
                else
                {
                    if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Add(item.ItemName, item);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Registers an item
        /// </summary>
        /// <param name="dataType">The data type</param>
        /// <param name="itemName">The item name</param>
        /// <param name="shadow">Determines if a shadow</param>
        /// <param name="groupHandle">The group handle</param>
        /// <param name="updateInterval">The update interval</param>
        /// <param name="itemType">The type of item, string, int, bool, double, object etc..</param>
        /// <param name="enmCommunicationPriority">The communication priority</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem Register(
            DataTypeId dataType, 
            string itemName, 
            bool shadow, 
            int groupHandle, 
            short updateInterval, 
            DTGSVItemType itemType,
            CommunicationPriority enmCommunicationPriority)
        {
            // The group handle, update interval and priority all go to the server. Only the group
            // handle and priority are stored on the item, and no private name is forced to STRING.
            DTGSVItem item = this.GetItemByName(itemName, shadow);
            if (item != null)
            {
                return item;
            }

            int itemHandle = 0;
            GeneralCodes iCode =
                this.appletItemManager.fncRegisterViewAtAppletItemWithPriority(
                itemName,
                shadow,
                this.intViewHandle,
                ref itemHandle,
                groupHandle,
                updateInterval,
                enmCommunicationPriority);
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + itemName);
                return null;
            }

            DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + itemName);
            item = new DTGSVItem(itemName, shadow);
            item.ItemHandle = itemHandle;
            item.DataType = dataType;
            item.GroupHandle = groupHandle;
            item.ItemType = itemType;
            item.PriorityType = enmCommunicationPriority;

            this.svItems.Add(item);

            if (!this.svItemsIntKey.ContainsKey(itemHandle))
            {
                this.svItemsIntKey.Add(itemHandle, item);
                if (item.Shadow)
                {
                    if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Add(item.ItemName, item);
                    }
                }
                else
                {
                    if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Add(item.ItemName, item);
                    }
                }
            }

            return item;
        }

        #region "Unregister"
        /// <summary>
        /// Unregisters an item
        /// </summary>
        /// <param name="item">The svd item to unregister</param>
        public void UnRegister(DTGSVItem item)
        {
            // The local lookups are cleared only when the item's handle is mapped. The server
            // unregistration and the removal from Items happen either way, so an item that reached
            // Items without a handle entry is still released on the server.
            if (this.svItemsIntKey.ContainsKey(item.ItemHandle))
            {
                this.svItemsIntKey.Remove(item.ItemHandle);

                if (item.Shadow)
                {
                    if (this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Remove(item.ItemName);
                    }
                }
                else
                {
                    if (this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Remove(item.ItemName);
                    }
                }
            }

            // The unregistration result is not checked. The item leaves Items even if the server
            // call fails.
            this.appletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, item.ItemHandle, item.Shadow);
            // Removing an item that is not in Items does nothing.
            this.svItems.Remove(item);
        }

        /// <summary>
        /// Unregisters the specified item
        /// </summary>
        /// <param name="item">The di item to unregister</param>
        /// <param name="shadow">Determines if this is a shadow</param>
        public void UnRegister(DTGSVItem item, bool shadow)
        {
            // The local lookups are chosen by item.Shadow, while the server call below uses the
            // shadow argument. The two differ when the caller passes a flag that does not match
            // the item.
            if (this.svItemsIntKey.ContainsKey(item.ItemHandle))
            {
                this.svItemsIntKey.Remove(item.ItemHandle);

                if (item.Shadow)
                {
                    if (this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyShadow.Remove(item.ItemName);
                    }
                }
                else
                {
                    if (this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                    {
                        this.svItemsStringKeyValue.Remove(item.ItemName);
                    }
                }
            }

            this.appletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, item.ItemHandle, shadow);
            this.svItems.Remove(item);
        }
        #endregion

        /// <summary>
        /// Fetches the count of svd items
        /// </summary>
        /// <returns>int</returns>
        public int FetchRegisterItemCount()
        {
            // This counts every entry in Items, including registered items whose handle was
            // already mapped.
            return this.svItems.Count;
        }

        /// <summary>
        /// Fetches an item by its handle
        /// </summary>
        /// <param name="handle">int</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem GetItemByHandle(int handle)
        {
            // An unknown handle returns null. A missing key never throws here.
            if (this.svItemsIntKey.ContainsKey(handle))
            {
                return this.svItemsIntKey[handle];
            }

            return null;
        }

        /// <summary>
        /// Fetches an item by its name
        /// </summary>
        /// <param name="name"> string</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem GetItemByName(string name)
        {
            // Value entries are searched before shadow entries, so a name registered both ways
            // returns the value entry. All name-based getters, setters and PutItemValue go through
            // this lookup.
            if (this.svItemsStringKeyValue.ContainsKey(name))
            {
                return this.svItemsStringKeyValue[name];
            }

            if (this.svItemsStringKeyShadow.ContainsKey(name))
            {
                return this.svItemsStringKeyShadow[name];
            }

            return null;
        }

        /// <summary>
        /// Fetches an item by its name
        /// </summary>
        /// <param name="name">string</param>
        /// <param name="bShadow">Determines if this is a shadow</param>
        /// <returns>DTGSVItem</returns>
        public DTGSVItem GetItemByName(string name, bool bShadow)
        {
            // Only the dictionary matching bShadow is searched. A name registered only as a shadow
            // returns null when bShadow is false, and the other way round.
            if (bShadow)
            {
                if (this.svItemsStringKeyShadow.ContainsKey(name))
                {
                    return this.svItemsStringKeyShadow[name];
                }
            }
            else
            {
                if (this.svItemsStringKeyValue.ContainsKey(name))
                {
                    return this.svItemsStringKeyValue[name];
                }
            }

            return null;
        }
        #region GetItemCurrentValue
        /// <summary>
        /// Get the current value of the item
        /// </summary>
        /// <param name="name">string</param>
        /// <param name="blnShadow">Determines if this is a shadow</param>
        /// <returns>object</returns>
        public object GetItemCurrentValue(string name, bool blnShadow)
        {
            // The item is looked up without regard to the shadow flag, so the value entry wins.
            // blnShadow then decides which of its values the server returns, which means a value
            // item can be read in shadow form here.
            object objRetObj = null;
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            int intReturnValue;
            bool blnReturnValue;
            double dblReturnValue;
            float fltReturnValue;
            int[] bytArrReturnValue;
            string strReturnValue;
            DTGSVItem objItem = this.GetItemByName(name);
            if (objItem == null)
            {
                return null;
            }

            // Each data type has its own read call and boxed result type. BCD and INTEGER give
            // int, BOOLEAN gives bool, FLOAT gives float and UNSIGNED gives double. HART_DATE,
            // OCTETS and PCA give int[], and STRING gives string. Any other data type, such as
            // OBJECT, gives null.
            switch (objItem.DataType)
            {
                case DataTypeId.BCD:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetBCD(objItem.ItemHandle, ref intReturnValue, blnShadow);
                    // Only OutOfMemory counts as a failure. Any other non-success code still
                    // returns the preset default: 0 for numbers, false, an empty string or a null
                    // array.
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.BOOLEAN:
                    blnReturnValue = false;
                    iCode = this.appletItemManager.fncGetBoolean(objItem.ItemHandle, ref blnReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = blnReturnValue;
                    break;
                case DataTypeId.FLOAT:
                    fltReturnValue = 0;
                    iCode = this.appletItemManager.fncGetFloat(objItem.ItemHandle, ref fltReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = fltReturnValue;
                    break;
                case DataTypeId.HART_DATE:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetHartDate(objItem.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.INTEGER:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetInt(objItem.ItemHandle, ref intReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.OCTETS:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetOctets(objItem.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.PCA:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetPCA(objItem.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.STRING:
                    strReturnValue = string.Empty;
                    iCode = this.appletItemManager.fncGetString(objItem.ItemHandle, ref strReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = strReturnValue;
                    break;
                case DataTypeId.UNSIGNED:
                    dblReturnValue = 0;
                    iCode = this.appletItemManager.fncGetUInt(objItem.ItemHandle, ref dblReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = dblReturnValue;
                    break;
                default:
                    break;
            }

            return objRetObj;
        }

        /// <summary>
        /// Gets the current value of the item
        /// </summary>
        /// <param name="name">string</param>
        /// <returns>object</returns>
        public object GetItemCurrentValue(string name)
        {
            // The read uses the shadow flag of the entry the name lookup found. A name found as a
            // value entry is read as a value, and a name found only as a shadow is read as a
            // shadow.
            object objRetObj = null;
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            int intReturnValue;
            bool blnReturnValue;
            double dblReturnValue;
            float fltReturnValue;
            bool blnShadow;
            int[] bytArrReturnValue;
            string strReturnValue;
            DTGSVItem objItem = this.GetItemByName(name);
            if (objItem == null)
            {
                return null;
            }

            blnShadow = objItem.Shadow;
            switch (objItem.DataType)
            {
                case DataTypeId.BCD:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetBCD(objItem.ItemHandle, ref intReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.BOOLEAN:
                    blnReturnValue = false;
                    iCode = this.appletItemManager.fncGetBoolean(objItem.ItemHandle, ref blnReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = blnReturnValue;
                    break;
                case DataTypeId.FLOAT:
                    fltReturnValue = 0;
                    iCode = this.appletItemManager.fncGetFloat(objItem.ItemHandle, ref fltReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = fltReturnValue;
                    break;
                case DataTypeId.HART_DATE:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetHartDate(objItem.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.INTEGER:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetInt(objItem.ItemHandle, ref intReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.OCTETS:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetOctets(objItem.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.PCA:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetPCA(objItem.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.STRING:
                    strReturnValue = string.Empty;
                    iCode = this.appletItemManager.fncGetString(objItem.ItemHandle, ref strReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = strReturnValue;
                    break;
                case DataTypeId.UNSIGNED:
                    dblReturnValue = 0;
                    iCode = this.appletItemManager.fncGetUInt(objItem.ItemHandle, ref dblReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = dblReturnValue;
                    break;
                default:
                    break;
            }

            return objRetObj;
        }
        #endregion GetItemCurrentValue
        #region GetItemOldValue
        /// <summary>
        /// Gets the old value of an item
        /// </summary>
        /// <param name="name">string</param>
        /// <returns>object</returns>
        public object GetItemOldValue(string name)
        {
            // Old values are read without a shadow flag. The data type mapping and the rule that
            // only OutOfMemory counts as failure are the same as in GetItemCurrentValue, and
            // unlisted types give null.
            object objRetObj = null;
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            int intReturnValue;
            bool blnReturnValue;
            double dblReturnValue;
            float fltReturnValue;
            int[] bytArrReturnValue;
            string strReturnValue;
            DTGSVItem objItem = this.GetItemByName(name);
            if (objItem == null)
            {
                return null;
            }

            switch (objItem.DataType)
            {
                case DataTypeId.BCD:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetBCDOldValue(objItem.ItemHandle, ref intReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.BOOLEAN:
                    blnReturnValue = false;
                    iCode = this.appletItemManager.fncGetBooleanOldValue(objItem.ItemHandle, ref blnReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = blnReturnValue;
                    break;
                case DataTypeId.FLOAT:
                    fltReturnValue = 0;
                    iCode = this.appletItemManager.fncGetFloatOldValue(objItem.ItemHandle, ref fltReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = fltReturnValue;
                    break;
                case DataTypeId.HART_DATE:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetHartDateOldValue(objItem.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.INTEGER:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetIntOldValue(objItem.ItemHandle, ref intReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.OCTETS:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetOctetsOldValue(objItem.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.PCA:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetPCAOldValue(objItem.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.STRING:
                    strReturnValue = string.Empty;
                    iCode = this.appletItemManager.fncGetStringOldValue(objItem.ItemHandle, ref strReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = strReturnValue;
                    break;
                case DataTypeId.UNSIGNED:
                    dblReturnValue = 0;
                    iCode = this.appletItemManager.fncGetUIntOldValue(objItem.ItemHandle, ref dblReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = dblReturnValue;
                    break;
                default:
                    break;
            }

            return objRetObj;
        }
        #endregion GetItemOldValue

        #region GetItemCurrentValues
        /// <summary>
        /// Gets the int value of the svd item
        /// </summary>
        /// <param name="item">The svd item to retrieve</param>
        /// <param name="intReturnValue">The current value of the item as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentIntValue(DTGSVItem item, ref int intReturnValue)
        {
            // A null item and a data type other than INTEGER or BCD both return OutOfMemory
            // without a server call. That code therefore covers bad input as well as a real
            // failure. BCD items are read through the same int call as INTEGER items.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            // OutOfMemory is the preset result and is returned unchanged when the data type does
            // not match.
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncGetInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the unsigned value of an item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="intReturnValue">The current value of the item as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentUIntValue(DTGSVItem item, ref int intReturnValue)
        {
            // Only UNSIGNED items are read here, into an int through GetUInt.
            // GetItemCurrentDoubleValue reads the same items as a double through fncGetUInt.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.GetUInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the unsigned value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="intReturnValue">The current value returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentUIntValue(string sName, ref int intReturnValue)
        {
            // The name lookup prefers the value entry, but the read uses that entry's own shadow
            // flag. An unknown name returns OutOfMemory, not the ItemNotRegistered code that
            // PutItemValue uses.
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.GetUInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the int value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="intReturnValue">The current value of the item returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentIntValue(string sName, ref int intReturnValue)
        {
            // The rules are the same as for the item overload. The shadow flag comes from
            // whichever entry the name lookup found.
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncGetInt(item.ItemHandle, ref intReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current string value of the item
        /// </summary>
        /// <param name="item">THe svd item</param>
        /// <param name="strReturnValue">The current value of the item returned as a string</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentStringValue(DTGSVItem item, ref string strReturnValue)
        {
            // Only STRING items are read. strReturnValue keeps the caller's value when the data
            // type does not match.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncGetString(item.ItemHandle, ref strReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current value of the string
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="strReturnValue">The current value of the object returned as a string</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentStringValue(string sName, ref string strReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncGetString(item.ItemHandle, ref strReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current bool value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="blnReturnValue">The current value of the item returned as a bool</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentBoolValue(DTGSVItem item, ref bool blnReturnValue)
        {
            // Only BOOLEAN items are read. blnReturnValue keeps the caller's value when the data
            // type does not match.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncGetBoolean(item.ItemHandle, ref blnReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current value of the bool item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="blnReturnValue">The current value of the item returned as a boolean</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentBoolValue(string sName, ref bool blnReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncGetBoolean(item.ItemHandle, ref blnReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the double value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="dblReturnValue">The current value of the item returned as a double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentDoubleValue(DTGSVItem item, ref double dblReturnValue)
        {
            // Both OBJECT and UNSIGNED items are read here, as a double, through the unsigned
            // call.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncGetUInt(item.ItemHandle, ref dblReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current double value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="dblReturnValue">The current value of the item returned as a double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentDoubleValue(string sName, ref double dblReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncGetUInt(item.ItemHandle, ref dblReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current value of the float item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="fltReturnValue">The current value of the item returned as a float</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentFloatValue(DTGSVItem item, ref float fltReturnValue)
        {
            // Only FLOAT items are read. Any other data type returns OutOfMemory with
            // fltReturnValue unchanged.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncGetFloat(item.ItemHandle, ref fltReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the float value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="fltReturnValue">The current value of the item returned as a float</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentFloatValue(string sName, ref float fltReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncGetFloat(item.ItemHandle, ref fltReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current values of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="bytArrReturnValue">The current value of the item returned as a byte array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentArrayValue(DTGSVItem item, ref int[] bytArrReturnValue)
        {
            // The read call is chosen among HART_DATE, OCTETS and PCA. Any other type leaves the
            // array unchanged and returns OutOfMemory.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncGetHartDate(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncGetOctets(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncGetPCA(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="bytArrReturnValue">The current value of the item returned as a byte array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemCurrentArrayValue(string sName, ref int[] bytArrReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncGetHartDate(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncGetOctets(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncGetPCA(item.ItemHandle, ref bytArrReturnValue, item.Shadow);
            }

            return iCode;
        }
        #endregion GetItemCurrentValues

        #region GetItemValues
        /// <summary>
        /// Get the int value of a svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="intReturnValue">The value returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemIntValue(DTGSVItem item, ref int intReturnValue)
        {
            // This family reads through the fnc…Value calls, which take no shadow flag. The
            // Current family above passes item.Shadow instead. The data type checks are the same
            // in both.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncGetIntValue(item.ItemHandle, ref intReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the int value of an item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="intReturnValue">The value returned as an int</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes GetItemIntValue(string sName, ref int intReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncGetIntValue(item.ItemHandle, ref intReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the string value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="strReturnValue">The value of the item</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemStringValue(DTGSVItem item, ref string strReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncGetStringValue(item.ItemHandle, ref strReturnValue);
            }

            return iCode;
        }

        /// <summary>
        ///  Gets the value of the svd item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="strReturnValue">The value of the item returned as a string</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemStringValue(string sName, ref string strReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncGetStringValue(item.ItemHandle, ref strReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the value of the bool item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="blnReturnValue">The value of the item returned as a bool</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemBoolValue(DTGSVItem item, ref bool blnReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncGetBooleanValue(item.ItemHandle, ref blnReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Get the value of the svd item
        /// </summary>
        /// <param name="sName">String</param>
        /// <param name="blnReturnValue">The value of item returned as a bool</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemBoolValue(string sName, ref bool blnReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncGetBooleanValue(item.ItemHandle, ref blnReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the double value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="dblReturnValue">The value returned as a double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemDoubleValue(DTGSVItem item, ref double dblReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // OBJECT and UNSIGNED items are both read through fncGetUIntValue, as a double.
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncGetUIntValue(item.ItemHandle, ref dblReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the double value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="dblReturnValue">The value returned as a double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemDoubleValue(string sName, ref double dblReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncGetUIntValue(item.ItemHandle, ref dblReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the float value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="fltReturnValue">The value returned as a float</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes GetItemFloatValue(DTGSVItem item, ref float fltReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncGetFloatValue(item.ItemHandle, ref fltReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the float value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="fltReturnValue">THe value returned as a float</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemFloatValue(string sName, ref float fltReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncGetFloatValue(item.ItemHandle, ref fltReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="bytArrReturnValue">The value returned as an array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemArrayValue(DTGSVItem item, ref int[] bytArrReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // The read is chosen by data type. Types other than HART_DATE, OCTETS and PCA return
            // OutOfMemory without a server call.
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncGetHartDateValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncGetOctetsValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncGetPCAValue(item.ItemHandle, ref bytArrReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the array value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="bytArrReturnValue">The value returned as an array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemArrayValue(string sName, ref int[] bytArrReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncGetHartDateValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncGetOctetsValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncGetPCAValue(item.ItemHandle, ref bytArrReturnValue);
            }

            return iCode;
        }
        #endregion GetItemValues

        #region GetItemOldValues
        /// <summary>
        /// Gets the old int value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="intReturnValue">The old value returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldIntValue(DTGSVItem item, ref int intReturnValue)
        {
            // Old values are read through the fnc…OldValue calls, with no shadow flag. The type
            // checks match the Current and Value families.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the old value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="intReturnValue">The value returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldIntValue(string sName, ref int intReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the unsigned int value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="intReturnValue">THe value returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldUIntValue(DTGSVItem item, ref int intReturnValue)
        {
            // Only UNSIGNED items are read, into an int through GetUIntOldValue.
            // GetItemOldDoubleValue reads the same items as a double.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.GetUIntOldValue(item.ItemHandle, ref intReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the unsigned int value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="intReturnValue">The value returned as an int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldUIntValue(string sName, ref int intReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.GetUIntOldValue(item.ItemHandle, ref intReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the value of the string item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="strReturnValue">The value returned as a string</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldStringValue(DTGSVItem item, ref string strReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the value of the string item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="strReturnValue">The value returned as a string</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldStringValue(string sName, ref string strReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the bool value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="blnReturnValue">The value returned as a bool</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldBoolValue(DTGSVItem item, ref bool blnReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref blnReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the bool value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="blnReturnValue">The value returned as a bool</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldBoolValue(string sName, ref bool blnReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref blnReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="dblReturnValue">The value returned as a double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldDoubleValue(DTGSVItem item, ref double dblReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // OBJECT and UNSIGNED items are both read through fncGetUIntOldValue.
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the double value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="dblReturnValue">The value returned as a double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldDoubleValue(string sName, ref double dblReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current old float value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="fltReturnValue">THe value returned as a float</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldFloatValue(DTGSVItem item, ref float fltReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref fltReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current old value of the svd item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="fltReturnValue">The value returned as a float</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldFloatValue(string sName, ref float fltReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref fltReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current old value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="bytArrReturnValue">Value returned as an array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldArrayValue(DTGSVItem item, ref int[] bytArrReturnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref bytArrReturnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Gets the current old value of the svd item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="bytArrReturnValue">The value returned as an array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes GetItemOldArrayValue(string sName, ref int[] bytArrReturnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref bytArrReturnValue);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref bytArrReturnValue);
            }

            return iCode;
        }
        #endregion GetItemOldValues

        #region SetItemValues
        /// <summary>
        /// Sets the int value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="intValue">The value to be updated as int</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemIntValue(DTGSVItem item, int intValue)
        {
            // Writes go through the fnc…Value setters. A null item, or a data type other than
            // INTEGER or BCD, returns OutOfMemory and nothing is written.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // BCD items are written with fncPutIntValue here, while PutItemValue writes them with
            // fncPutBCDValue.
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncPutIntValue(item.ItemHandle, intValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the int value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="intValue">The value to be updated as an int</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes PutItemIntValue(string sName, int intValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.INTEGER || item.DataType == DataTypeId.BCD)
            {
                iCode = this.appletItemManager.fncPutIntValue(item.ItemHandle, intValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the value of the string
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="strValue">The value of the item to update</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes PutItemStringValue(DTGSVItem item, string strValue)
        {
            // Only STRING items are written. A null strValue is passed on as it is.
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncPutStringValue(item.ItemHandle, strValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="strValue">The value of the item to be updated</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes PutItemStringValue(string sName, string strValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.STRING)
            {
                iCode = this.appletItemManager.fncPutStringValue(item.ItemHandle, strValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="blnValue">The value of the item to be updated</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemBoolValue(DTGSVItem item, bool blnValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // Only BOOLEAN items are written. Any other data type returns OutOfMemory without a
            // server call.
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncPutBooleanValue(item.ItemHandle, blnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the details of the bool svd item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="blnValue">The bool value to be updated </param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemBoolValue(string sName, bool blnValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.BOOLEAN)
            {
                iCode = this.appletItemManager.fncPutBooleanValue(item.ItemHandle, blnValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the double value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="dblValue">The value of the item to be updated as double</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemDoubleValue(DTGSVItem item, double dblValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // OBJECT and UNSIGNED items are both written through fncPutUIntValue.
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncPutUIntValue(item.ItemHandle, dblValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updated the double value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="dblValue">The value to be updated</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemDoubleValue(string sName, double dblValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.OBJECT || item.DataType == DataTypeId.UNSIGNED)
            {
                iCode = this.appletItemManager.fncPutUIntValue(item.ItemHandle, dblValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the float value of the item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="fltValue">The value of the item to be updated</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemFloatValue(DTGSVItem item, float fltValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // Only FLOAT items are written. Any other data type returns OutOfMemory without a
            // server call.
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncPutFloatValue(item.ItemHandle, fltValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the float value of the item
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="fltValue">The value of the item to be updated</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemFloatValue(string sName, float fltValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.FLOAT)
            {
                iCode = this.appletItemManager.fncPutFloatValue(item.ItemHandle, fltValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the value of the array
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <param name="bytArrValue">The value of the item to be updated as an array</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemArrayValue(DTGSVItem item, int[] bytArrValue)
        {
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            // The write is chosen by data type, and other types write nothing. bytArrValue is a
            // parameter copy, so a reassignment made by the ref call does not reach the caller's
            // variable.
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncPutHartDateValue(item.ItemHandle, ref bytArrValue);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncPutOctetsValue(item.ItemHandle, ref bytArrValue);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncPutPCAValue(item.ItemHandle, ref bytArrValue);
            }

            return iCode;
        }

        /// <summary>
        /// Updates the details of the array
        /// </summary>
        /// <param name="sName">string</param>
        /// <param name="bytArrValue">The value to be updated </param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemArrayValue(string sName, int[] bytArrValue)
        {
            DTGSVItem item = this.GetItemByName(sName);
            if (item == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            if (item.DataType == DataTypeId.HART_DATE)
            {
                iCode = this.appletItemManager.fncPutHartDateValue(item.ItemHandle, ref bytArrValue);
            }
            else if (item.DataType == DataTypeId.OCTETS)
            {
                iCode = this.appletItemManager.fncPutOctetsValue(item.ItemHandle, ref bytArrValue);
            }
            else if (item.DataType == DataTypeId.PCA)
            {
                iCode = this.appletItemManager.fncPutPCAValue(item.ItemHandle, ref bytArrValue);
            }

            return iCode;
        }
        #endregion SetItemValues

        #region GetItemValue/OldValue
        /// <summary>
        /// Gets the current value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <returns>object current value</returns>
        public object GetItemCurrentValue(DTGSVItem item)
        {
            // The mapping is the same as in the name-based overload, but the item is used as
            // given, without checking that it is registered with this manager. Its Shadow flag
            // selects the value that is read.
            if (item == null)
            {
                return null;
            }

            object objRetObj;
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            int intReturnValue;
            bool blnReturnValue;
            double dblReturnValue;
            float fltReturnValue;
            int[] bytArrReturnValue;
            string strReturnValue;
            bool blnShadow = item.Shadow;

            objRetObj = null;
            switch (item.DataType)
            {
                case DataTypeId.BCD:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetBCD(item.ItemHandle, ref intReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.BOOLEAN:
                    blnReturnValue = false;
                    iCode = this.appletItemManager.fncGetBoolean(item.ItemHandle, ref blnReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = blnReturnValue;
                    break;
                case DataTypeId.FLOAT:
                    fltReturnValue = 0;
                    iCode = this.appletItemManager.fncGetFloat(item.ItemHandle, ref fltReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = fltReturnValue;
                    break;
                case DataTypeId.HART_DATE:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetHartDate(item.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.INTEGER:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetInt(item.ItemHandle, ref intReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.OCTETS:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetOctets(item.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.PCA:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetPCA(item.ItemHandle, ref bytArrReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.STRING:
                    strReturnValue = string.Empty;
                    iCode = this.appletItemManager.fncGetString(item.ItemHandle, ref strReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = strReturnValue;
                    break;
                case DataTypeId.UNSIGNED:
                    dblReturnValue = 0;
                    iCode = this.appletItemManager.fncGetUInt(item.ItemHandle, ref dblReturnValue, blnShadow);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = dblReturnValue;
                    break;
                default:
                    break;
            }

            return objRetObj;
        }

        /// <summary>
        /// Gets the current old value of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <returns>object current value</returns>
        public object GetItemOldValue(DTGSVItem item)
        {
            // Old values are read without a shadow flag. Only OutOfMemory gives null; other
            // failure codes return the preset defaults.
            if (item == null)
            {
                return null;
            }

            object objRetObj;
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            int intReturnValue;
            bool blnReturnValue;
            double dblReturnValue;
            float fltReturnValue;
            int[] bytArrReturnValue;
            string strReturnValue;

            objRetObj = null;
            switch (item.DataType)
            {
                case DataTypeId.BCD:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetBCDOldValue(item.ItemHandle, ref intReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.BOOLEAN:
                    blnReturnValue = false;
                    iCode = this.appletItemManager.fncGetBooleanOldValue(item.ItemHandle, ref blnReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = blnReturnValue;
                    break;
                case DataTypeId.FLOAT:
                    fltReturnValue = 0;
                    iCode = this.appletItemManager.fncGetFloatOldValue(item.ItemHandle, ref fltReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = fltReturnValue;
                    break;
                case DataTypeId.HART_DATE:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetHartDateOldValue(item.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.INTEGER:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetIntOldValue(item.ItemHandle, ref intReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.OCTETS:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetOctetsOldValue(item.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.PCA:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetPCAOldValue(item.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.STRING:
                    strReturnValue = string.Empty;
                    iCode = this.appletItemManager.fncGetStringOldValue(item.ItemHandle, ref strReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = strReturnValue;
                    break;
                case DataTypeId.UNSIGNED:
                    dblReturnValue = 0;
                    iCode = this.appletItemManager.fncGetUIntOldValue(item.ItemHandle, ref dblReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = dblReturnValue;
                    break;
                default:
                    break;
            }

            return objRetObj;
        }

        /// <summary>
        /// Gets the object data of the svd item
        /// </summary>
        /// <param name="item">The svd item</param>
        /// <returns>object value of the item</returns>
        public object GetItemValue(DTGSVItem item)
        {
            // This reads through the fnc…Value calls, which take no shadow flag. BCD items use
            // fncGetBCDValue here, not the int call used by GetItemIntValue.
            if (item == null)
            {
                return null;
            }

            object objRetObj;
            GeneralCodes iCode = GeneralCodes.OutOfMemory;
            int intReturnValue;
            bool blnReturnValue;
            double dblReturnValue;
            float fltReturnValue;
            int[] bytArrReturnValue;
            string strReturnValue;

            objRetObj = null;
            switch (item.DataType)
            {
                case DataTypeId.BCD:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetBCDValue(item.ItemHandle, ref intReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.BOOLEAN:
                    blnReturnValue = false;
                    iCode = this.appletItemManager.fncGetBooleanValue(item.ItemHandle, ref blnReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = blnReturnValue;
                    break;
                case DataTypeId.FLOAT:
                    fltReturnValue = 0;
                    iCode = this.appletItemManager.fncGetFloatValue(item.ItemHandle, ref fltReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = fltReturnValue;
                    break;
                case DataTypeId.HART_DATE:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetHartDateValue(item.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.INTEGER:
                    intReturnValue = 0;
                    iCode = this.appletItemManager.fncGetIntValue(item.ItemHandle, ref intReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = intReturnValue;
                    break;
                case DataTypeId.OCTETS:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetOctetsValue(item.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.PCA:
                    bytArrReturnValue = null;
                    iCode = this.appletItemManager.fncGetPCAValue(item.ItemHandle, ref bytArrReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = bytArrReturnValue;
                    break;
                case DataTypeId.STRING:
                    strReturnValue = string.Empty;
                    iCode = this.appletItemManager.fncGetStringValue(item.ItemHandle, ref strReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = strReturnValue;
                    break;
                case DataTypeId.UNSIGNED:
                    dblReturnValue = 0;
                    iCode = this.appletItemManager.fncGetUIntValue(item.ItemHandle, ref dblReturnValue);
                    if (iCode == GeneralCodes.OutOfMemory)
                    {
                        return null;
                    }

                    objRetObj = dblReturnValue;
                    break;
                default:
                    break;
            }

            return objRetObj;
        }
        #endregion GetItemValue/OldValue
        #region PutItemValues
        /// <summary>
        /// Updates the details of the svd item
        /// </summary>
        /// <param name="name">String</param>
        /// <param name="value">The value of the item to be updated</param>
        /// <returns>GeneralCodes</returns>
        public GeneralCodes PutItemValue(string name, object value)
        {
            // A null or empty name and a null value both return OutOfMemory before any lookup.
            // Only a name that is not registered gives ItemNotRegistered.
            if (string.IsNullOrEmpty(name))
            {
                return GeneralCodes.OutOfMemory;
            }

            if (value == null)
            {
                return GeneralCodes.OutOfMemory;
            }

            try
            {
                DTGSVItem item = this.GetItemByName(name);
                if (item == null)
                {
                    return GeneralCodes.ItemNotRegistered;
                }

                GeneralCodes iCode = GeneralCodes.OutOfMemory;
                int[] bytArrValue;
                int intValue;
                bool blnValue;
                float fltValue;
                int uintValue;

                // The as-cast gives null when value is not an int[]. For HART_DATE, OCTETS and PCA
                // items that null is passed on rather than rejected, so a byte[] value writes a
                // null array.
                bytArrValue = value as int[];

                switch (item.DataType)
                {
                    case DataTypeId.BCD:
                        // Convert.ToInt32 limits BCD and INTEGER writes to the int range. A value
                        // outside that range throws OverflowException. That
                        // exception is not one of the two caught below, so it reaches the caller.
                        // Text is parsed with the current culture, so "12" is written as 12.
                        intValue = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                        iCode = this.appletItemManager.fncPutBCDValue(item.ItemHandle, intValue);
                        break;
                    case DataTypeId.BOOLEAN:
                        // Text must read "True" or "False", in any case. A number gives true when
                        // it is nonzero, so 2 gives true. Any other text throws FormatException,
                        // which reaches the caller.
                        blnValue = Convert.ToBoolean(value, CultureInfo.CurrentCulture);
                        iCode = this.appletItemManager.fncPutBooleanValue(item.ItemHandle, blnValue);
                        break;
                    case DataTypeId.FLOAT:
                        // The text is parsed with the current culture's separators. Under a
                        // culture that uses a comma for decimals, "1,5" is written as 1.5. Under
                        // one that uses a period, the comma is read as a group separator and "1,5"
                        // is written as 15.
                        fltValue = Convert.ToSingle(value, CultureInfo.CurrentCulture);
                        iCode = this.appletItemManager.fncPutFloatValue(item.ItemHandle, fltValue);
                        break;
                    case DataTypeId.HART_DATE:
                        iCode = this.appletItemManager.fncPutHartDateValue(item.ItemHandle, ref bytArrValue);
                        break;
                    case DataTypeId.INTEGER:
                        intValue = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                        iCode = this.appletItemManager.fncPutIntValue(item.ItemHandle, intValue);
                        break;
                    case DataTypeId.OCTETS:
                        iCode = this.appletItemManager.fncPutOctetsValue(item.ItemHandle, ref bytArrValue);
                        break;
                    case DataTypeId.PCA:
                        iCode = this.appletItemManager.fncPutPCAValue(item.ItemHandle, ref bytArrValue);
                        break;
                    case DataTypeId.STRING:
                        // Any value is accepted for a string item and written as its ToString
                        // text, so the integer 12 becomes "12".
                        iCode = this.appletItemManager.fncPutStringValue(item.ItemHandle, value.ToString());
                        break;
                    case DataTypeId.UNSIGNED:
                        // Convert.ToInt32 rounds fractional values to the nearest even integer, so
                        // 2.5 is written as 2 and 3.5 as 4. Values above 2147483647 throw
                        // OverflowException, which reaches the caller.
                        uintValue = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                        iCode = this.appletItemManager.fncPutUIntValue(item.ItemHandle, uintValue);
                        break;
                    // OBJECT items and any other data type write nothing and return the preset
                    // OutOfMemory.
                    default:
                        break;
                }

                return iCode;
            }
            catch (NullReferenceException Ex)
            {
                // Null reference failures are logged and reported as OutOfMemory, the same code
                // used for bad arguments. Exceptions of other types are not caught here.
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Exeption ocuured in PutItemValue for " + name + " " + Ex.Message + " " + Ex.StackTrace);
                return GeneralCodes.OutOfMemory;
            }
            catch (InvalidCastException Ex)
            {
                // An InvalidCastException, for example from a DateTime value sent to an INTEGER
                // item, is logged and reported as OutOfMemory.
                DebugTrace.LogError(this.strComponentName, Severity.Error, "Exeption ocuured in PutItemValue for " + name + " " + Ex.Message + " " + Ex.StackTrace);
                return GeneralCodes.OutOfMemory;
            }
        }
        #endregion PutItemValues

        /// <summary>
        /// Closes the FDT activeX control DTM UI
        /// </summary>
        /// <param name="invokeID">FDT invokeID</param>
        public void CloseActivex(string invokeID)
        {
            // This does nothing once Dispose has cleared the applet item manager.
            if (this.appletItemManager == null)
            {
                return;
            }

            GeneralCodes iCode;
            // Both FDT items must be registered first, for example by RegisterFDTItems, or each
            // write returns ItemNotRegistered. A null invokeID makes this write return
            // OutOfMemory. The operation write below runs even if this one fails; failures are
            // only logged.
            iCode = this.PutItemValue("&&private_FDT&&FDT_InvokeId", invokeID);
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, "Failed to Update FDTInvoke ID");
            }

            iCode = this.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::CloseActiveXControlRequest");
            if (iCode != GeneralCodes.Success)
            {
                DebugTrace.LogError(this.strComponentName, "Failed to Update FDT Operation State");
            }
        }

        /// <summary>
        /// Used to register FDT Items
        /// </summary>
        /// <returns>bool</returns>
        public bool RegisterFDTItems()
        {
            // The three FDT items are registered as value entries in this order, stopping at the
            // first failure. Items registered before a failure stay registered. An item that is
            // already registered counts as success, because Register returns the existing item.
            bool bStatus = false;
            if (null == this.Register(DataTypeId.UNSIGNED, "&&private&&CurrentSource", false, DTGSVItemType.OBJECT))
            {
                return bStatus;
            }

            if (null == this.Register(DataTypeId.STRING, "&&private_FDT&&FDT_InvokeId", false, DTGSVItemType.OBJECT))
            {
                return bStatus;
            }

            if (null == this.Register(DataTypeId.STRING, "&&private_FDT&&FDT_Operation", false, DTGSVItemType.OBJECT))
            {
                return bStatus;
            }
            else
            {                
                return true;
            }
        }

        #region RegisterViaSVDItem
        /// <summary>
        /// To Register a svd item
        /// </summary>
        /// <param name="item">The details of the svd item</param>
        /// <returns>Determines the status of the registration. True or False</returns>
        public bool Register(DTGSVItem item)
        {
            // Unlike the other Register overloads, an item already registered under the same name
            // and shadow flag gives false rather than the existing item. Otherwise the object
            // passed in is stored as it is, and its ItemHandle is overwritten with the server's
            // handle.
            try
            {
                DTGSVItem myItem = this.GetItemByName(item.ItemName, item.Shadow);
                if (myItem != null)
                {
                    return false;
                }

                int itemHandle = 0;
                // The group handle and update interval come from the item. Its data type and item
                // type stay as the caller set them, and no private name is forced to STRING.
                GeneralCodes iCode = this.appletItemManager.fncRegisterViewAtAppletItem(
                    item.ItemName,
                    item.Shadow,
                    this.intViewHandle,
                    ref itemHandle,
                    item.GroupHandle,
                    item.UpdateInterval);
                if (iCode != GeneralCodes.Success)
                {
                    DebugTrace.LogError(this.strComponentName, Severity.Error, "Registration Failure for item " + item.ItemName);
                    return false;
                }

                DebugTrace.LogError(this.strComponentName, Severity.Success, "Registration Success for item " + item.ItemName);
                item.ItemHandle = itemHandle;

                this.svItems.Add(item);

                if (!this.svItemsIntKey.ContainsKey(itemHandle))
                {
                    this.svItemsIntKey.Add(itemHandle, item);
                    if (item.Shadow)
                    {
                        if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                        {
                            this.svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    }
                    else
                    {
                        if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                        {
                            this.svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
            }
            catch (NullReferenceException Nex)
            {
                DebugTrace.LogError(
                        this.strComponentName,
                        Severity.Error,
                        "Exeption ocuured while Registring svd object " + item.ItemName + " " + Nex.Message + " " + Nex.StackTrace);
            }
            catch (ArgumentException ali)
            {
                DebugTrace.LogError(
                        this.strComponentName,
                        Severity.Error,
                        "Exeption ocuured while Registring svd object " + item.ItemName + " " + ali.Message + " " + ali.StackTrace);
            }

            // true is also returned after a caught NullReferenceException or ArgumentException. A
            // true result therefore does not guarantee that the item is in Items.
            return true;
        }

        /// <summary>
        /// To Register an svd item
        /// </summary>
        /// <param name="item">DTGSVItem</param>
        /// <param name="enmCommunicationPriority">Communication priority</param>
        /// <returns>Determines the status of the registration. True or False</returns>
        public bool Register(DTGSVItem item, CommunicationPriority enmCommunicationPriority)
        {
            // This works like the overload above, except that the priority is sent to the server
            // and stored on the item. Only NullReferenceException is caught here.
            try
            {
                DTGSVItem myItem = this.GetItemByName(item.ItemName, item.Shadow);
                if (myItem != null)
                {
                    return false;
                }

                int itemHandle = 0;
                GeneralCodes iCode = this.appletItemManager.fncRegisterViewAtAppletItemWithPriority(
                    item.ItemName,
                    item.Shadow,
                    this.intViewHandle,
                    ref itemHandle,
                    item.GroupHandle,
                    item.UpdateInterval,
                    enmCommunicationPriority);
                if (iCode != GeneralCodes.Success)
                {
                    DebugTrace.LogError(
                        this.strComponentName,
                        Severity.Error,
                        "Registration Failure for item " + item.ItemName);
                    return false;
                }

                DebugTrace.LogError(
                    this.strComponentName,
                    Severity.Success,
                    "Registration Success for item " + item.ItemName);
                item.ItemHandle = itemHandle;
                item.PriorityType = enmCommunicationPriority;

                this.svItems.Add(item);

                if (!this.svItemsIntKey.ContainsKey(itemHandle))
                {
                    this.svItemsIntKey.Add(itemHandle, item);
                    if (item.Shadow)
                    {
                        if (!this.svItemsStringKeyShadow.ContainsKey(item.ItemName))
                        {
                            this.svItemsStringKeyShadow.Add(item.ItemName, item);
                        }
                    }
                    else
                    {
                        if (!this.svItemsStringKeyValue.ContainsKey(item.ItemName))
                        {
                            this.svItemsStringKeyValue.Add(item.ItemName, item);
                        }
                    }
                }
            }
            catch (NullReferenceException Nex)
            {
                DebugTrace.LogError(
                        this.strComponentName,
                        Severity.Error,
                        "Exeption ocuured while Registring svd object " + item.ItemName + " " + Nex.Message + " " + Nex.StackTrace);
            }

            // As above, true is also returned after a caught exception.
            return true;
        }
        #endregion

        #region IDLG_M
        /// <summary>
        /// This property exposes the object of IDlg to client
        /// </summary>
        [Obsolete("No Need to use this property")]
        public IDlg Dialog
        {
            // Reads always return the shared Dlg instance.
            get { return DRAVEVIO.DTM500.Library.Dlg.GetInstance; }
            set { this.objDlg = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the data type information of an svd object
        /// </summary>
        /// <param name="sIdentifer">Unique svd object passed as parameter</param>
        /// <returns>Svd item data type information</returns>
        public Hashtable GetSvdObjectData(string sIdentifer)
        {
            // The server's return code is not checked. The four out values are stored whatever it
            // returns.
            Hashtable csLSvdObjectData = new Hashtable();
            int iEntryHandle = 0;

            DataTypeId enmDataType = DataTypeId.INTEGER;
            FormatId enmFormatId = FormatId.TIME;
            string strScaling = string.Empty;

            // sIdentifer is passed in and overwritten by the out argument in the same call. Only
            // the local copy changes.
            GeneralCodes enmReturnCode =
                this.objDDM.GetObjectDataTypeInfo(
                    sIdentifer,
                    out sIdentifer,
                    out enmDataType,
                    out iEntryHandle,
                    out enmFormatId,
                    out strScaling);

            // "DataType" holds a DataTypeId, "LTypeData" the int from the fourth out argument,
            // "FormatData" the scaling string and "FormatId" a FormatId. Hashtable.Add throws on a
            // duplicate key, so each key is added exactly once.
            csLSvdObjectData.Add(DATATYPE, enmDataType);
            csLSvdObjectData.Add(DATALENGTH, iEntryHandle);
            csLSvdObjectData.Add(DATAFORMAT, strScaling);
            csLSvdObjectData.Add(FORMATID, enmFormatId);

            return csLSvdObjectData;
        }
        #endregion

        #region Method_Sequences
        /// <summary>
        /// This method start a ddserver Sequence
        /// </summary>
        /// <param name="sequence">Unique sequence name passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes StartSequence(string sequence)
        {
            // A null or empty name returns InvalidParameter without reaching the applet.
            if (string.IsNullOrEmpty(sequence))
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.StartSequence(sequence);
        }

        /// <summary>
        /// This method start a ddserver Adjust Sequence
        /// </summary>
        /// <param name="sequence">Unique Adjust sequence name passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes StartAdjust(string sequence)
        {
            // A null or empty name returns InvalidParameter without reaching the applet.
            if (string.IsNullOrEmpty(sequence))
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.StartAdjust(sequence);
        }

        /// <summary>
        /// This method start a forced ddserver  Sequence
        /// </summary>
        /// <param name="sequence">Unique forced sequence name passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes ForceSequence(string sequence)
        {
            // A null or empty name returns InvalidParameter without reaching the applet.
            if (string.IsNullOrEmpty(sequence))
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.ForceSequence(sequence);
        }
        #endregion

        #region enumeration
        /// <summary>
        /// This method is used to get Enumeration Position 
        /// </summary>
        /// <param name="sEnm">Enumeration Name passed by reference</param>
        /// <param name="iVal">int value passed as parameter</param>
        /// <returns>Enumeration Position</returns>
        public int FncEnumPosFromVal(ref string sEnm, int iVal)
        {
            // sEnm is passed by ref but is not reassigned here, so this method returns the
            // caller's string unchanged.
            return DTGHelper.FncEnumPosFromVal(sEnm, this.objDDM, iVal);
        }

        /// <summary>
        /// This method is used to get Enumeration value from  Position
        /// </summary>
        /// <param name="sEnm">Enumeration name passed as parameter</param>
        /// <param name="iPos">int value passed as parameter</param>
        /// <returns>Enumeration value</returns>
        public int FncEnumValFromPos(string sEnm, int iPos)
        {
            return DTGHelper.FncEnumValFromPos(sEnm, this.objDDM, iPos);
        }

        /// <summary>
        /// This method is used to get Enumeration  value from  Position
        /// </summary>
        /// <param name="sEnm">Enumeration name passed as parameter</param>
        /// <param name="iPos">int value passed as parameter</param>
        /// <returns>Enumeration value</returns>
        public string FncEnumValStringFromPos(string sEnm, int iPos)
        {
            return DTGHelper.FncEnumValStringFromPos(sEnm, this.objDDM, iPos);
        }

        /// <summary>
        /// This method gets the description for a given enum type
        /// </summary>
        /// <param name="enumName">Name of the enum</param>
        /// <returns>Returns the description for a enum type</returns>
        public string FncEnumFromDdm2String(string enumName)
        {
            return DTGHelper.FncEnumFromDdm2String(enumName, this.objDDM);
        }

        /// <summary>
        /// This method is used to Save To Database
        /// </summary>
        /// <param name="sIdentifer">Unique identifier passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes SaveToDatabase(string sIdentifer)
        {
            // Only null is rejected. An empty identifier is passed on to the applet.
            if (sIdentifer == null)
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.SaveToDatabase(sIdentifer);
        }

        /// <summary>
        /// This method is used to Load From Database
        /// </summary>
        /// <param name="sIdentifer">Unique identifier passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes LoadFromDatabase(string sIdentifer)
        {
            // Only null is rejected. An empty identifier is passed on to the applet.
            if (sIdentifer == null)
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.LoadFromDatabase(sIdentifer);
        }

        /// <summary>
        /// This method is used to Load From Device
        /// </summary>
        /// <param name="sIdentifer">Unique identifier passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes LoadFromDevice(string sIdentifer)
        {
            // The identifier is only checked for null and is not passed on, so any non-null
            // string, including an empty one, starts the same load.
            if (sIdentifer == null)
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.LoadFromDevice();
        }

        /// <summary>
        /// This method is used to  Connect live svd parameters
        /// </summary>
        /// <param name="sIdentifer">Unique identifier passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes Connect(string sIdentifer)
        {
            // The identifier is only checked for null and is not passed on to Connect.
            if (sIdentifer == null)
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.Connect();
        }

        /// <summary>
        /// This method is used to  Disconnect live svd parameters
        /// </summary>
        /// <param name="sIdentifer">Unique identifier passed as parameter</param>
        /// <returns>GeneralCode</returns>
        public GeneralCodes Disconnect(string sIdentifer)
        {
            // The identifier is only checked for null and is not passed on to Disconnect.
            if (sIdentifer == null)
            {
                return GeneralCodes.InvalidParameter;
            }

            return this.appletItemManager.prpApplet.Disconnect();
        }

        /// <summary>
        /// This method is used to Compare Device And Instance Dataset
        /// </summary>
        /// <returns>GeneralCode</returns>
        public GeneralCodes CompareDeviceAndInstanceDataset()
        {
            return this.appletItemManager.prpApplet.CompareDeviceAndInstanceDatasetStatus();
        }

        /// <summary>
        /// This method is used to get Enumeration Data
        /// </summary>
        /// <param name="sIdentifer">Unique identifier passed as parameter</param>
        /// <returns>Structur</returns>
        public Enum_struct[] GetEnumerationData(string sIdentifer)
        {
            // The server's return code is not checked.
            GeneralCodes iRetCode = GeneralCodes.InvalidParameter;
            Dictionary<int, string> intReturnval = null;

            iRetCode = this.objDDM.GetEnumerationData(sIdentifer, out sIdentifer, out intReturnval);
            // The array has one entry per dictionary pair, in the dictionary's enumeration order.
            // Each Key becomes Value and each Value becomes sString, so the pair {3, "High"} gives
            // Value 3 and sString "High".
            Enum_struct[] objEnumStruct = new Enum_struct[intReturnval.Count];

            int index = 0;
            foreach (KeyValuePair<int, string> strpair in intReturnval)
            {
                Enum_struct tObjResult = new Enum_struct();
                tObjResult.sString = strpair.Value;
                tObjResult.Value = strpair.Key;
                objEnumStruct[index++] = tObjResult;
            }

            return objEnumStruct;
        }
        #endregion enumeration

        /// <summary>
        /// This method is retrieves the user changeable observe object list
        /// </summary>
        /// <returns>Structure</returns>
        public ObserveObject_struct[] GetObserveObjects()
        {
            // The result has one struct per observe object, in list order.
            ObserveObject_struct[] objObserveObjectStuct = null;
            List<ObserveObjects> objObserveObjList = null;

            this.objDDM.GetObserveObjects(out objObserveObjList);
            objObserveObjectStuct = new ObserveObject_struct[objObserveObjList.Count];

            int index = 0;
            foreach (ObserveObjects objObserveObject in objObserveObjList)
            {
                ObserveObject_struct objObserveObjectTuct = new ObserveObject_struct();

                // Only ObjectEnable, ObjectNameDisplayValue, Precision and IsOutputCurrent are
                // checked for presence. The other keys are read without a check.
                objObserveObjectTuct.DisplaySVDObject = objObserveObject.objDictObserveObjects["ObjectNameDisplay"].ToString();
                if (objObserveObject.objDictObserveObjects.ContainsKey("ObjectEnable"))
                {
                    objObserveObjectTuct.EnableObject = objObserveObject.objDictObserveObjects["ObjectEnable"].ToString();
                }
                else
                {
                    objObserveObjectTuct.EnableObject = string.Empty;
                }

                objObserveObjectTuct.EnableSVDObject = objObserveObject.objDictObserveObjects["ObjectNameEnable"].ToString();
                objObserveObjectTuct.GraphTypeSVDObject = objObserveObject.objDictObserveObjects["ObjectNameGraphType"].ToString();
                objObserveObjectTuct.HiHiLimitSVDObject = objObserveObject.objDictObserveObjects["ObjectNameHiHiLimit"].ToString();
                objObserveObjectTuct.HiLimitSVDObject = objObserveObject.objDictObserveObjects["ObjectNameHiLimit"].ToString();
                objObserveObjectTuct.LoLimitSVDObject = objObserveObject.objDictObserveObjects["ObjectNameLoLimit"].ToString();
                objObserveObjectTuct.LoLoLimitSVDObject = objObserveObject.objDictObserveObjects["ObjectNameLoLoLimit"].ToString();
                objObserveObjectTuct.MaxSVDObject = objObserveObject.objDictObserveObjects["ObjectNameMax"].ToString();
                objObserveObjectTuct.MinSVDObject = objObserveObject.objDictObserveObjects["ObjectNameMin"].ToString();
                objObserveObjectTuct.Order = objObserveObject.shOrder;
                objObserveObjectTuct.StatusSVDObject = objObserveObject.objDictObserveObjects["ObjectNameStatus"].ToString();
                objObserveObjectTuct.UnitSVDObject = objObserveObject.objDictObserveObjects["ObjectNameUnit"].ToString();
                objObserveObjectTuct.ValueSVDObject = objObserveObject.objDictObserveObjects["ObjectNameValue"].ToString();

                if (objObserveObject.objDictObserveObjects.ContainsKey("ObjectNameDisplayValue"))
                {
                    objObserveObjectTuct.DisplaySVDObjectValue = objObserveObject.objDictObserveObjects["ObjectNameDisplayValue"].ToString();
                }
                else
                {
                    objObserveObjectTuct.DisplaySVDObjectValue = string.Empty;
                }

                if (objObserveObject.objDictObserveObjects.ContainsKey("Precision"))
                {
                    // When the text is not an integer, TryParse writes 0 into Precision, so "2.5"
                    // gives 0.
                    int.TryParse(objObserveObject.objDictObserveObjects["Precision"].ToString(), out objObserveObjectTuct.Precision);
                }
                else
                {
                    objObserveObjectTuct.Precision = 0;
                }

                try
                {
                    if (objObserveObject.objDictObserveObjects.ContainsKey("IsOutputCurrent"))
                    {
                        // The text is parsed as an integer, and any nonzero value means true. "1"
                        // and "2" give true, and "0" gives false.
                        objObserveObjectTuct.IsOutputCurrent =
                            Convert.ToBoolean(Int32.Parse(objObserveObject.objDictObserveObjects["IsOutputCurrent"]));
                    }
                    else
                    {
                        objObserveObjectTuct.IsOutputCurrent = false;
                    }
                }
                catch (FormatException)
                {
                    // Non-numeric text such as "yes" falls back to false. Only FormatException is
                    // caught.
                    objObserveObjectTuct.IsOutputCurrent = false;
                }

                objObserveObjectStuct[index++] = objObserveObjectTuct;
            }

            return objObserveObjectStuct;
        }

        /// <summary>
        /// This method is used to  Register items in a group
        /// </summary>
        /// <param name="items">List of items in a group</param>
        /// <returns>Status</returns>
        public bool RegisterGroup(List<DTGSVItem> items)
        {
            // Null entries are skipped and each Register result is ignored. true is returned even
            // when items fail or were already registered. A null list throws on enumeration.
            foreach (DTGSVItem item in items)
            {
                if (null == item)
                {
                    continue;
                }

                this.Register(item);
            }

            return true;
        }

        /// <summary>
        /// This method Fetches the value of ddserver GENERAL section info based on Identifier
        /// </summary>
        /// <param name="sIdentifier">Unique identifier</param>
        /// <returns>String - General section value</returns>
        public string GetGeneralSectionData(string sIdentifier)
        {
            string strGeneralSection = string.Empty;

            // The server's return code is not checked. Whatever the call leaves in the out
            // argument is returned.
            this.objDDM.GetGeneralString(sIdentifier, out strGeneralSection);

            return strGeneralSection;
        }

        /// <summary>
        /// Fetches the file name of ddserver
        /// </summary>
        /// <param name="sIdentifier">Unique identifier</param>
        /// <returns>String - File path</returns>
        public string FetchGeneralFileName(string sIdentifier)
        {
            string strFilename = string.Empty;
            // The server's return code is not checked. Whatever the call leaves in the out
            // argument is returned.
            this.objDDM.GetGeneralFilename(sIdentifier, out strFilename);

            return strFilename;
        }

        /// <summary>
        /// Fetches the file path of device ddserver HlpFileSet Filename
        /// </summary>
        /// <returns>String - Help File</returns>
        public string FetchHelpFileName()
        {
            // "HelpFile" is the identifier passed on to FetchGeneralFileName.
            return this.FetchGeneralFileName("HelpFile");
        }

        /// <summary>
        /// To Get Menu Items from DD Server base on unique svd object
        /// </summary>
        /// <param name="strParam">string</param>
        /// <param name="bOld">bool</param>
        /// <returns>Hash Table -all menu items details</returns>
        public Hashtable GetNormalMenuData(string strParam, bool bOld)
        {
            Hashtable csLSvdObjectData = new Hashtable();
            string sIdentifier = string.Empty;
            string strCaption = string.Empty;
            string strStatustext = string.Empty;
            string sSections = string.Empty;
            string sToFunctionName = string.Empty;
            Flags menuItemFlags = Flags.ItemEnabled;
            int iOldFlag = 0;

            // The server's return code is not checked. All six returned values are stored.
            this.objDDM.GetMenuItemData(
                strParam,
                out sIdentifier,
                out strCaption,
                out strStatustext,
                out sToFunctionName,
                out menuItemFlags,
                out sSections);

            csLSvdObjectData.Add("Identifier", sIdentifier);
            csLSvdObjectData.Add("Caption", strCaption);
            csLSvdObjectData.Add("Statustext", strStatustext);

            // With bOld the flags are stored as an int, otherwise as the Flags value itself.
            // Readers of the "Flags" entry must expect the form chosen here.
            if (bOld)
            {
                iOldFlag = (int)menuItemFlags;
                csLSvdObjectData.Add("Flags", iOldFlag);
            }
            else
            {
                csLSvdObjectData.Add("Flags", menuItemFlags);
            }

            csLSvdObjectData.Add("Sections", sSections);
            csLSvdObjectData.Add("FunctionName", sToFunctionName);
            return csLSvdObjectData;
        }

        /// <summary>
        /// To Get Menu Items from DD Server base on unique svd object
        /// </summary>
        /// <param name="strParam">string</param>
        /// <returns>Hash Table -all menu items details</returns>
        public Hashtable GetNormalMenuData(string strParam)
        {
            // This overload always stores the flags in their int form.
            return this.GetNormalMenuData(strParam, true);
        }

        /// <summary>
        /// This method is used to Check For a Particular Menu Item
        /// </summary>
        /// <param name="strTemp">string</param>
        /// <returns>bool</returns>
        public bool CheckForMenuItem(string strTemp)
        {
            int iEntryHandle = 0;
            // A handle above 0 counts as found. A handle of 0 or below means the menu item is not
            // present.
            this.objDDM.GetEntryHandleByName("MENUITEM", strTemp, out iEntryHandle);
            if (iEntryHandle > 0)
            {
                return true;
            }

            return false;
        }

        #region IDisposable Members
        /// <summary>
        /// When implemented by a class, performs application-defined tasks associated with freeing, releasing,
        /// or resetting unmanaged resources
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This is to free the managed Resoures
        /// </summary>
        /// <param name="blnAllow">bool</param>
        private void Dispose(bool blnAllow)
        {
            if (blnAllow)
            {
                int iIndex;
                // Items is walked backwards because each UnRegister removes its entry from Items.
                // A forward index would skip every other item.
                for (iIndex = this.svItems.Count - 1; iIndex >= 0; iIndex--)
                {
                    this.UnRegister(this.svItems[iIndex]);
                }

                // Clearing after the loop removes any lookup entries that the per-item
                // unregistration left behind.
                this.svItemsStringKeyValue.Clear();
                this.svItemsStringKeyShadow.Clear();
                this.svItemsIntKey.Clear();
                // After this, members that call the applet item manager throw
                // NullReferenceException, except CloseActivex, which returns early. Calling
                // Dispose again finds Items empty and makes no server calls.
                this.appletItemManager = null;
            }
        }
        #endregion

    }
}
