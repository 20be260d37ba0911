/*
 * Runs the DTM end to end through shared fixtures. It covers loading a saved dataset, the progress
 * a device upload passes to the frame, loading from and saving to the device on an opened screen,
 * the tag in a screen's header, and the item server's handling of a record error answered with a
 * repeat. Classes that share a collection name run one after another, since xUnit does not run the
 * tests of one collection in parallel.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using HartDevice;
using Jigfdt.Fdt100;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// Loading a saved dataset and the progress of a transfer, through the DTM as the frame starts it.
    /// </summary>
    [Collection("AlwaysView")]
    public class DtmDatasetProgressTests : IDisposable
    {
        private readonly AlwaysViewStartedDtm _started = new AlwaysViewStartedDtm();

        public void Dispose()
        {
            _started.Dispose();
        }

        private void LoadFromDevice()
        {
            // Connects, asks the DTM for LoadFromDevice, and then waits until the tag reads FT-101
            // and communication has stopped, so the upload is over before the test continues. The
            // tag is trimmed, so any padding in its text does not affect the comparison.
            _started.Connect();
            Assert.True(_started.FdtDtm.InvokeFunctionRequest(Guid.NewGuid().ToString(), "LoadFromDevice"));
            AlwaysViewStartedDtm.WaitFor(() => _started.GetString("tag").Trim() == "FT-101" && !_started.AlwaysView.CommunicationActive, "the device's tag");
        }

        [Fact]
        public void LoadFromDataBase_PutsTheSavedValuesBack_AndReturns()
        {
            LoadFromDevice();
            // After the FT-101 dataset is saved and the DTM disconnected, the tag is changed to
            // VT5, so the load has a value to put back.
            Assert.True(_started.FdtDtm.InvokeFunctionRequest("save", "SaveToDataBase"));
            Assert.True(_started.FdtDtm.InvokeFunctionRequest("disconnect", "Disconnect"));
            Assert.Equal(GeneralCodes.Success, _started.Put("tag", "VT5"));
            // The always-view writes the device id from inside its own notification of it.
            RecordingView deviceId = new RecordingView();
            int handle = 0;
            // The recording view is registered before the load, so it sees the device id
            // notifications the load causes.
            _started.Server.fncRegisterView(deviceId);
            _started.Server.fncRegisterViewAtAppletItem("DEVICE_ID_DISPLAY", false, deviceId.ViewHandle, ref handle);

            Assert.True(_started.FdtDtm.InvokeFunctionRequest("load", "LoadFromDataBase"));

            Assert.Equal("FT-101", _started.GetString("tag").Trim());
            Assert.Equal("FT-101", _started.GetString("&&private_PM&&TagName").Trim());
            // Notifications without State_FirstNotify are changes, and the load may cause at most
            // two of them for the device id.
            Assert.True(deviceId.Snapshot().Count(n => (n.StateInfo & (int)AppletItemState.State_FirstNotify) == 0) <= 2);
        }

        [Fact]
        public void LoadFromDevice_PassesItsProgressToTheFrame()
        {
            LoadFromDevice();
            // The frame's progress list is read only under a lock on itself; the wait ends once
            // 100 has arrived.
            AlwaysViewStartedDtm.WaitFor(() => { lock (_started.Frame.Progress) return _started.Frame.Progress.Contains(100); }, "the upload's progress");

            int[] progress;
            lock (_started.Frame.Progress)
                progress = _started.Frame.Progress.Where(value => value > 0).Distinct().ToArray();
            // One step for each of 29 records, using integer division: record 1 gives 100*1/29 =
            // 3, record 2 gives 6, and record 29 gives 100.
            Assert.Equal(Enumerable.Range(1, 29).Select(record => 100 * record / 29).ToArray(), progress);
        }
    }

    /// <summary>
    /// Load from and save to the device move the device's whole configuration.
    /// </summary>
    [Collection("Screens")]
    public class DtmDeviceTransferTests
    {
        [Fact]
        public void LoadFromDevice_ReadsTheCalibration_SaveToDevice_WritesTheDisplaySettings()
        {
            // The using block closes the screen even when an assertion fails.
            using (ScreenOpened opened = new ScreenOpened("Simulation", "invoke-1"))
            {
                IDtm dtm = opened.Dtm;
                // Waits for the upload the screen runs on opening to end before asking for
                // LoadFromDevice.
                ScreenOpened.WaitFor(() => !opened.Dtm.ObjAlwaysView.CommunicationActive, "the screen's upload");
                Assert.True(dtm.InvokeFunctionRequest("load", "LoadFromDevice"));
                // KAverageGas reading 10010 shows that the calibration has come from the device.
                ScreenOpened.WaitFor(() => opened.GetFloat("KAverageGas") == 10010f && !opened.Dtm.ObjAlwaysView.CommunicationActive, "the K-factor from the device");
                // contrast is set to 70 as text, so SaveToDevice has a changed display setting to
                // write.
                Assert.Equal(GeneralCodes.OK, opened.Server.fncPutValueAsString(opened.Handle("contrast"), "70"));

                Assert.True(dtm.InvokeFunctionRequest("save", "SaveToDevice"));

                ScreenOpened.WaitFor(() => opened.Device.LastWrite(255) != null, "the display settings written");
                // The test expects the 70 at index 20 of the data last written under 255.
                Assert.Equal(70, opened.Device.LastWrite(255)[20]);
            }
        }
    }

    /// <summary>
    /// The screens' header before anything was loaded.
    /// </summary>
    [Collection("Screens")]
    public class DtmHeaderTagTests
    {
        [Fact]
        public void ScreenOpenedBeforeAnyLoad_ShowsTheTagTheDtmHolds()
        {
            using (ScreenOpened opened = new ScreenOpened("Calibration", "invoke-1"))
            {
                Control header = opened.Find<DTGHeaderBar>("dtgHeaderBar1");
                // The tag sits in a nested label, so the wait searches the header's children and
                // their children for a text of VT5.
                ScreenOpened.WaitFor(() => header.Controls.Cast<Control>().SelectMany(part => part.Controls.Cast<Control>()).Any(label => label.Text == "VT5"), "the tag in the header");
            }
        }
    }

    /// <summary>
    /// The item server's rule for a put that repeats the value.
    /// </summary>
    public class ItemServerRepeatedPutTests
    {
        /// <summary>
        /// The record whose state and response-control items the view watches.
        /// </summary>
        private const string RECORD = "HART_COMMAND_013_Read_018_Write";

        /// <summary>
        /// Answers each error state of the record with "repeat".
        /// </summary>
        private sealed class RepeatingView : RecordingView
        {
            /// <summary>
            /// The two handles are filled by the registrations in the test. Errors is changed with
            /// Interlocked.Increment, so the count stays right when notifications arrive from
            /// another thread.
            /// </summary>
            public int StateHandle;
            public int ControlHandle;
            public int Errors;

            public override ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
                int state = 0;
                // Reacts only to changes of the state item, not to its first notification, and
                // only when the state read back is ResponseCodeMismatch.
                if (lAppletItemHandle == StateHandle && (lStateInfo & (int)AppletItemState.State_FirstNotify) == 0
                    && Server.GetUIntValue(StateHandle, ref state) == GeneralCodes.OK && state == (int)RecordState.ResponseCodeMismatch)
                {
                    Interlocked.Increment(ref Errors);
                    // Writing 1 to the response-control item from inside the notification is the
                    // "repeat" answer.
                    Server.PutUIntValue(ControlHandle, 1, false);
                }

                // Every notification still goes to the base view, which records it for
                // WaitForValue.
                return base.NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
            }
        }

        [Fact]
        public void RecordErrorStateRepeated_IsPassedOnEachTime()
        {
            HartDeviceStandIn device;
            AppletItemManager server = ItemServerSetup.Create(out device);
            RepeatingView view = new RepeatingView();
            server.fncRegisterView(view);
            ItemServerSetup.Connect(server, view);
            server.fncRegisterViewAtAppletItem("&&Record_State&&" + RECORD, false, view.ViewHandle, ref view.StateHandle);
            server.fncRegisterViewAtAppletItem("&&Record_Response_Control&&" + RECORD, false, view.ViewHandle, ref view.ControlHandle);
            // The device is set to answer with a response code, so the download's write meets the
            // mismatch state.
            device.SetResponseCode(18, 7);

            Assert.Equal(GeneralCodes.OK, server.prpApplet.StartSequence("Identify_Download"));

            // Once the repeats are used up, the record ends as DTM_RECORD_FAILED.
            Assert.True(view.WaitForValue("&&Record_State&&" + RECORD, (int)RecordState.DTM_RECORD_FAILED));
            // The first try and three repeats, each answered at once.
            Assert.Equal(4, view.Errors);
        }
    }
}
