/*
 * Checks that the item server keeps re-reading an item while some view has it registered with an
 * update interval, and stops once the last such view goes. Three RecordingViews register the
 * total. The watcher registers without an interval so it sees every read, while the other two
 * registrations drive the reading.
 */
using System.Linq;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using HartDevice;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The item server's cyclic reading of items registered with an update interval.
    /// </summary>
    public class CyclicReadTests
    {
        private const string TOTAL = "totDispQv.simpleValue";

        [Fact]
        public void RegisteredTotal_IsReadAgainWhileAViewAsks_AndNoMoreOnceTheLastUnregisters()
        {
            HartDeviceStandIn device;
            AppletItemManager server = ItemServerSetup.Create(out device);
            RecordingView watcher = new RecordingView();
            RecordingView first = new RecordingView();
            RecordingView second = new RecordingView();
            foreach (RecordingView view in new[] { watcher, first, second })
                Assert.Equal(GeneralCodes.OK, server.fncRegisterView(view));
            ItemServerSetup.Connect(server, watcher);

            // The watcher asks for no interval; it sees every read of the total at the shadow.
            int handle = 0;
            // Each registration overwrites handle; the value left by the last one is used below.
            Assert.Equal(GeneralCodes.OK, server.fncRegisterViewAtAppletItem(TOTAL, true, watcher.ViewHandle, ref handle, 0, 0));
            Assert.Equal(GeneralCodes.OK, server.fncRegisterViewAtAppletItem(TOTAL, true, first.ViewHandle, ref handle, 0, 2));
            Assert.Equal(GeneralCodes.OK, server.fncRegisterViewAtAppletItem(TOTAL, true, second.ViewHandle, ref handle, 0, 3));

            Assert.True(first.WaitFor(() => Reads(first) >= 2));
            float total = 0;
            server.fncGetFloat(handle, ref total, true);
            // The total must exceed 10234.5, which shows that the repeated reads brought a changed
            // value.
            Assert.True(total > 10234.5f, "a changed total: " + total);

            // Removing the first view entirely leaves the second one's registration, so the
            // watcher must still see at least two more reads.
            Assert.Equal(GeneralCodes.OK, server.fncUnRegisterView(first));
            int readsBefore = Reads(watcher);
            Assert.True(watcher.WaitFor(() => Reads(watcher) >= readsBefore + 2), "reads go on for the second view");

            Assert.Equal(0, server.fncUnRegisterViewAtAppletItem(second.ViewHandle, handle, true));
            // The pause lets a read already under way at unregistering arrive before the baseline
            // is taken; no new read may then come in the following second.
            Thread.Sleep(400);
            int readsAfter = Reads(watcher);
            Thread.Sleep(1000);
            Assert.Equal(readsAfter, Reads(watcher));
        }

        private static int Reads(RecordingView view)
        {
            // Notifications flagged State_FirstNotify, such as the one sent on registering, are
            // not counted as reads.
            return view.Snapshot().Count(notification => notification.ItemName == TOTAL && (notification.StateInfo & (int)AppletItemState.State_FirstNotify) == 0);
        }
    }
}
