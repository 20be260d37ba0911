using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using HartDevice;

namespace DTM.Tests
{
    /// <summary>
    /// One notification a test view received.
    /// </summary>
    public sealed class Notification
    {
        public int ItemHandle;
        public bool Shadow;
        public int StateInfo;
        public int UserLong;
        public string ItemName;
    }

    /// <summary>
    /// A view that records its notifications; tests wait on them with a timeout.
    /// </summary>
    public class RecordingView : IView
    {
        protected readonly object sync = new object();
        public readonly List<Notification> Notifications = new List<Notification>();
        public int ViewHandle;
        public IAppletItemManager Server;

        public virtual ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewHandle = lViewHandle;
            Server = clsAppletItemManager;
            return ViewResult.OK;
        }

        public virtual ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string name;
            // The name is looked up before sync is taken, so no server call runs while this view's
            // lock is held.
            Server.GetItemName(lAppletItemHandle, out name);
            lock (sync)
            {
                Notifications.Add(new Notification { ItemHandle = lAppletItemHandle, Shadow = bShadowValue, StateInfo = lStateInfo, UserLong = lUserlong, ItemName = name });
                // Every WaitFor caller is woken, and each re-checks its own condition against the
                // new list.
                Monitor.PulseAll(sync);
            }

            return ViewResult.OK;
        }

        public ViewResult Show() { return ViewResult.OK; }

        public ViewResult Hide() { return ViewResult.OK; }

        public ViewResult Destroy() { return ViewResult.OK; }

        /// <summary>
        /// Waits until the condition holds; it is checked after every notification.
        /// </summary>
        public bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            // The deadline is fixed once, so repeated wake-ups that do not satisfy the condition
            // never stretch the total wait beyond timeoutMs.
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (sync)
            {
                // The condition is checked before the first wait as well, so one that already
                // holds returns true at once without needing a notification.
                while (!condition())
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                        return false;
                    // Monitor.Wait releases sync while waiting, which lets NotifyChanged add its
                    // entry and pulse.
                    Monitor.Wait(sync, left);
                }

                return true;
            }
        }

        /// <summary>
        /// Waits until the named item was notified and reads as the value.
        /// </summary>
        public bool WaitForValue(string itemName, double value, int timeoutMs = 10000)
        {
            int handle;
            // The handle is resolved once, before waiting; only the value is read again on each
            // wake-up.
            Server.GetItemHandle(itemName, out handle);
            return WaitFor(() =>
            {
                // NaN never compares equal, so a read that leaves current untouched counts as not
                // yet matching.
                double current = double.NaN;
                Server.fncGetUIntValue(handle, ref current);
                return current == value;
            }, timeoutMs);
        }

        public List<Notification> Snapshot()
        {
            lock (sync)
            {
                // A copy is returned so tests can enumerate it while notifications keep arriving
                // on other threads.
                return new List<Notification>(Notifications);
            }
        }
    }

    /// <summary>
    /// Joins DTGSVItems with the sequence and record managers the way the always-view does: every
    /// notification of a sequence or record item is handed to its DTGSequence or DTGRecord.
    /// </summary>
    public sealed class ManagerView : RecordingView
    {
        public DTGSVItems Items;
        public DTGSequenceManager Sequences;
        public DTGRecordManager Records;

        public override ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The base call stores the handle and server first; the managers can only be built
            // once the server has handed out the view handle.
            base.SetAppletItemManagRef(lViewHandle, clsAppletItemManager);
            Items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            Sequences = new DTGSequenceManager(Items);
            Records = new DTGRecordManager(Items);
            return ViewResult.OK;
        }

        public override ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Until SetAppletItemManagRef has run, Items is null and notifications are only
            // recorded.
            DTGSVItem item = Items == null ? null : Items.GetItemByHandle(lAppletItemHandle);
            // The first notification sent at registration is not passed to the managers; only
            // later changes are.
            if (item != null && (lStateInfo & (int)AppletItemState.State_FirstNotify) == 0)
            {
                object value = Items.GetItemCurrentValue(item.ItemName);
                if (item.ItemType == DTGSVItemType.SEQUENCE)
                {
                    DTGSequence sequence = Sequences.GetSequenceByIdentifier(item.ItemName);
                    if (sequence != null)
                        sequence.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                }
                else if (item.ItemType == DTGSVItemType.RECORD)
                {
                    DTGRecord record = Records.GetRecordByIdentifier(item.ItemName);
                    if (record != null)
                        record.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                }
            }

            // The base call always runs, so every notification is recorded, including first
            // notifications and items without a sequence or record.
            return base.NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
        }
    }

    /// <summary>
    /// Creates item servers over the device-description file of the device DTM and the device stand-in.
    /// </summary>
    public static class ItemServerSetup
    {
        public static string DeviceDescriptionFile
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                // The search climbs from the base directory to the root. Path.GetDirectoryName
                // returns null there, which ends the loop.
                while (folder != null)
                {
                    string candidate = Path.Combine(folder, "DeviceDtm", "Data", "DeviceDescription.xml");
                    if (File.Exists(candidate))
                        return candidate;
                    folder = Path.GetDirectoryName(folder);
                }

                throw new FileNotFoundException("DeviceDtm/Data/DeviceDescription.xml not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public static AppletItemManager Create(out HartDeviceStandIn device, string datasetFile = null)
        {
            device = new HartDeviceStandIn();
            // Without a given file, a new GUID-named file in the temp folder keeps each server's
            // dataset separate.
            return new AppletItemManager(new DDManager(DeviceDescriptionFile), device, datasetFile ?? Path.Combine(Path.GetTempPath(), "ItemServer" + Guid.NewGuid().ToString("N") + ".xml"));
        }

        /// <summary>
        /// Connects and waits until &amp;&amp;private&amp;&amp;Connect reads 2.
        /// </summary>
        public static void Connect(AppletItemManager server, RecordingView view)
        {
            int handle = 0;
            // The view is registered on the item before Connect, so its notifications are what
            // wake WaitForValue.
            server.fncRegisterViewAtAppletItem("&&private&&Connect", false, view.ViewHandle, ref handle);
            server.prpApplet.Connect();
            if (!view.WaitForValue("&&private&&Connect", 2))
                throw new TimeoutException("not connected");
        }
    }
}
