/*
 * Tests the item server on its own against a HartDeviceStandIn, built by ItemServerSetup with a
 * dataset file for each instance. It covers view registration and notifications, shadow values,
 * posting through a SynchronizationContext, typed values, enumerations and menus from the device
 * description, connect and disconnect, upload and download sequences, record errors, the CM class,
 * database save and load, and the dataset comparison. Most tests register a ManagerView, connect
 * when the device is needed, and register the items they read. They then start a sequence and wait
 * with SpinWait.SpinUntil, up to TIMEOUT_MS, for its events, whose lists are locked where they are
 * filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using HartDevice;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The item server, its device description and its applet, run through the library's own
    /// managers against the HART device stand-in.
    /// </summary>
    public class ItemServerTests : IDisposable
    {
        /// <summary>
        /// Ten seconds for each wait on sequences and connect items.
        /// </summary>
        private const int TIMEOUT_MS = 10000;
        /// <summary>
        /// A fresh dataset file for each test instance, deleted in Dispose, since xUnit creates one
        /// instance per test.
        /// </summary>
        private readonly string datasetFile = Path.Combine(Path.GetTempPath(), "ItemServerDataset" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly HartDeviceStandIn device;
        private readonly AppletItemManager server;

        public ItemServerTests()
        {
            server = ItemServerSetup.Create(out device, datasetFile);
        }

        public void Dispose()
        {
            File.Delete(datasetFile);
        }

        private ManagerView RegisterManagerView()
        {
            ManagerView view = new ManagerView();
            Assert.Equal(GeneralCodes.OK, server.fncRegisterView(view));
            return view;
        }

        [Fact]
        public void RegisterView_GivesHandleBeforeReturn_AndNotifiesWithUserLong()
        {
            RecordingView view = new RecordingView();
            Assert.Equal(GeneralCodes.OK, server.fncRegisterView(view));
            Assert.NotEqual(0, view.ViewHandle);

            int handle = 0;
            // 42 is the user long returned on each notification of this registration, and
            // registering sends a first notification with State_FirstNotify set.
            Assert.Equal(GeneralCodes.OK, server.fncRegisterViewAtAppletItem("QvMaxDN", false, view.ViewHandle, ref handle, 42, 0));
            Notification first = view.Snapshot().Single();
            Assert.Equal(handle, first.ItemHandle);
            Assert.Equal(42, first.UserLong);
            Assert.NotEqual(0, first.StateInfo & (int)AppletItemState.State_FirstNotify);

            Assert.Equal(GeneralCodes.OK, server.fncPutFloatValue(handle, 900f));
            Notification change = view.Snapshot().Last();
            Assert.Equal(42, change.UserLong);
            // The mask 0x1C keeps bits 2 to 4 of the state info, the part compared with
            // State_ValueChanged.
            Assert.Equal((int)AppletItemState.State_ValueChanged, change.StateInfo & 0x1C);
            int unknown = 0;
            // An unknown object name gives DTG_INVALID_SVITEM_NAME, and no notification.
            Assert.Equal(GeneralCodes.DTG_INVALID_SVITEM_NAME, server.fncRegisterViewAtAppletItem("noSuchObject", false, view.ViewHandle, ref unknown));

            // The shadow shares the item's handle; the flag tells the copies apart.
            int shadowHandle = 0;
            Assert.Equal(GeneralCodes.OK, server.fncRegisterViewAtAppletItem("QvMaxDN", true, view.ViewHandle, ref shadowHandle, 43, 0));
            Assert.Equal(handle, shadowHandle);
            Assert.True(view.Snapshot().Last().Shadow);
            // A put with the shadow flag set changes only the shadow copy: the value stays 900
            // while the shadow reads 1100, and the notification carries the shadow registration's
            // 43.
            Assert.Equal(GeneralCodes.OK, server.PutDoubleValueEx(handle, 1100, true));
            Notification shadowChange = view.Snapshot().Last();
            // Four so far: the item's first notification and change, then the shadow's first
            // notification and change.
            Assert.Equal(4, view.Snapshot().Count);
            Assert.True(shadowChange.Shadow);
            Assert.Equal(43, shadowChange.UserLong);
            float value = 0, shadow = 0;
            server.fncGetFloat(handle, ref value, false);
            server.fncGetFloat(handle, ref shadow, true);
            Assert.Equal(900f, value);
            Assert.Equal(1100f, shadow);

            // Unregistering the shadow returns 0 the first time and 1 once it is gone. The item's
            // own registration stays, so the put of 950 notifies once more, without the shadow
            // flag and with 42.
            Assert.Equal(0, server.fncUnRegisterViewAtAppletItem(view.ViewHandle, handle, true));
            Assert.Equal(1, server.fncUnRegisterViewAtAppletItem(view.ViewHandle, handle, true));
            server.fncPutFloatValue(handle, 950f);
            Assert.Equal(5, view.Snapshot().Count);
            Assert.False(view.Snapshot().Last().Shadow);
            Assert.Equal(42, view.Snapshot().Last().UserLong);

            // Once the item's registration is removed as well, the put of 1000 adds nothing, and
            // the count stays at 5.
            Assert.Equal(0, server.fncUnRegisterViewAtAppletItem(view.ViewHandle, handle));
            server.fncPutFloatValue(handle, 1000f);
            Assert.Equal(5, view.Snapshot().Count);
        }

        /// <summary>
        /// Keeps what is posted to it until the test runs it.
        /// </summary>
        private sealed class QueuedContext : SynchronizationContext
        {
            /// <summary>
            /// Posted callbacks wait here until Run calls them on the test thread; the queue is
            /// locked because Post can come from other threads.
            /// </summary>
            private readonly Queue<Action> posted = new Queue<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (posted) posted.Enqueue(() => d(state));
            }

            public int Run()
            {
                // Runs the callbacks in order, including any posted while it runs, and returns how
                // many ran; an empty queue gives 0.
                int count = 0;
                while (true)
                {
                    Action next;
                    lock (posted)
                    {
                        if (posted.Count == 0)
                            return count;
                        next = posted.Dequeue();
                    }

                    next();
                    count++;
                }
            }
        }

        [Fact]
        public void WithASynchronizationContext_FirstNotificationAndOtherThreadsChangesArePosted()
        {
            QueuedContext context = new QueuedContext();
            SynchronizationContext previous = SynchronizationContext.Current;
            AppletItemManager posting;
            // The context is current only while the server is built. The later posts reaching this
            // queue show that the server keeps the context it was built under.
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                posting = new AppletItemManager(new DDManager(ItemServerSetup.DeviceDescriptionFile), null, datasetFile);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            ManagerView view = new ManagerView();
            posting.fncRegisterView(view);
            DTGSVItem qv = view.Items.Register(DataTypeId.FLOAT, "QvMaxDN", false, DTGSVItemType.OBJECT);
            // The first notification is posted, not delivered, so nothing arrives until Run.
            Assert.Empty(view.Snapshot());
            Assert.Equal(1, context.Run());
            Assert.Same(qv, view.Items.GetItemByHandle(view.Snapshot().Single().ItemHandle));

            // A put from another thread is posted as well: the snapshot stays at one until Run
            // delivers the change.
            Thread other = new Thread(() => posting.fncPutFloatValue(qv.ItemHandle, 900f));
            other.Start();
            other.Join();
            Assert.Single(view.Snapshot());
            Assert.Equal(1, context.Run());
            Assert.Equal(2, view.Snapshot().Count);

            // A put on the test thread is delivered at once, and nothing is queued.
            posting.fncPutFloatValue(qv.ItemHandle, 950f);
            Assert.Equal(3, view.Snapshot().Count);
            Assert.Equal(0, context.Run());
        }

        [Fact]
        public void TypedValues_KeepShadowAndOldValue()
        {
            ManagerView view = RegisterManagerView();
            DTGSVItem qv = view.Items.Register(DataTypeId.FLOAT, "QvMaxDN", false, DTGSVItemType.OBJECT);
            DTGSVItem tag = view.Items.Register(DataTypeId.STRING, "tag", false, DTGSVItemType.OBJECT);
            DTGSVItem mode = view.Items.Register(DataTypeId.ENUMERATED, "operatingMode", false, DTGSVItemType.OBJECT);

            // The put changes only the value: the shadow and the old value both still read 1200.
            Assert.Equal(GeneralCodes.OK, view.Items.PutItemFloatValue(qv, 950.5f));
            float value = 0, shadow = 0, old = 0;
            server.fncGetFloatValue(qv.ItemHandle, ref value);
            server.fncGetFloat(qv.ItemHandle, ref shadow, true);
            server.fncGetFloatOldValue(qv.ItemHandle, ref old);
            Assert.Equal(950.5f, value);
            Assert.Equal(1200f, shadow);
            Assert.Equal(1200f, old);

            view.Items.PutItemStringValue(tag, "FT-7");
            int[] packed = null;
            // The string as packed integers: "FT-7" comes back as six ints, and writing the same
            // array back leaves the same text.
            server.fncGetPCAValue(tag.ItemHandle, ref packed);
            Assert.Equal(6, packed.Length);
            server.fncPutPCAValue(tag.ItemHandle, ref packed);
            Assert.Equal("FT-7", view.Items.GetItemCurrentValue("tag"));

            view.Items.PutItemDoubleValue(mode, 3);
            string text = null;
            // The enumerated value reads back as the text "3" and as the double 3.0.
            server.fncGetAsString(mode.ItemHandle, ref text);
            Assert.Equal("3", text);
            Assert.Equal(3.0, view.Items.GetItemCurrentValue("operatingMode"));
        }

        [Fact]
        public void EnumerationData_GivesValuesAndResourceIds()
        {
            ManagerView view = RegisterManagerView();
            Enum_struct[] units = view.Items.GetEnumerationData("enmUnitTemperature");
            // Values come in the description's order, and the resource id for 32 is IDS_UNIT_DEGC.
            Assert.Equal(new[] { 32, 33, 35 }, units.Select(u => u.Value));
            Assert.Equal("IDS_UNIT_DEGC", units[0].sString);

            string name;
            Dictionary<int, string> values;
            // A lookup by "object.member" name returns the enumeration's name and its map from
            // value to resource id.
            Assert.Equal(GeneralCodes.OK, server.DDManagInst.GetEnumerationData("temperature_Obj.unit", out name, out values));
            Assert.Equal("enmUnitTemperature", name);
            Assert.Equal("IDS_UNIT_KELVIN", values[35]);
            // The position is the index in the value list: 33 comes second, so its position is 1.
            Assert.Equal(1, view.Items.FncEnumPosFromVal(ref name, 33));
            // A value the enumeration lacks, and an enumeration that does not exist, have no position.
            Assert.Equal(-1, view.Items.FncEnumPosFromVal(ref name, 34));
            string unknown = "enmNone";
            Assert.Equal(-1, view.Items.FncEnumPosFromVal(ref unknown, 0));
        }

        [Fact]
        public void Menus_ComeFromTheDeviceDescription()
        {
            ManagerView view = RegisterManagerView();
            DTGMenuManager menus = new DTGMenuManager(view.Items);
            // Connect is added as an offline menu and Diagnosis as an online one; their caption,
            // status text and sections come from the description.
            menus.AddMenu("Connect", MenuType.Offline);
            menus.AddMenu("Diagnosis", MenuType.Online);

            DTGMenu diagnosis = menus.GetMenu("Diagnosis");
            Assert.Equal("IDS_MENU_DIAGNOSIS", diagnosis.Caption);
            Assert.Equal("IDS_MENU_DIAGNOSIS_STATUS", diagnosis.StatusText);
            Assert.Equal(new[] { "FEX_DgnOverview", "FEX_DgnConfig" }, diagnosis.Sections);
            // The menu state item starts at 1 and moves to 3 once the menus are switched for
            // Connected.
            Assert.Equal(1.0, view.Items.GetItemCurrentValue("&&Menu_State&&Diagnosis"));

            menus.EnableDisableMenus(ConnectState.Connected);
            Assert.Equal(3.0, view.Items.GetItemCurrentValue("&&Menu_State&&Diagnosis"));
            int count;
            server.DDManagInst.NumberOfEntries("MENUITEM", out count);
            Assert.Equal(18, count);
        }

        [Fact]
        public void ConnectAndDisconnect_DriveConnectItems()
        {
            // The device class is named through an environment variable while the one-argument
            // constructor runs. The old setting is restored in finally, so other tests are
            // unaffected.
            string previous = Environment.GetEnvironmentVariable(HartDeviceFactory.SettingName);
            Environment.SetEnvironmentVariable(HartDeviceFactory.SettingName, "HartDevice.HartDeviceStandIn, HartDevice");
            AppletItemManager configured;
            try
            {
                configured = new AppletItemManager(ItemServerSetup.DeviceDescriptionFile);
            }
            finally
            {
                Environment.SetEnvironmentVariable(HartDeviceFactory.SettingName, previous);
            }

            ManagerView view = new ManagerView();
            configured.fncRegisterView(view);
            view.Items.Register(DataTypeId.UInt, "&&Menu_State&&Connect", false, DTGSVItemType.SERVERITEM);
            // mfrId is registered with its shadow flag set, and after connecting its shadow reads
            // 62.
            view.Items.Register(DataTypeId.UInt, "mfrId", true, DTGSVItemType.SERVERITEM);
            Assert.Equal(1.0, view.Items.GetItemCurrentValue("&&Menu_State&&Connect"));

            ItemServerSetup.Connect(configured, view);
            // Connect items change on another thread, so the test waits for menu state 3 instead
            // of reading it once.
            Assert.True(view.WaitForValue("&&Menu_State&&Connect", 3, TIMEOUT_MS));
            Assert.Equal(62.0, view.Items.GetItemCurrentValue("mfrId", true));
            // CurrentSource is read through GetNumber; a null prpApplet gives 0, which fails the
            // check.
            Assert.Equal(2.0, configured.prpApplet == null ? 0 : GetNumber(configured, "&&private&&CurrentSource"));

            Assert.Equal(GeneralCodes.OK, configured.prpApplet.Disconnect());
            Assert.True(view.WaitForValue("&&private&&Connect", 0, TIMEOUT_MS));
            Assert.True(view.WaitForValue("&&Menu_State&&Connect", 1, TIMEOUT_MS));
            // After disconnecting, starting a sequence is refused with E_OBJECTNOTREADY.
            Assert.Equal(GeneralCodes.E_OBJECTNOTREADY, configured.prpApplet.StartSequence("Upload"));
        }

        [Fact]
        public void UploadAndDownload_RunThroughSequenceAndRecordManagers()
        {
            ManagerView view = RegisterManagerView();
            ItemServerSetup.Connect(server, view);
            DTGSequence upload = view.Sequences.RegisterSequence("Identify_Upload", 0);
            DTGSequence download = view.Sequences.RegisterSequence("Identify_Download", 0);
            // All records are registered, so the record for the tag write can be fetched by its
            // identifier.
            Assert.Equal(ViewResult.OK, view.Records.RegisterAllRecords());
            List<Sequence> states = new List<Sequence>();
            List<int> progress = new List<int>();
            List<RecordState> recordStates = new List<RecordState>();
            upload.SequenceStateChanged += (s, e) => { lock (states) states.Add(e.SeqState); };
            download.SequenceStateChanged += (s, e) => { lock (states) states.Add(e.SeqState); };
            upload.SequenceProgressChanged += (s, e) => { lock (progress) progress.Add(e.Progress); };
            view.Records.GetRecordByIdentifier("HART_COMMAND_013_Read_018_Write").RecordStateChanged += (s, e) => { lock (recordStates) recordStates.Add(e.State); };
            view.Items.Register(DataTypeId.STRING, "tag", false, DTGSVItemType.OBJECT);

            Assert.Equal(GeneralCodes.OK, upload.Start());
            // Waits until Validating has been seen and the last state is Idle, which marks the end
            // of the upload.
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Contains(Sequence.Validating) && states.Last() == Sequence.Idle; }, TIMEOUT_MS));
            Assert.Equal(new[] { Sequence.T_Sequence_Read_Request, Sequence.T_Sequence_Read_Active, Sequence.Validating, Sequence.Idle }, states.ToArray());
            // Progress rises in steps of 20, from 0 to 100.
            Assert.Equal(new[] { 0, 20, 40, 60, 80, 100 }, progress.ToArray());
            Assert.Contains(RecordState.DTM_RECORD_COMPLETED, recordStates);
            // The upload puts the device's FT-101 only into the shadow; the current value stays
            // VT5 until Adjust copies it.
            Assert.Equal("FT-101", view.Items.GetItemCurrentValue("tag", true));
            Assert.Equal("VT5", view.Items.GetItemCurrentValue("tag"));

            lock (states) states.Clear();
            Assert.Equal(GeneralCodes.OK, upload.Adjust());
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Contains(Sequence.Idle); }, TIMEOUT_MS));
            Assert.Equal("FT-101", view.Items.GetItemCurrentValue("tag"));

            lock (states) states.Clear();
            // The download writes FT-202. A later upload, after the value is set to OTHER, reads
            // FT-202 back into the shadow, which shows that the device kept it.
            view.Items.PutItemValue("tag", "FT-202");
            Assert.Equal(GeneralCodes.OK, download.Start());
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Count > 0 && states.Last() == Sequence.Idle; }, TIMEOUT_MS));
            Assert.Equal(new[] { Sequence.T_Sequence_Write_Request, Sequence.T_Sequence_Write_Active, Sequence.STATE_WRITE_OK, Sequence.Idle }, states.ToArray());

            view.Items.PutItemValue("tag", "OTHER");
            Assert.Equal(GeneralCodes.OK, upload.Start());
            Assert.True(SpinWait.SpinUntil(() => "FT-202".Equals(view.Items.GetItemCurrentValue("tag", true)), TIMEOUT_MS));
        }

        [Fact]
        public void ErrorResponseCode_ReachesRecordResponse_AndCM()
        {
            ManagerView view = RegisterManagerView();
            ItemServerSetup.Connect(server, view);
            DTGRecord record = view.Records.RegisterRecord("HART_COMMAND_013_Read_018_Write");
            CM cm = new CM();
            List<SequenceState> states = new List<SequenceState>();
            List<RecordStateCode> errors = new List<RecordStateCode>();
            cm.SequenceStateEvent += (s, e) => { lock (states) states.Add(e.State); };
            cm.RecordError += (s, e) => { lock (errors) errors.Add(e.ErrorCode); };
            // CM is initialized on the download sequence before the error is set, so it reports
            // that sequence's states and record errors.
            Assert.Equal(GeneralCodes.OK, cm.Initialize(server, "Identify_Download", string.Empty, false));
            device.SetResponseCode(18, 7);

            Assert.Equal(GeneralCodes.OK, view.Items.StartSequence("Identify_Download"));
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Contains(SequenceState.EnmReady); }, TIMEOUT_MS));

            // One record error, at receiving the write response. The record keeps the response
            // codes 18 and 7 and ends failed, while the sequence still reaches EnmReady.
            Assert.Equal(new[] { RecordStateCode.WriteResponseReceive }, errors.ToArray());
            Assert.Equal("HART_COMMAND_013_Read_018_Write", cm.RecordName);
            Assert.Equal(new[] { 18, 7, 0 }, record.GetRecordResponseCode());
            Assert.Equal(RecordState.DTM_RECORD_FAILED, record.FetchRecordState());
            Assert.Equal(new[] { SequenceState.EnmWriting, SequenceState.EnmReady }, states.ToArray());
        }

        [Fact]
        public void CM_UploadReportsProgressAndAdjustsValues()
        {
            ManagerView view = RegisterManagerView();
            ItemServerSetup.Connect(server, view);
            CM cm = new CM();
            List<SequenceState> states = new List<SequenceState>();
            List<int> progress = new List<int>();
            cm.SequenceStateEvent += (s, e) => { lock (states) states.Add(e.State); };
            cm.ProgressState += (s, e) => { lock (progress) progress.Add(e.ProgressValue); };
            Assert.Equal(GeneralCodes.OK, cm.Initialize(server, "Upload", string.Empty, false));

            // LoadFromDevice on the applet drives the states the CM reports for Upload.
            Assert.Equal(GeneralCodes.OK, server.prpApplet.LoadFromDevice());
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Contains(SequenceState.EnmReady); }, TIMEOUT_MS));
            Assert.Equal(new[] { SequenceState.EnmReading, SequenceState.EnmReady }, states.ToArray());
            Assert.Equal(100, progress.Last());
            // Registered only after the upload, the serial number already reads 4711, so the value
            // has reached the current value and not only the shadow.
            view.Items.Register(DataTypeId.UInt, "sensorSerialNumber", false, DTGSVItemType.OBJECT);
            Assert.Equal(4711.0, view.Items.GetItemCurrentValue("sensorSerialNumber"));
        }

        [Fact]
        public void Database_SavesAndLoadsTheInstanceDataset()
        {
            ManagerView view = RegisterManagerView();
            view.Items.Register(DataTypeId.FLOAT, "QvMaxDN", false, DTGSVItemType.OBJECT);
            view.Items.Register(DataTypeId.HartDate, "deviceInstallDate", false, DTGSVItemType.OBJECT);
            view.Items.Register(DataTypeId.Bool, "&&private&&SaveToDatabaseActive", false, DTGSVItemType.SERVERITEM);
            view.Items.PutItemFloatValue("QvMaxDN", 777f);
            // The HartDate is three ints, and the array saved is the array loaded back.
            view.Items.PutItemArrayValue("deviceInstallDate", new[] { 24, 12, 126 });

            Assert.Equal(GeneralCodes.OK, server.prpApplet.SaveToDatabase("FT-101"));
            // SaveToDatabaseActive changes twice during the save, counted as notifications with
            // State_ChangeSource set.
            Assert.Equal(2, view.Snapshot().Count(n => n.ItemName == "&&private&&SaveToDatabaseActive" && (n.StateInfo & (int)AppletItemState.State_ChangeSource) != 0));
            view.Items.PutItemFloatValue("QvMaxDN", 1f);
            view.Items.PutItemArrayValue("deviceInstallDate", new[] { 1, 1, 100 });

            Assert.Equal(GeneralCodes.OK, server.prpApplet.LoadFromDatabase("FT-101"));
            Assert.Equal(777f, view.Items.GetItemCurrentValue("QvMaxDN"));
            Assert.Equal(new[] { 24, 12, 126 }, (int[])view.Items.GetItemCurrentValue("deviceInstallDate"));
            // A tag with no saved dataset gives File_Not_Found.
            Assert.Equal(GeneralCodes.File_Not_Found, server.prpApplet.LoadFromDatabase("unknown"));
        }

        [Fact]
        public void DeviceAndInstanceDataset_AreCompared()
        {
            ManagerView view = RegisterManagerView();
            ItemServerSetup.Connect(server, view);
            view.Items.Register(DataTypeId.UInt, "&&private&&DatasetStatus", false, DTGSVItemType.SERVERITEM);
            view.Items.Register(DataTypeId.UInt, "pollAddr", false, DTGSVItemType.OBJECT);
            view.Items.Register(DataTypeId.FLOAT, "QvMaxDN", false, DTGSVItemType.OBJECT);
            DTGSequence upload = view.Sequences.RegisterSequence("Upload", 0);
            bool idle = false;
            upload.SequenceStateChanged += (s, e) => { if (e.SeqState == Sequence.Idle) idle = true; };
            upload.Start();
            Assert.True(SpinWait.SpinUntil(() => idle, TIMEOUT_MS));
            // The flag is reset between the two waits, so the second wait ends only on the Idle
            // that follows Adjust.
            idle = false;
            upload.Adjust();
            // The Adjust has copied every object read once its sequence is back to Idle.
            Assert.True(SpinWait.SpinUntil(() => idle, TIMEOUT_MS));
            // Single.Equals(object) is true only for a boxed float, so this checks both the type
            // and the 1500 read from the device.
            Assert.True(1500f.Equals(view.Items.GetItemCurrentValue("QvMaxDN")));

            server.prpApplet.CompareDeviceAndInstanceDatasetStatus();
            // 0 after Adjust means the device and instance datasets match. Changing pollAddr makes
            // the status 1 and sets State_IsDirty on pollAddr's last notification.
            Assert.Equal(0.0, view.Items.GetItemCurrentValue("&&private&&DatasetStatus"));
            view.Items.PutItemDoubleValue("pollAddr", 5);
            server.prpApplet.CompareDeviceAndInstanceDatasetStatus();
            Assert.Equal(1.0, view.Items.GetItemCurrentValue("&&private&&DatasetStatus"));
            Assert.NotEqual(0, view.Snapshot().Last(n => n.ItemName == "pollAddr").StateInfo & (int)AppletItemState.State_IsDirty);
        }

        private static double GetNumber(IAppletItemManager manager, string itemName)
        {
            int handle;
            double value = 0;
            manager.GetItemHandle(itemName, out handle);
            manager.fncGetUIntValue(handle, ref value);
            return value;
        }
    }
}
