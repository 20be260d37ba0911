/*
 * Keeps a table of named items, each created on its first lookup by Resolve, either from an object
 * of the device description or from a "&&prefix&&target" service name, and hands out 1-based
 * handles that index that table. Views register first to get a view handle, then register at items
 * and at the value or shadow copy they watch. The typed get and put methods convert through the
 * AppletItem helpers, and every write ends in Change. Change updates the copy under the one lock,
 * collects the matching registrations, then notifies them outside the lock through Deliver, which
 * may post through the synchronization context captured at construction. The Applet built in the
 * constructor works on the same items through the internal GetValue, SetValue, ResetValue and
 * CopyShadowToValue methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The item server. Views register at it and then at the items they watch; every change of an
    /// item is passed to each view registered at it through IView.NotifyChanged, with the user value
    /// the view registered with. Items are the device-description objects and the service items
    /// (&amp;&amp;private&amp;&amp;..., &amp;&amp;Menu_State&amp;&amp;..., &amp;&amp;Sequence_...&amp;&amp;...,
    /// &amp;&amp;Record_...&amp;&amp;..., &amp;&amp;ObjectLimit&amp;&amp;..., &amp;&amp;CurrentLimitMin/Max&amp;&amp;...).
    /// An item has one handle for its value and its shadow; a registration is (view, item, shadow),
    /// and the shadow flag of each call says which copy is meant.
    /// The server may be called from any thread and from inside a notification; views are notified
    /// outside the server's lock. When the server was created on a thread with a synchronization
    /// context (the UI thread), changes made on other threads (but for the sequence and record
    /// states and the sequence progress) and the first notification of a registration are posted
    /// through it; otherwise views are notified on the thread that made the change.
    /// </summary>
    public partial class AppletItemManager : IAppletItemManager
    {
        #region Constants
        /// <summary>
        /// Component tag passed with each trace message this class writes.
        /// </summary>
        private const string COMPONENT_NAME = "AppletItemManager";
        /// <summary>
        /// Service item names in &amp;&amp;prefix&amp;&amp;target form; Resolve splits them at the
        /// second &amp;&amp; into the prefix (here "private" or "Menu_State") and the target,
        /// matching both without regard to case.
        /// </summary>
        internal const string PRIVATE_CONNECT = "&&private&&Connect";
        internal const string PRIVATE_COUNTRY_CODE = "&&private&&CountryCode";
        internal const string PRIVATE_CURRENT_SOURCE = "&&private&&CurrentSource";
        internal const string PRIVATE_COMMUNICATION_ACTIVE = "&&private&&CommunicationActive";
        internal const string PRIVATE_SAVE_TO_DATABASE_ACTIVE = "&&private&&SaveToDatabaseActive";
        internal const string PRIVATE_DATASET_STATUS = "&&private&&DatasetStatus";
        internal const string MENU_STATE_CONNECT = "&&Menu_State&&Connect";
        #endregion

        #region Member Variables
        /// <summary>
        /// Guards items, itemsByName, views, nextViewHandle and the item values and registrations;
        /// views and the applet are called after it is released.
        /// </summary>
        private readonly object sync = new object();
        private readonly DDManager ddManager;
        private readonly Applet applet;
        /// <summary>
        /// Case-insensitive, so "&amp;&amp;PRIVATE&amp;&amp;connect" and PRIVATE_CONNECT find one
        /// item; the item's Name keeps the spelling of the first lookup.
        /// </summary>
        private readonly Dictionary<string, AppletItem> itemsByName = new Dictionary<string, AppletItem>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Position plus one is the item's handle; Resolve appends here and nothing in this class
        /// removes, so a handle keeps pointing at the same item.
        /// </summary>
        private readonly List<AppletItem> items = new List<AppletItem>();
        /// <summary>
        /// Maps view handles to views; FindViewHandle searches it by reference.
        /// </summary>
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        /// <summary>
        /// Context of the creating thread; when that thread had none this is null and Deliver calls
        /// views directly instead of posting.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        /// <summary>
        /// Creating thread; Change compares the current thread against it to decide whether
        /// notifications must be posted.
        /// </summary>
        private readonly int contextThreadId = Thread.CurrentThread.ManagedThreadId;
        /// <summary>
        /// Starts at 1 so that 0 can mean "no such view" in FindViewHandle; handles of removed
        /// views are not given out again.
        /// </summary>
        private int nextViewHandle = 1;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the item server over a device-description file, with the device named by the
        /// DTM500_HART_DEVICE setting and the instance dataset file named by DTM500_DATASET_FILE
        /// (default: InstanceDataset.xml in the user's local application data folder DTM500).
        /// </summary>
        public AppletItemManager(string deviceDescriptionFile)
            : this(new DDManager(deviceDescriptionFile), HartDeviceFactory.FromSettings(), null)
        {
        }

        /// <summary>
        /// Creates the item server over a device description, a device and an instance dataset file.
        /// </summary>
        public AppletItemManager(DDManager ddManager, IHartDevice device, string datasetFile)
        {
            // Without a description no item can be resolved, so a null manager is refused at once.
            if (ddManager == null)
                throw new ArgumentNullException("ddManager");
            this.ddManager = ddManager;
            // The file is chosen in order: the argument, the DTM500_DATASET_FILE variable, then
            // DTM500\InstanceDataset.xml under the local application data folder.
            if (string.IsNullOrEmpty(datasetFile))
                datasetFile = Environment.GetEnvironmentVariable("DTM500_DATASET_FILE");
            if (string.IsNullOrEmpty(datasetFile))
                datasetFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DTM500"), "InstanceDataset.xml");
            // The applet is created last and gets this manager, so ddManager is already set when
            // the applet reaches back into it.
            this.applet = new Applet(this, device, datasetFile);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Same DDManager as DD, exposed through its interface.
        /// </summary>
        public IDDManager DDManagInst
        {
            get { return this.ddManager; }
        }

        public IApplet prpApplet
        {
            get { return this.applet; }
        }

        /// <summary>
        /// Concrete description for code inside the library that needs more than IDDManager offers.
        /// </summary>
        internal DDManager DD
        {
            get { return this.ddManager; }
        }
        #endregion

        #region Views
        /// <summary>
        /// Gives the view a non-zero handle through SetAppletItemManagRef before returning. The view
        /// may register its items from inside that call.
        /// </summary>
        public GeneralCodes fncRegisterView(IView view)
        {
            // A null view gets no handle and SetAppletItemManagRef is not called.
            if (view == null)
                return GeneralCodes.InvalidParameter;

            // Handle lookup and assignment happen under one lock, so two threads registering one
            // view cannot give it two handles.
            int handle;
            lock (this.sync)
            {
                handle = this.FindViewHandle(view);
                // A view registered before keeps its old handle and gets it again through
                // SetAppletItemManagRef below.
                if (handle == 0)
                {
                    handle = this.nextViewHandle++;
                    this.views.Add(handle, view);
                }
            }

            // Called outside the lock so the view can register its items from inside; a result
            // other than OK is only traced, and the view stays registered.
            ViewResult result = view.SetAppletItemManagRef(handle, this);
            if (result != ViewResult.OK)
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "SetAppletItemManagRef returned " + result + " for view " + handle);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Removes the view and all its item registrations.
        /// </summary>
        public GeneralCodes fncUnRegisterView(IView view)
        {
            lock (this.sync)
            {
                // Looked up by reference, so an equal but distinct view object does not count.
                int handle = this.FindViewHandle(view);
                if (handle == 0)
                    return GeneralCodes.ItemNotRegistered;
                this.views.Remove(handle);
                // Registrations are held on the items, so each item is walked to drop those of
                // this handle; the items themselves stay.
                foreach (AppletItem item in this.items)
                    item.Registrations.RemoveAll(registration => registration.ViewHandle == handle);
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Starts a form: creates it from its type name when no instance is passed, and registers it
        /// as a view unless it already is one.
        /// </summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string typeName)
        {
            // Only with no instance passed is the type name used; a passed view is registered as
            // it is.
            if (view == null)
            {
                Type type = FindType(typeName);
                // An unknown name or a type that is not an IView gives clngInvalidObject with
                // nothing created.
                if (type == null || !typeof(IView).IsAssignableFrom(type))
                    return GeneralCodes.clngInvalidObject;
                // Needs a public parameterless constructor; Activator.CreateInstance throws
                // otherwise, and the exception leaves this method.
                view = (IView)Activator.CreateInstance(type);
            }

            bool registered;
            lock (this.sync)
            {
                // A view already registered keeps its handle and gets no second
                // SetAppletItemManagRef call.
                registered = this.FindViewHandle(view) != 0;
            }

            return registered ? GeneralCodes.OK : this.fncRegisterView(view);
        }
        #endregion

        #region Item registration
        /// <summary>
        /// Registers at Normal priority; the same as the Ex form, where the user value and interval
        /// are not optional.
        /// </summary>
        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong = 0, int updateInterval = 0)
        {
            return this.RegisterAtItem(itemName, shadow, viewHandle, ref itemHandle, userLong, updateInterval, CommunicationPriority.Normal);
        }

        public GeneralCodes fncRegisterViewAtAppletItemEx(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int updateInterval)
        {
            return this.RegisterAtItem(itemName, shadow, viewHandle, ref itemHandle, userLong, updateInterval, CommunicationPriority.Normal);
        }

        /// <summary>
        /// The only registration form that passes a priority other than Normal.
        /// </summary>
        public GeneralCodes fncRegisterViewAtAppletItemWithPriority(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int updateInterval, CommunicationPriority priority)
        {
            return this.RegisterAtItem(itemName, shadow, viewHandle, ref itemHandle, userLong, updateInterval, priority);
        }

        /// <summary>
        /// Removes the view's registration at the item's value or shadow. The view handle may come
        /// boxed. Returns 0 on success and 1 when there was no such registration.
        /// </summary>
        public int fncUnRegisterViewAtAppletItem(object viewHandle, int itemHandle, bool shadow = false)
        {
            int view;
            try
            {
                // Accepts any convertible form, for example a boxed long 3 or the text "3"; a null
                // handle converts to 0, which no view has, so the result is 1.
                view = Convert.ToInt32(viewHandle, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // A handle that cannot be converted counts as no registration.
                return 1;
            }

            lock (this.sync)
            {
                AppletItem item = this.ItemByHandle(itemHandle);
                if (item == null)
                    return 1;
                // Only the registration at the given copy goes; a view registered at both value
                // and shadow keeps the other one.
                int removed = item.Registrations.RemoveAll(registration => registration.ViewHandle == view && registration.Shadow == shadow);
                return removed > 0 ? 0 : 1;
            }
        }

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            lock (this.sync)
            {
                // Resolve creates the item when the name is valid, so asking for a handle makes an
                // item even before any view registers.
                AppletItem item = this.Resolve(itemName);
                itemHandle = item == null ? 0 : item.Handle;
                return item == null ? GeneralCodes.ItemNotRegistered : GeneralCodes.OK;
            }
        }

        public GeneralCodes GetItemName(int itemHandle, out string itemName)
        {
            lock (this.sync)
            {
                AppletItem item = this.ItemByHandle(itemHandle);
                // The name as first looked up, not necessarily the spelling of the description.
                itemName = item == null ? string.Empty : item.Name;
                return item == null ? GeneralCodes.ItemNotRegistered : GeneralCodes.OK;
            }
        }

        /// <summary>
        /// Stores the item's current value in the instance dataset.
        /// </summary>
        public GeneralCodes fncSaveParameterToDataBase(int itemHandle)
        {
            string name;
            object value;
            lock (this.sync)
            {
                AppletItem item = this.ItemByHandle(itemHandle);
                if (item == null)
                    return GeneralCodes.ItemNotRegistered;
                // Only device objects are stored; service items are refused.
                if (item.Kind != AppletItemKind.DeviceObject)
                    return GeneralCodes.InvalidParameter;
                name = item.Name;
                // The value is copied under the lock and the applet is called after it is
                // released.
                value = AppletItem.Copy(item.Current);
            }

            return this.applet.SaveParameter(name, value);
        }

        private GeneralCodes RegisterAtItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int updateInterval, CommunicationPriority priority)
        {
            IView view;
            AppletItem item;
            lock (this.sync)
            {
                // The view must have been registered through fncRegisterView first.
                if (!this.views.TryGetValue(viewHandle, out view))
                    return GeneralCodes.InvalidParameter;
                item = this.Resolve(itemName);
                if (item == null)
                {
                    // A bad name leaves the caller's handle at 0, the value ItemByHandle rejects.
                    itemHandle = 0;
                    return GeneralCodes.DTG_INVALID_SVITEM_NAME;
                }

                // Registering the same view at the same copy again updates its user value,
                // interval and priority instead of adding a second registration, so it is still
                // notified once per change.
                AppletItemRegistration registration = item.Registrations.Find(r => r.ViewHandle == viewHandle && r.Shadow == shadow);
                if (registration == null)
                {
                    registration = new AppletItemRegistration { ViewHandle = viewHandle, Shadow = shadow };
                    item.Registrations.Add(registration);
                }

                registration.UserLong = userLong;
                registration.UpdateInterval = updateInterval;
                registration.Priority = priority;
                itemHandle = item.Handle;
                // Called after the fields above are set, so it is given the new interval and
                // priority.
                this.StartCyclicReading(registration);
            }

            // The first notification tells the view the value it starts from; posted, it comes
            // after the caller has stored the handle.
            this.Deliver(view, item, shadow, (int)AppletItemState.State_FirstNotify, userLong, true);
            return GeneralCodes.OK;
        }
        #endregion

        #region Typed get and put
        public GeneralCodes fncGetUInt(int itemHandle, ref double value, bool shadow)
        {
            // Unlike GetUInt, the number is passed as a double without rounding.
            return this.GetNumber(itemHandle, shadow, false, ref value);
        }

        public GeneralCodes fncGetUIntValue(int itemHandle, ref double value)
        {
            return this.GetNumber(itemHandle, false, false, ref value);
        }

        public GeneralCodes fncGetUIntOldValue(int itemHandle, ref double value)
        {
            return this.GetNumber(itemHandle, false, true, ref value);
        }

        /// <summary>
        /// Writes the value copy, never the shadow; PutUIntValue below can write either.
        /// </summary>
        public GeneralCodes fncPutUIntValue(int itemHandle, double value)
        {
            return this.Put(itemHandle, value, false);
        }

        /// <summary>
        /// GetInteger rounds, so a stored 2.6 gives 3.
        /// </summary>
        public GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow)
        {
            return this.GetInteger(itemHandle, shadow, false, ref value);
        }

        public GeneralCodes GetUIntValue(int itemHandle, ref int value)
        {
            return this.GetInteger(itemHandle, false, false, ref value);
        }

        public GeneralCodes GetUIntOldValue(int itemHandle, ref int value)
        {
            return this.GetInteger(itemHandle, false, true, ref value);
        }

        public GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow)
        {
            return this.Put(itemHandle, (double)value, shadow);
        }

        public GeneralCodes fncGetInt(int itemHandle, ref int value, bool shadow)
        {
            return this.GetInteger(itemHandle, shadow, false, ref value);
        }

        public GeneralCodes fncGetIntValue(int itemHandle, ref int value)
        {
            return this.GetInteger(itemHandle, false, false, ref value);
        }

        public GeneralCodes fncGetIntOldValue(int itemHandle, ref int value)
        {
            return this.GetInteger(itemHandle, false, true, ref value);
        }

        public GeneralCodes fncPutIntValue(int itemHandle, int value)
        {
            return this.Put(itemHandle, (double)value, false);
        }

        /// <summary>
        /// Step reads the current value, adds 1 and writes it; the result is also passed back.
        /// </summary>
        public GeneralCodes fncIncrementIntValue(int itemHandle, ref int value)
        {
            return this.Step(itemHandle, 1, ref value);
        }

        public GeneralCodes fncDecrementIntValue(int itemHandle, ref int value)
        {
            return this.Step(itemHandle, -1, ref value);
        }

        /// <summary>
        /// The double is narrowed to float; on failure the caller's value becomes 0 because number
        /// starts at 0.
        /// </summary>
        public GeneralCodes fncGetFloat(int itemHandle, ref float value, bool shadow)
        {
            double number = 0;
            GeneralCodes result = this.GetNumber(itemHandle, shadow, false, ref number);
            value = (float)number;
            return result;
        }

        public GeneralCodes fncGetFloatValue(int itemHandle, ref float value)
        {
            return this.fncGetFloat(itemHandle, ref value, false);
        }

        /// <summary>
        /// Reads the value the item held before its last change, as a float.
        /// </summary>
        public GeneralCodes fncGetFloatOldValue(int itemHandle, ref float value)
        {
            double number = 0;
            GeneralCodes result = this.GetNumber(itemHandle, false, true, ref number);
            value = (float)number;
            return result;
        }

        public GeneralCodes fncPutFloatValue(int itemHandle, float value)
        {
            return this.Put(itemHandle, (double)value, false);
        }

        public GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow)
        {
            return this.fncGetFloat(itemHandle, ref value, shadow);
        }

        public GeneralCodes GetFloatValue(int itemHandle, ref float value)
        {
            return this.fncGetFloat(itemHandle, ref value, false);
        }

        public GeneralCodes GetDouble(int itemHandle, ref double value, bool shadow)
        {
            return this.GetNumber(itemHandle, shadow, false, ref value);
        }

        /// <summary>
        /// Can write the shadow, which for a device object skips the read-only and limit checks in
        /// Put.
        /// </summary>
        public GeneralCodes PutDoubleValueEx(int itemHandle, double value, bool shadow)
        {
            return this.Put(itemHandle, value, shadow);
        }

        /// <summary>
        /// Clamped into the uint range: -3 gives 0, 4.6 gives 5, 5e9 gives uint.MaxValue; on
        /// failure the caller's value is left as it was.
        /// </summary>
        public GeneralCodes GetUIntValueEx(int itemHandle, ref uint value)
        {
            double number = 0;
            GeneralCodes result = this.GetNumber(itemHandle, false, false, ref number);
            if (result == GeneralCodes.OK)
                value = number <= 0 ? 0u : (uint)Math.Min(Math.Round(number), uint.MaxValue);
            return result;
        }

        /// <summary>
        /// Numbers come out in the invariant culture; fncGetAsString uses the country culture
        /// instead.
        /// </summary>
        public GeneralCodes fncGetString(int itemHandle, ref string value, bool shadow)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, shadow, false, out raw);
            if (result == GeneralCodes.OK)
                value = AppletItem.ToText(raw);
            return result;
        }

        public GeneralCodes fncGetStringValue(int itemHandle, ref string value)
        {
            return this.fncGetString(itemHandle, ref value, false);
        }

        public GeneralCodes fncGetStringOldValue(int itemHandle, ref string value)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, false, true, out raw);
            if (result == GeneralCodes.OK)
                value = AppletItem.ToText(raw);
            return result;
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            // Null is written as empty text.
            return this.Put(itemHandle, value ?? string.Empty, false);
        }

        /// <summary>
        /// Text "true" or "False" is parsed as such; anything else is true when its number is not
        /// 0.
        /// </summary>
        public GeneralCodes fncGetBoolean(int itemHandle, ref bool value, bool shadow)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, shadow, false, out raw);
            if (result == GeneralCodes.OK)
                value = ToBoolean(raw);
            return result;
        }

        public GeneralCodes fncGetBooleanValue(int itemHandle, ref bool value)
        {
            return this.fncGetBoolean(itemHandle, ref value, false);
        }

        public GeneralCodes fncGetBooleanOldValue(int itemHandle, ref bool value)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, false, true, out raw);
            if (result == GeneralCodes.OK)
                value = ToBoolean(raw);
            return result;
        }

        public GeneralCodes fncPutBooleanValue(int itemHandle, bool value)
        {
            // Booleans are held as the numbers 1.0 and 0.0.
            return this.Put(itemHandle, value ? 1.0 : 0.0, false);
        }

        /// <summary>
        /// BCD is handled as a plain rounded integer here; no digit conversion is done.
        /// </summary>
        public GeneralCodes fncGetBCD(int itemHandle, ref int value, bool shadow)
        {
            return this.GetInteger(itemHandle, shadow, false, ref value);
        }

        public GeneralCodes fncGetBCDValue(int itemHandle, ref int value)
        {
            return this.GetInteger(itemHandle, false, false, ref value);
        }

        public GeneralCodes fncGetBCDOldValue(int itemHandle, ref int value)
        {
            return this.GetInteger(itemHandle, false, true, ref value);
        }

        public GeneralCodes fncPutBCDValue(int itemHandle, int value)
        {
            return this.Put(itemHandle, (double)value, false);
        }

        public GeneralCodes fncGetOctets(int itemHandle, ref int[] value, bool shadow)
        {
            return this.GetArray(itemHandle, shadow, false, false, ref value);
        }

        public GeneralCodes fncGetOctetsValue(int itemHandle, ref int[] value)
        {
            return this.GetArray(itemHandle, false, false, false, ref value);
        }

        public GeneralCodes fncGetOctetsOldValue(int itemHandle, ref int[] value)
        {
            return this.GetArray(itemHandle, false, true, false, ref value);
        }

        public GeneralCodes fncPutOctetsValue(int itemHandle, ref int[] value)
        {
            // ToArray copies the caller's array, so later changes to it do not reach the item;
            // null writes an empty array.
            return this.Put(itemHandle, AppletItem.ToArray(value), false);
        }

        /// <summary>
        /// Packed ASCII: the object's text in its packed bytes.
        /// </summary>
        public GeneralCodes fncGetPCA(int itemHandle, ref int[] value, bool shadow)
        {
            // The stored text is packed to the object's byte length (see GetArray).
            return this.GetArray(itemHandle, shadow, false, true, ref value);
        }

        public GeneralCodes fncGetPCAValue(int itemHandle, ref int[] value)
        {
            return this.GetArray(itemHandle, false, false, true, ref value);
        }

        public GeneralCodes fncGetPCAOldValue(int itemHandle, ref int[] value)
        {
            return this.GetArray(itemHandle, false, true, true, ref value);
        }

        public GeneralCodes fncPutPCAValue(int itemHandle, ref int[] value)
        {
            // The packed bytes are unpacked to text before writing; null is written as empty text.
            int length = value == null ? 0 : value.Length;
            return this.Put(itemHandle, HartEncoding.UnpackAscii(value ?? new int[0], length), false);
        }

        /// <summary>
        /// HART date: day, month, year - 1900.
        /// </summary>
        public GeneralCodes fncGetHartDate(int itemHandle, ref int[] value, bool shadow)
        {
            // Read like octets: the stored array is copied unchanged.
            return this.GetArray(itemHandle, shadow, false, false, ref value);
        }

        public GeneralCodes fncGetHartDateValue(int itemHandle, ref int[] value)
        {
            return this.GetArray(itemHandle, false, false, false, ref value);
        }

        public GeneralCodes fncGetHartDateOldValue(int itemHandle, ref int[] value)
        {
            return this.GetArray(itemHandle, false, true, false, ref value);
        }

        public GeneralCodes fncPutHartDateValue(int itemHandle, ref int[] value)
        {
            return this.Put(itemHandle, AppletItem.ToArray(value), false);
        }

        /// <summary>
        /// The value as text, numbers in the culture of &amp;&amp;private&amp;&amp;CountryCode; an
        /// enumerated object gives its numeric value.
        /// </summary>
        public GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow = false)
        {
            // GetText formats in the country culture and shows a FLOAT object with float
            // precision.
            return this.GetText(itemHandle, shadow, false, ref value);
        }

        public GeneralCodes fncGetAsStringOldValue(int itemHandle, ref string value)
        {
            return this.GetText(itemHandle, false, true, ref value);
        }

        /// <summary>
        /// Writes the value from text; an object or item holding a number reads it in the culture
        /// of &amp;&amp;private&amp;&amp;CountryCode.
        /// </summary>
        public GeneralCodes fncPutValueAsString(int itemHandle, string value)
        {
            AppletItem item;
            lock (this.sync)
            {
                // Only the item lookup needs the lock; Put takes it again itself.
                item = this.ItemByHandle(itemHandle);
            }

            // Null is written as empty text.
            object text = value ?? string.Empty;
            // The text is converted here with the country culture; Change would otherwise read it
            // with the invariant culture. With country code 1031, "1,5" becomes 1.5.
            if (item != null && item.DDObject != null)
                text = AppletItem.Normalize(item.DDObject.DataType, text, this.CountryCulture());
            else if (item != null && item.Current is double)
                text = AppletItem.ToDouble(text, this.CountryCulture());
            // Text that is no number is refused for an object holding one.
            double number;
            if (text is double && item.DDObject != null && item.DDObject.DataType != DataTypeId.BOOLEAN
                && !double.TryParse((value ?? string.Empty).Trim(), NumberStyles.Any, this.CountryCulture(), out number))
                return GeneralCodes.E_FAIL;
            // A string object gets the text itself, a numeric one the converted number.
            return this.Put(itemHandle, text, false);
        }
        #endregion

        #region Internal access for the applet
        /// <summary>
        /// Reads an item by name without registering; null when the name is no item.
        /// </summary>
        internal object GetValue(string itemName, bool shadow)
        {
            lock (this.sync)
            {
                // Resolve may create the item; the value is copied so the caller cannot change a
                // stored array.
                AppletItem item = this.Resolve(itemName);
                return item == null ? null : AppletItem.Copy(item.Get(shadow));
            }
        }

        /// <summary>
        /// Sets an item by name and notifies its views with the given reason bits.
        /// </summary>
        internal GeneralCodes SetValue(string itemName, object value, bool shadow, AppletItemState reason)
        {
            AppletItem item;
            lock (this.sync)
            {
                // Change takes the lock itself, so only the lookup happens here.
                item = this.Resolve(itemName);
            }

            // Unlike Put, no read-only or limit check is made, and the reason bits reach the views
            // as given.
            return item == null ? GeneralCodes.ItemNotRegistered : this.Change(item, value, shadow, reason);
        }

        /// <summary>
        /// Sets an item's value without notifying its views.
        /// </summary>
        internal void ResetValue(string itemName, object value)
        {
            lock (this.sync)
            {
                AppletItem item = this.Resolve(itemName);
                // Uses NormalizeService for any item, leaves the old value as it was and notifies
                // no view.
                if (item != null)
                    item.Current = NormalizeService(value);
            }
        }

        /// <summary>
        /// True when some view is registered at the item.
        /// </summary>
        internal bool HasRegistrations(string itemName)
        {
            lock (this.sync)
            {
                AppletItem item = this.Resolve(itemName);
                // Resolve may create the item; a new item has no registrations and so gives false.
                return item != null && item.Registrations.Count > 0;
            }
        }

        /// <summary>
        /// Copies the shadow of device objects to their values, each one notified as the device's answer.
        /// </summary>
        internal void CopyShadowToValue(IEnumerable<string> objectNames)
        {
            foreach (string name in objectNames)
            {
                AppletItem item;
                object shadow;
                // The lock is taken per name, so views are notified for one object before the next
                // is read.
                lock (this.sync)
                {
                    item = this.Resolve(name);
                    // Names that resolve to no device object are skipped silently.
                    if (item == null || item.Kind != AppletItemKind.DeviceObject)
                        continue;
                    shadow = AppletItem.Copy(item.Shadow);
                }

                // State_ChangeSource makes Change notify even when the shadow equals the value
                // already held.
                this.Change(item, shadow, false, AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource);
            }
        }
        #endregion

        #region Item resolution
        /// <summary>
        /// Finds or creates the item of a name; null when the name is neither a service item nor an
        /// object of the device description. Called under the lock.
        /// </summary>
        private AppletItem Resolve(string itemName)
        {
            AppletItem item;
            // Null or empty names are no items and are not cached.
            if (string.IsNullOrEmpty(itemName))
                return null;
            // An item is created once; later lookups in any case spelling return the same object.
            if (this.itemsByName.TryGetValue(itemName, out item))
                return item;

            item = new AppletItem();
            item.Name = itemName;
            // For "&&Menu_State&&Connect" the second && is at index 12, so the prefix is
            // "Menu_State" and the target "Connect".
            if (itemName.StartsWith("&&", StringComparison.Ordinal))
            {
                int end = itemName.IndexOf("&&", 2, StringComparison.Ordinal);
                // A name with only a leading && is rejected; rejected names are not cached and are
                // parsed again at each lookup.
                if (end < 0)
                    return null;
                string prefix = itemName.Substring(2, end - 2);
                item.Target = itemName.Substring(end + 2);
                if (!this.InitServiceItem(item, prefix))
                    return null;
            }
            else
            {
                item.DDObject = this.ddManager.FindObject(itemName);
                if (item.DDObject == null)
                    return null;
                item.Kind = AppletItemKind.DeviceObject;
                // Target is the object's own name from the description, which may differ in case
                // from the name asked for.
                item.Target = item.DDObject.Name;
                item.Current = AppletItem.DefaultValue(item.DDObject);
                // Value and shadow start equal, so a new object is not dirty.
                item.Shadow = AppletItem.Copy(item.Current);
            }

            // The old value starts as a copy of the value, so reading it before any change gives
            // the start value.
            item.Old = AppletItem.Copy(item.Current);
            // Id is the new list position plus one; ItemByHandle relies on this to find the item
            // from its handle.
            item.Id = this.items.Count + 1;
            this.items.Add(item);
            this.itemsByName.Add(itemName, item);
            return item;
        }

        private bool InitServiceItem(AppletItem item, string prefix)
        {
            DDObject target;
            // Prefixes are compared in upper case, so "menu_state" and "MENU_STATE" are the same.
            switch (prefix.ToUpperInvariant())
            {
                case "PRIVATE":
                case "PRIVATE_FDT":
                case "PRIVATE_PM":
                    item.Kind = AppletItemKind.Private;
                    // Names PrivateDefault does not know start as null.
                    item.Current = this.PrivateDefault(prefix.ToUpperInvariant(), item.Target);
                    return true;
                case "MENU_STATE":
                    DDMenuItem menuItem = this.ddManager.FindMenuItem(item.Target);
                    item.Kind = AppletItemKind.MenuState;
                    // The menu item's state from the description, or 0 when the menu item is not
                    // found.
                    item.Current = menuItem == null ? 0.0 : (double)menuItem.State;
                    // The Connect menu item starts in the disconnected state whatever the
                    // description holds.
                    if (string.Equals(item.Target, "Connect", StringComparison.OrdinalIgnoreCase))
                        item.Current = (double)Applet.MENU_STATE_DISCONNECTED;
                    return true;
                case "SEQUENCE_STATE":
                case "SEQUENCE_CONTROL":
                case "SEQUENCE_PROGRESS":
                    // A sequence name the description does not know makes the whole item name
                    // invalid.
                    if (this.ddManager.FindSequence(item.Target) == null)
                        return false;
                    item.Kind = prefix.ToUpperInvariant() == "SEQUENCE_STATE" ? AppletItemKind.SequenceState :
                                prefix.ToUpperInvariant() == "SEQUENCE_CONTROL" ? AppletItemKind.SequenceControl : AppletItemKind.SequenceProgress;
                    item.Current = 0.0;
                    return true;
                case "RECORD_STATE":
                case "RECORD_RESPONSE":
                case "RECORD_RESPONSE_CONTROL":
                    if (this.ddManager.FindRecord(item.Target) == null)
                        return false;
                    item.Kind = prefix.ToUpperInvariant() == "RECORD_STATE" ? AppletItemKind.RecordState :
                                prefix.ToUpperInvariant() == "RECORD_RESPONSE" ? AppletItemKind.RecordResponse : AppletItemKind.RecordResponseControl;
                    // A record response holds bytes and starts as an empty array; the record state
                    // and control start at 0.
                    item.Current = item.Kind == AppletItemKind.RecordResponse ? (object)new int[0] : 0.0;
                    return true;
                case "OBJECTLIMIT":
                    // An enumerated object has one flag per enumeration value, all allowed at first.
                    target = this.ddManager.FindObject(item.Target);
                    item.Kind = AppletItemKind.ObjectLimit;
                    string enumeration;
                    Dictionary<int, string> values;
                    // For an enumeration with 3 values the item starts as [1, 1, 1]; an unknown
                    // target still makes an item, holding 0.
                    if (target != null && this.ddManager.GetEnumerationData(target.Name, out enumeration, out values) == GeneralCodes.OK)
                        item.Current = Enumerable.Repeat(1, values.Count).ToArray();
                    else
                        item.Current = target != null && target.Max.HasValue ? target.Max.Value : 0.0;
                    return true;
                case "CURRENTLIMITMIN":
                    target = this.ddManager.FindObject(item.Target);
                    item.Kind = AppletItemKind.CurrentLimitMin;
                    // Null when the object has no Min; CurrentLimit then gives null and
                    // OutOfCurrentLimits uses the description's Min.
                    item.Current = target != null && target.Min.HasValue ? (object)target.Min.Value : null;
                    return true;
                case "CURRENTLIMITMAX":
                    target = this.ddManager.FindObject(item.Target);
                    item.Kind = AppletItemKind.CurrentLimitMax;
                    // Null when the object has no Max, with the same fallback as the minimum.
                    item.Current = target != null && target.Max.HasValue ? (object)target.Max.Value : null;
                    return true;
                default:
                    // An unknown prefix makes Resolve reject the name.
                    return false;
            }
        }

        private object PrivateDefault(string prefix, string name)
        {
            // The prefix arrives already upper-cased; names are matched without regard to case.
            if (prefix == "PRIVATE")
            {
                switch (name.ToUpperInvariant())
                {
                    case "CONNECT":
                        return (double)ConnectState.NotConnected;
                    case "CURRENTSOURCE":
                        return (double)Applet.SOURCE_OFFLINE;
                    case "OPERATIONSTATE":
                    case "COUNTRYCODE":
                    case "DATASETSTATUS":
                    case "DATAMODIFIED":
                    case "DATAINSECURE":
                    case "DATAINVALID":
                        return 0.0;
                }
            }
            else if (prefix == "PRIVATE_PM" && string.Equals(name, "SVDPath", StringComparison.OrdinalIgnoreCase))
            {
                // The folder of the description file; null when FileName holds no folder part.
                return Path.GetDirectoryName(this.ddManager.FileName);
            }

            // Other private names, and all PRIVATE_FDT names, start as null.
            return null;
        }

        private AppletItem ItemByHandle(int itemHandle)
        {
            // Handle 1 is items[0]; 0, negative or too large handles give null.
            return itemHandle >= 1 && itemHandle <= this.items.Count ? this.items[itemHandle - 1] : null;
        }

        /// <summary>
        /// The culture of &amp;&amp;private&amp;&amp;CountryCode (an LCID); invariant while it is 0 or unknown.
        /// </summary>
        private CultureInfo CountryCulture()
        {
            int countryCode;
            lock (this.sync)
            {
                // Resolves (and on first use creates) the country code item; a value of 1031.0
                // gives LCID 1031.
                countryCode = (int)AppletItem.ToDouble(this.Resolve(PRIVATE_COUNTRY_CODE).Current);
            }

            try
            {
                // useUserOverride false takes the culture's standard settings, not the user's
                // changed ones; a code of 0 or below gives the invariant culture.
                return countryCode > 0 ? new CultureInfo(countryCode, false) : CultureInfo.InvariantCulture;
            }
            catch (ArgumentException)
            {
                // An unknown LCID throws CultureNotFoundException, which derives from
                // ArgumentException, and falls back to invariant.
                return CultureInfo.InvariantCulture;
            }
        }

        private int FindViewHandle(IView view)
        {
            foreach (KeyValuePair<int, IView> pair in this.views)
            {
                // Reference equality, so a view overriding Equals cannot match another object.
                if (ReferenceEquals(pair.Value, view))
                    return pair.Key;
            }

            return 0;
        }

        private static Type FindType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            // Without an assembly-qualified name Type.GetType looks only in the calling assembly
            // and the core library.
            Type type = Type.GetType(typeName, false);
            if (type != null)
                return type;
            // Then each loaded assembly is asked for the full type name; types in assemblies not
            // yet loaded are not found.
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(typeName, false);
                if (type != null)
                    return type;
            }

            return null;
        }
        #endregion

        #region Reading and changing values
        private GeneralCodes GetRaw(int itemHandle, bool shadow, bool old, out object value)
        {
            lock (this.sync)
            {
                AppletItem item = this.ItemByHandle(itemHandle);
                if (item == null)
                {
                    value = null;
                    return GeneralCodes.ItemNotRegistered;
                }

                // The old value ignores the shadow flag; the copy keeps callers from changing
                // stored arrays.
                value = AppletItem.Copy(old ? item.Old : item.Get(shadow));
                return GeneralCodes.OK;
            }
        }

        private GeneralCodes GetText(int itemHandle, bool shadow, bool old, ref string value)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, shadow, old, out raw);
            // A FLOAT object's text is that of its 4-byte float (1.01325, not 1.0132499933242798).
            if (result == GeneralCodes.OK && raw is double && this.ItemByHandle(itemHandle).DDObject?.DataType == DataTypeId.FLOAT)
                raw = (float)(double)raw;
            if (result == GeneralCodes.OK)
                value = AppletItem.ToText(raw, this.CountryCulture());
            return result;
        }

        private GeneralCodes GetNumber(int itemHandle, bool shadow, bool old, ref double value)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, shadow, old, out raw);
            if (result == GeneralCodes.OK)
                value = AppletItem.ToDouble(raw);
            return result;
        }

        private GeneralCodes GetInteger(int itemHandle, bool shadow, bool old, ref int value)
        {
            double number = 0;
            GeneralCodes result = this.GetNumber(itemHandle, shadow, old, ref number);
            if (result == GeneralCodes.OK)
                value = (int)Math.Round(number);
            return result;
        }

        private GeneralCodes GetArray(int itemHandle, bool shadow, bool old, bool packed, ref int[] value)
        {
            object raw;
            GeneralCodes result = this.GetRaw(itemHandle, shadow, old, out raw);
            if (result != GeneralCodes.OK)
                return result;
            if (packed)
            {
                int length;
                lock (this.sync)
                {
                    AppletItem item = this.ItemByHandle(itemHandle);
                    // Packed ASCII puts 4 characters into 3 bytes, so without an object the length
                    // follows the text: 8 characters give (24 + 3) / 4 = 6 bytes.
                    length = item.DDObject != null ? item.DDObject.Length : (AppletItem.ToText(raw).Length * 3 + 3) / 4;
                }

                value = HartEncoding.PackAscii(AppletItem.ToText(raw), length);
            }
            else
            {
                // Text gives one byte per character (low 8 bits), a number a one-element array,
                // null an empty array.
                value = AppletItem.ToArray(raw);
            }

            return GeneralCodes.OK;
        }

        private static bool ToBoolean(object raw)
        {
            string text = raw as string;
            bool flag;
            // "1" does not parse as bool and falls through to its number, giving true.
            if (text != null && bool.TryParse(text.Trim(), out flag))
                return flag;
            return AppletItem.ToDouble(raw) != 0;
        }

        private GeneralCodes Step(int itemHandle, int step, ref int value)
        {
            AppletItem item;
            double number;
            lock (this.sync)
            {
                item = this.ItemByHandle(itemHandle);
                if (item == null)
                    return GeneralCodes.ItemNotRegistered;
                // The step is added to the current value, not the shadow; a value that is text and
                // no number starts from 0.
                number = AppletItem.ToDouble(item.Current) + step;
            }

            // The cast truncates; unlike Put, no read-only or limit check is made before Change.
            value = (int)number;
            return this.Change(item, number, false, AppletItemState.State_ValueChanged);
        }

        private GeneralCodes Put(int itemHandle, object value, bool shadow)
        {
            AppletItem item;
            lock (this.sync)
            {
                item = this.ItemByHandle(itemHandle);
            }

            if (item == null)
                return GeneralCodes.ItemNotRegistered;
            // A read-only device object refuses writes to its value; writes to its shadow are let
            // through.
            if (item.Kind == AppletItemKind.DeviceObject && !shadow && (item.DDObject.Flags & Flags.READ_ONLY) != 0)
                return GeneralCodes.InvalidState;
            // Service items skip both checks and go straight to Change.
            if (item.Kind == AppletItemKind.DeviceObject && !shadow && this.OutOfCurrentLimits(item, value))
                return GeneralCodes.E_FAIL;
            return this.Change(item, value, shadow, AppletItemState.State_ValueChanged);
        }

        /// <summary>
        /// True when a number put for a device object lies outside its current limits: those its
        /// &amp;&amp;CurrentLimitMin&amp;&amp; and &amp;&amp;CurrentLimitMax&amp;&amp; items hold, else the
        /// description's Min and Max; a number with a fraction lies outside an integral object's values.
        /// </summary>
        private bool OutOfCurrentLimits(AppletItem item, object value)
        {
            // Normalized as the object would hold it; texts and byte arrays are never out of
            // limits.
            object number = AppletItem.Normalize(item.DDObject.DataType, value);
            if (!(number is double))
                return false;
            // 2.5 put to an INTEGER or UNSIGNED object counts as out of limits.
            if ((item.DDObject.DataType == DataTypeId.UNSIGNED || item.DDObject.DataType == DataTypeId.INTEGER) && (double)number % 1 != 0)
                return true;
            // The limit items are read from the table without Resolve, so a limit counts only once
            // its item exists and holds a number; otherwise the description's limit applies.
            double? min = this.CurrentLimit("&&CurrentLimitMin&&" + item.Target) ?? item.DDObject.Min;
            double? max = this.CurrentLimit("&&CurrentLimitMax&&" + item.Target) ?? item.DDObject.Max;
            // The limits are taken as the object holds a value, a FLOAT's as 4-byte floats.
            return (min.HasValue && (double)number < (double)AppletItem.Normalize(item.DDObject.DataType, min.Value))
                || (max.HasValue && (double)number > (double)AppletItem.Normalize(item.DDObject.DataType, max.Value));
        }

        private double? CurrentLimit(string itemName)
        {
            lock (this.sync)
            {
                AppletItem limit;
                // Null when the limit item does not exist or holds no number, for example while a
                // CurrentLimitMin item is still null.
                return this.itemsByName.TryGetValue(itemName, out limit) && limit.Current is double ? (double)limit.Current : (double?)null;
            }
        }

        /// <summary>
        /// Sets the value or the shadow of an item and notifies the views registered at that copy
        /// (at both for an item without a shadow of its own). The old value keeps what the value
        /// held before. A put that leaves the copy as it was (and so its dirty and limit state)
        /// changes nothing and notifies no view, so a view may write an item from inside its own
        /// notification; the sequence and record items report a transfer and pass on every write, and
        /// a change of the source (a device's answer) is passed on also when it brings the same value.
        /// </summary>
        private GeneralCodes Change(AppletItem item, object value, bool shadow, AppletItemState reason)
        {
            // Filled under the lock and used after it, so views are called without the lock held.
            List<KeyValuePair<IView, AppletItemRegistration>> targets = new List<KeyValuePair<IView, AppletItemRegistration>>();
            double controlValue;
            lock (this.sync)
            {
                // Device objects are normalized by their data type in the invariant culture,
                // service items by NormalizeService.
                object normalized = item.DDObject != null ? AppletItem.Normalize(item.DDObject.DataType, value) : NormalizeService(value);
                // The sequence and record items (SequenceState to RecordResponseControl) report a transfer.
                bool transfer = item.Kind >= AppletItemKind.SequenceState && item.Kind <= AppletItemKind.RecordResponseControl;
                // Equal writes end here without notification, which stops a view writing from its
                // own notification from looping; transfers and source changes go on.
                if (!transfer && (reason & AppletItemState.State_ChangeSource) == 0 && AppletItem.ValuesEqual(item.Get(shadow), normalized))
                    return GeneralCodes.OK;
                // A shadow write to a device object leaves the value and the old value alone.
                if (shadow && item.HasOwnShadow)
                {
                    item.Shadow = normalized;
                }
                else
                {
                    // For items without their own shadow a shadow write also lands here, in the
                    // value.
                    item.Old = item.Current;
                    item.Current = normalized;
                }

                // Read under the lock so ControlChanged gets the value this change set.
                controlValue = AppletItem.ToDouble(item.Current);

                foreach (AppletItemRegistration registration in item.Registrations)
                {
                    IView view;
                    // A device object notifies only registrations at the written copy; other items
                    // notify every registration.
                    if ((!item.HasOwnShadow || registration.Shadow == shadow) && this.views.TryGetValue(registration.ViewHandle, out view))
                        targets.Add(new KeyValuePair<IView, AppletItemRegistration>(view, registration));
                }
            }

            // The applet hears of a control change before the views are notified, with the value
            // truncated to int.
            if (item.Kind == AppletItemKind.SequenceControl || item.Kind == AppletItemKind.RecordResponseControl)
                this.applet.ControlChanged(item.Kind, item.Target, (int)controlValue);

            // A transfer's states and progress are passed on at once: a posted notification would
            // read only the state the transfer has reached by then.
            bool otherThread = Thread.CurrentThread.ManagedThreadId != this.contextThreadId
                && item.Kind != AppletItemKind.SequenceState && item.Kind != AppletItemKind.SequenceProgress && item.Kind != AppletItemKind.RecordState;
            foreach (KeyValuePair<IView, AppletItemRegistration> target in targets)
                this.Deliver(target.Key, item, target.Value.Shadow, (int)reason, target.Value.UserLong, otherThread);
            return GeneralCodes.OK;
        }

        private static object NormalizeService(object value)
        {
            // Booleans become 1.0 and 0.0, as for objects.
            if (value is bool)
                return (bool)value ? 1.0 : 0.0;
            // Text, byte arrays and null are kept (arrays copied); other values become doubles, a
            // boxed int 5 giving 5.0.
            if (value is string || value is int[] || value == null)
                return AppletItem.Copy(value);
            return AppletItem.ToDouble(value);
        }

        /// <summary>
        /// Notifies one view; posted through the synchronization context when asked and there is one.
        /// </summary>
        private void Deliver(IView view, AppletItem item, bool shadow, int reason, int userLong, bool post)
        {
            // With no context, a notification asked to be posted runs on the calling thread.
            if (post && this.context != null)
            {
                // The posted call recomputes the state flags when it runs, so the flags reflect
                // the item at that time, not at the change.
                this.context.Post(state => this.Deliver(view, item, shadow, reason, userLong, false), null);
                return;
            }

            // Every notification marks the item as readable.
            int stateInfo = reason | (int)AppletItemState.State_IsGettable;
            lock (this.sync)
            {
                // A shadow notification is never marked dirty; a value notification is when a
                // device object's value differs from its shadow.
                if (shadow)
                    stateInfo |= (int)AppletItemState.State_IsShadow;
                else if (item.IsDirty)
                    stateInfo |= (int)AppletItemState.State_IsDirty;
                // Tested against the description's Min and Max, not against the current limit
                // items.
                if (item.IsOutOfLimits)
                    stateInfo |= (int)AppletItemState.State_IsInvalid;
            }

            try
            {
                // The view gets the item's one handle; the shadow flag says which copy changed.
                view.NotifyChanged(item.Handle, shadow, stateInfo, userLong);
            }
            catch (Exception exception)
            {
                // A failing view is only traced, so the other views in Change's loop are still
                // notified.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "NotifyChanged failed for " + item.Name + ": " + exception.Message);
            }
        }
        #endregion
    }
}
