using System;
using System.Collections.Generic;
using System.Threading;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Cyclic reading of the item server: a device object that some view registered at with an
    /// update interval (in tenths of a second) is read from the device again at that interval
    /// while connected, for as long as some view keeps such a registration. Each read runs the
    /// record that reads the object through the applet's queue, so its answer reaches the views
    /// (at the shadow) as any read does. The shortest interval asked for an object is served.
    /// </summary>
    public partial class AppletItemManager
    {
        private const int CYCLE_TICK_MS = 100;
        private const int INTERVAL_UNIT_MS = 100;
        private readonly Dictionary<string, DateTime> cyclicReadAt = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
        private Timer cyclicTimer;

        /// <summary>
        /// Starts the cyclic reading when a registration asks for an update interval. Called under the lock.
        /// </summary>
        private void StartCyclicReading(AppletItemRegistration registration)
        {
            if (registration.UpdateInterval > 0 && this.cyclicTimer == null)
                this.cyclicTimer = new Timer(this.ReadCyclically, null, CYCLE_TICK_MS, CYCLE_TICK_MS);
        }

        /// <summary>
        /// Queues a read of each record whose interval has passed since it was last read (or since
        /// it was first asked for); stops when no registration asks for an interval any more.
        /// </summary>
        private void ReadCyclically(object state)
        {
            List<string> due = new List<string>();
            lock (this.sync)
            {
                bool asked = false;
                Dictionary<string, int> intervals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (AppletItem item in this.items)
                {
                    int interval = 0;
                    foreach (AppletItemRegistration registration in item.Registrations)
                    {
                        if (registration.UpdateInterval > 0 && (interval == 0 || registration.UpdateInterval < interval))
                            interval = registration.UpdateInterval;
                    }

                    asked |= interval > 0;
                    if (interval == 0 || item.Kind != AppletItemKind.DeviceObject)
                        continue;
                    foreach (DDRecord record in this.ddManager.Records)
                    {
                        int known;
                        if (record.ReadCommand >= 0 && record.Fields.Exists(field => string.Equals(field.ObjectName, item.Target, StringComparison.OrdinalIgnoreCase))
                            && (!intervals.TryGetValue(record.Name, out known) || interval < known))
                            intervals[record.Name] = interval;
                    }
                }

                if (!asked)
                {
                    if (this.cyclicTimer != null)
                        this.cyclicTimer.Dispose();
                    this.cyclicTimer = null;
                    this.cyclicReadAt.Clear();
                    return;
                }

                DateTime now = DateTime.UtcNow;
                foreach (KeyValuePair<string, int> pair in intervals)
                {
                    DateTime last;
                    if (!this.cyclicReadAt.TryGetValue(pair.Key, out last))
                        this.cyclicReadAt[pair.Key] = now;
                    else if ((now - last).TotalMilliseconds >= pair.Value * INTERVAL_UNIT_MS)
                    {
                        this.cyclicReadAt[pair.Key] = now;
                        due.Add(pair.Key);
                    }
                }
            }

            foreach (string recordName in due)
                this.applet.ReadRecord(recordName);
        }
    }

    /// <summary>
    /// The applet's part of the cyclic reading: one read of a record, queued as a job.
    /// </summary>
    internal sealed partial class Applet
    {
        /// <summary>
        /// Queues one read of the record, unless one is waiting already; nothing while not connected.
        /// </summary>
        internal void ReadRecord(string recordName)
        {
            lock (this.sync)
            {
                if (!this.connected)
                    return;
                foreach (Job job in this.jobs)
                {
                    if (job.Kind == JobKind.Read && string.Equals(job.Name, recordName, StringComparison.OrdinalIgnoreCase))
                        return;
                }

                this.Enqueue(new Job(JobKind.Read, recordName));
            }
        }

        private void RunCyclicRead(string recordName)
        {
            DDRecord record = this.server.DD.FindRecord(recordName);
            lock (this.sync)
            {
                if (!this.connected || record == null)
                    return;
            }

            this.RunRecord(record, false, null);
        }
    }
}
