/*
 * Runs the applet's device work on one background thread and keeps named instance datasets in an
 * XML file. The public calls check their preconditions, then queue Job objects under the shared
 * lock; the worker takes them in order and runs connect, disconnect, sequence, adjust and read
 * jobs, reporting every state through the server's items. Views answer back through
 * ControlChanged, which records abort requests and record answers and wakes any thread waiting on
 * the lock. Datasets are saved whole by SaveToDatabase, or one object at a time by SaveParameter
 * into the dataset last saved or loaded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The applet behind prpApplet: connects to the device, runs sequences of records off the
    /// calling thread through the &amp;&amp;Sequence_...&amp;&amp; and &amp;&amp;Record_...&amp;&amp; items,
    /// and keeps the instance dataset in a file.
    /// <para>A sequence goes through the states Request (1 read, 2 write, 3 dynamic), Active (4, 5, 6),
    /// one record after the other, then Validating (12, read) or STATE_WRITE_OK (16, write) when all
    /// records succeeded, and Idle (0). Writing 2 or 14 to &amp;&amp;Sequence_Control&amp;&amp; aborts it;
    /// 1 and 13 acknowledge a state. StartAdjust copies what the sequence read (the shadow) into the
    /// values, in the states Adjust_Active (7) and Idle (0).</para>
    /// <para>A record goes through DTM_RECORD_START, then DTM_RECORD_COMPLETED, or an error state
    /// (0x10/0x11/0x12 read, 0x20/0x21/0x22 write: response code, no answer, answer too short)
    /// answered on &amp;&amp;Record_Response_Control&amp;&amp; with 1 (repeat), 2 (ignore) or 4 (error,
    /// the default), and DTM_RECORD_FAILED when it ends with an error.
    /// &amp;&amp;Record_Response&amp;&amp; holds command, response code (255: no answer) and device status.</para>
    /// </summary>
    internal sealed partial class Applet : IApplet
    {
        #region Constants
        private const string COMPONENT_NAME = "Applet";
        /// <summary>
        /// &amp;&amp;Menu_State&amp;&amp;Connect shows the communication: visible (1) while not connected,
        /// visible and active (3) while connected, which is what IAlwaysView.IsCommunicationSet reads.
        /// </summary>
        internal const int MENU_STATE_DISCONNECTED = 1;
        internal const int MENU_STATE_CONNECTED = 3;
        /// <summary>
        /// Written to the current source item: offline after a disconnect, online once the device
        /// has answered command 0.
        /// </summary>
        internal const int SOURCE_OFFLINE = 1;
        internal const int SOURCE_ONLINE = 2;
        /// <summary>
        /// Written on a sequence control item, this value or Sequence.Abort asks the sequence to
        /// stop; any other value only wakes the waiting threads.
        /// </summary>
        private const int CONTROL_ABORT = 2;
        /// <summary>
        /// Answers to a record error; RESPONSE_ERROR is also what AskRecordAction returns when
        /// nobody answers in time.
        /// </summary>
        private const int RESPONSE_REPEAT = 1;
        private const int RESPONSE_IGNORE = 2;
        private const int RESPONSE_ERROR = 4;
        /// <summary>
        /// Put into the record response as the response code when Transact returns false, because
        /// there is no real code then.
        /// </summary>
        private const int NO_ANSWER = 255;
        /// <summary>
        /// Counts repeats, not sends: when every answer is repeat, attempts 0, 1 and 2 continue and
        /// attempt 3 fails, so a record is sent at most four times.
        /// </summary>
        private const int RETRY_LIMIT = 3;
        /// <summary>
        /// How long a record error waits for an answer on the response control before it counts as
        /// an error.
        /// </summary>
        private const int ACKNOWLEDGE_TIMEOUT_MS = 2000;
        /// <summary>
        /// Used when a dataset name is null or empty, and as SaveParameter's target until a dataset
        /// has been saved or loaded.
        /// </summary>
        private const string DEFAULT_DATASET = "default";
        private const string DEFAULT_UPLOAD_SEQUENCE = "Upload";
        #endregion

        #region Member Variables
        private readonly AppletItemManager server;
        private readonly IHartDevice device;
        private readonly string datasetFile;
        /// <summary>
        /// Guards the queue, the maps, runningSequence, connected, connectPending and lastDataset;
        /// it is also the monitor that the worker and AskRecordAction wait on.
        /// </summary>
        private readonly object sync = new object();
        private readonly Queue<Job> jobs = new Queue<Job>();
        /// <summary>
        /// Names of sequences asked to stop. Work removes the entry when a sequence of that name is
        /// dequeued, so an old request does not stop a new run.
        /// </summary>
        private readonly HashSet<string> abortRequests = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Answers from the record response control, by record name; ControlChanged fills them and
        /// AskRecordAction takes each one once.
        /// </summary>
        private readonly Dictionary<string, int> recordActions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// For each sequence, the objects its last run put into the shadow; RunAdjust copies only
        /// these.
        /// </summary>
        private readonly Dictionary<string, List<string>> readObjects = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Created by the first Enqueue and never replaced, so all jobs run on this one thread in
        /// queue order.
        /// </summary>
        private Thread worker;
        /// <summary>
        /// Name of the sequence the worker is running, or null; set in Work, cleared at the end of
        /// RunSequence and in Work's finally.
        /// </summary>
        private string runningSequence;
        private bool connected;
        /// <summary>
        /// True from Connect until RunConnect ends, so a sequence can be queued before the
        /// connection is up; RunSequence checks connected again when it runs.
        /// </summary>
        private bool connectPending;
        private string lastDataset = DEFAULT_DATASET;
        #endregion

        #region Constructor
        internal Applet(AppletItemManager server, IHartDevice device, string datasetFile)
        {
            this.server = server;
            this.device = device;
            this.datasetFile = datasetFile;
        }
        #endregion

        #region IApplet
        public GeneralCodes StartSequence(string sequenceName)
        {
            // The lookup runs outside the lock; the job keeps the name as the DD spells it, so the
            // state items it builds match.
            DDSequence sequence = this.server.DD.FindSequence(sequenceName);
            if (sequence == null)
                return GeneralCodes.clngInvalidObject;

            lock (this.sync)
            {
                if (!this.connected && !this.connectPending)
                    return GeneralCodes.E_OBJECTNOTREADY;
                // Only one sequence may be running or queued at a time; queued connect, disconnect
                // and adjust jobs do not count.
                if (this.runningSequence != null || this.HasQueuedSequence())
                    return GeneralCodes.InvalidState;
                this.Enqueue(new Job(JobKind.Sequence, sequence.Name));
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Aborts the running sequence, drops the waiting ones and starts this one.
        /// </summary>
        public GeneralCodes ForceSequence(string sequenceName)
        {
            DDSequence sequence = this.server.DD.FindSequence(sequenceName);
            if (sequence == null)
                return GeneralCodes.clngInvalidObject;

            lock (this.sync)
            {
                if (!this.connected && !this.connectPending)
                    return GeneralCodes.E_OBJECTNOTREADY;
                // The running sequence only sees the request between records, so the record in
                // progress finishes first.
                if (this.runningSequence != null)
                    this.abortRequests.Add(this.runningSequence);
                // Rebuilds the queue, keeping the non-sequence jobs in their order and dropping
                // every queued sequence.
                Job[] waiting = this.jobs.ToArray();
                this.jobs.Clear();
                foreach (Job job in waiting)
                {
                    if (job.Kind != JobKind.Sequence)
                        this.jobs.Enqueue(job);
                }

                this.Enqueue(new Job(JobKind.Sequence, sequence.Name));
            }

            return GeneralCodes.OK;
        }

        public GeneralCodes StartAdjust(string sequenceName)
        {
            DDSequence sequence = this.server.DD.FindSequence(sequenceName);
            if (sequence == null)
                return GeneralCodes.clngInvalidObject;

            lock (this.sync)
            {
                // A second adjust for a sequence already queued is merged with it. No connection
                // check is made, because an adjust only copies values that were already read.
                foreach (Job job in this.jobs)
                {
                    if (job.Kind == JobKind.Adjust && string.Equals(job.Name, sequence.Name, StringComparison.OrdinalIgnoreCase))
                        return GeneralCodes.OK;
                }

                this.Enqueue(new Job(JobKind.Adjust, sequence.Name));
            }

            return GeneralCodes.OK;
        }

        public GeneralCodes Connect()
        {
            if (this.device == null)
                return GeneralCodes.notAvailable;

            lock (this.sync)
            {
                // A repeated Connect while connected or connecting changes nothing.
                if (this.connected || this.connectPending)
                    return GeneralCodes.OK;
                this.connectPending = true;
                this.Enqueue(new Job(JobKind.Connect, null));
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Aborts the running sequence, drops the waiting ones and ends the connection.
        /// </summary>
        public GeneralCodes Disconnect()
        {
            lock (this.sync)
            {
                // Every queued job goes, including a pending connect and queued adjusts; only the
                // disconnect job is left.
                if (this.runningSequence != null)
                    this.abortRequests.Add(this.runningSequence);
                this.jobs.Clear();
                this.connectPending = false;
                this.Enqueue(new Job(JobKind.Disconnect, null));
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Reads the device through the upload sequence named by the general string UploadSequence.
        /// </summary>
        public GeneralCodes LoadFromDevice()
        {
            string sequenceName;
            // Falls back to the Upload sequence when the general string cannot be read or is
            // empty.
            if (this.server.DD.GetGeneralString("UploadSequence", out sequenceName) != GeneralCodes.OK || string.IsNullOrEmpty(sequenceName))
                sequenceName = DEFAULT_UPLOAD_SEQUENCE;
            return this.StartSequence(sequenceName);
        }

        /// <summary>
        /// Stores the values of all objects as the named instance dataset.
        /// </summary>
        public GeneralCodes SaveToDatabase(string name)
        {
            string datasetName = string.IsNullOrEmpty(name) ? DEFAULT_DATASET : name;
            // The flag is raised for the whole save; the finally lowers it again on success and on
            // failure.
            this.server.SetValue(AppletItemManager.PRIVATE_SAVE_TO_DATABASE_ACTIVE, 1.0, false, AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource);
            try
            {
                Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // The values (not the shadow) are collected outside the lock; only the file access
                // is locked, because SaveParameter writes the same file.
                foreach (DDObject ddObject in this.server.DD.Objects)
                    values[ddObject.Name] = this.server.GetValue(ddObject.Name, false);
                lock (this.sync)
                {
                    // Replace mode drops every value of the dataset that is not part of this save.
                    this.WriteDataset(datasetName, values, true);
                    this.lastDataset = datasetName;
                }

                return GeneralCodes.OK;
            }
            catch (Exception exception)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Saving dataset " + datasetName + " failed: " + exception.Message);
                return GeneralCodes.E_FAIL;
            }
            finally
            {
                this.server.SetValue(AppletItemManager.PRIVATE_SAVE_TO_DATABASE_ACTIVE, 0.0, false, AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource);
            }
        }

        /// <summary>
        /// Puts the values of the named instance dataset into the objects.
        /// </summary>
        public GeneralCodes LoadFromDatabase(string name)
        {
            string datasetName = string.IsNullOrEmpty(name) ? DEFAULT_DATASET : name;
            Dictionary<string, string> values;
            lock (this.sync)
            {
                // lastDataset changes only when the dataset was found, so a failed load leaves
                // SaveParameter's target as it was.
                values = this.ReadDataset(datasetName);
                if (values != null)
                    this.lastDataset = datasetName;
            }

            // Returned both when the file is missing and when the file has no dataset of that
            // name.
            if (values == null)
                return GeneralCodes.File_Not_Found;

            foreach (KeyValuePair<string, string> pair in values)
            {
                DDObject ddObject = this.server.DD.FindObject(pair.Key);
                if (ddObject == null)
                    continue;
                // OCTETS and HART_DATE values are stored as decimal bytes and parsed back into an
                // array; every other type is handed to SetValue as its text.
                object value = ddObject.DataType == DataTypeId.OCTETS || ddObject.DataType == DataTypeId.HART_DATE ? (object)DDManager.ParseBytes(pair.Value) : pair.Value;
                // Loaded values go into the values (shadow flag false), not into the shadow.
                this.server.SetValue(ddObject.Name, value, false, AppletItemState.State_ValueChanged);
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Compares the values of the device objects with what was read from the device and puts
        /// the result into &amp;&amp;private&amp;&amp;DatasetStatus: 0 equal, 1 different.
        /// </summary>
        public GeneralCodes CompareDeviceAndInstanceDatasetStatus()
        {
            bool different = false;
            foreach (DDObject ddObject in this.server.DD.Objects)
            {
                if (!ddObject.IsDeviceObject)
                    continue;
                // Compares each device object's value (false) with its shadow (true) and stops at
                // the first difference.
                if (!AppletItem.ValuesEqual(this.server.GetValue(ddObject.Name, false), this.server.GetValue(ddObject.Name, true)))
                {
                    different = true;
                    break;
                }
            }

            // The result of setting the status item is what the caller gets back.
            return this.server.SetValue(AppletItemManager.PRIVATE_DATASET_STATUS, different ? 1.0 : 0.0, false, AppletItemState.State_ValueChanged);
        }
        #endregion

        #region Internal
        /// <summary>
        /// Called when a sequence control or record response control item is written.
        /// </summary>
        internal void ControlChanged(AppletItemKind kind, string target, int value)
        {
            lock (this.sync)
            {
                if (kind == AppletItemKind.SequenceControl)
                {
                    if (value == CONTROL_ABORT || value == (int)Sequence.Abort)
                        this.abortRequests.Add(target);
                }
                else
                {
                    // Any written value is stored; AskRecordAction treats anything but repeat or
                    // ignore as error.
                    this.recordActions[target] = value;
                }

                // Wakes AskRecordAction, which waits on the same monitor for this answer.
                Monitor.PulseAll(this.sync);
            }
        }

        /// <summary>
        /// Stores one object's value in the dataset last saved or loaded.
        /// </summary>
        internal GeneralCodes SaveParameter(string objectName, object value)
        {
            try
            {
                lock (this.sync)
                {
                    // A dictionary with one entry, written in merge mode, so the rest of the
                    // dataset stays as it is; a missing dataset is created.
                    Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    values[objectName] = value;
                    this.WriteDataset(this.lastDataset, values, false);
                }

                return GeneralCodes.OK;
            }
            catch (Exception exception)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Saving " + objectName + " failed: " + exception.Message);
                return GeneralCodes.E_FAIL;
            }
        }
        #endregion

        #region Worker
        private bool HasQueuedSequence()
        {
            foreach (Job job in this.jobs)
            {
                if (job.Kind == JobKind.Sequence)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Queues a job for the worker thread, which is started on the first job. Called under the lock.
        /// </summary>
        private void Enqueue(Job job)
        {
            this.jobs.Enqueue(job);
            // The thread is started lazily, once, as a background thread so it does not keep the
            // process alive.
            if (this.worker == null)
            {
                this.worker = new Thread(this.Work);
                this.worker.IsBackground = true;
                this.worker.Name = "DTM500 applet";
                this.worker.Start();
            }

            // Wakes the worker if it is waiting for a job.
            Monitor.PulseAll(this.sync);
        }

        private void Work()
        {
            while (true)
            {
                Job job;
                lock (this.sync)
                {
                    // Waits in a loop, so a wake-up with an empty queue goes back to waiting.
                    while (this.jobs.Count == 0)
                        Monitor.Wait(this.sync);
                    job = this.jobs.Dequeue();
                    if (job.Kind == JobKind.Sequence)
                    {
                        // Marked running and its old abort request cleared under the same lock
                        // that ForceSequence and Disconnect use to add one.
                        this.runningSequence = job.Name;
                        this.abortRequests.Remove(job.Name);
                    }
                }

                try
                {
                    switch (job.Kind)
                    {
                        case JobKind.Connect:
                            this.RunConnect();
                            break;
                        case JobKind.Disconnect:
                            this.RunDisconnect();
                            break;
                        case JobKind.Sequence:
                            // The sequence is looked up again by name when the job runs.
                            this.RunSequence(this.server.DD.FindSequence(job.Name));
                            break;
                        case JobKind.Adjust:
                            this.RunAdjust(job.Name);
                            break;
                        case JobKind.Read:
                            this.RunCyclicRead(job.Name);
                            break;
                    }
                }
                catch (Exception exception)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Error, job.Kind + " " + job.Name + " failed: " + exception);
                    // On an exception the communication flag and the sequence state are reset, as
                    // the comment below says; for a failed connect, connectPending is cleared so
                    // Connect can be called again.
                    if (job.Kind == JobKind.Sequence || job.Kind == JobKind.Adjust)
                    {
                        // A failed transfer still ends in Idle, so the views waiting on it go on.
                        this.server.SetValue(AppletItemManager.PRIVATE_COMMUNICATION_ACTIVE, 0.0, false, AppletItemState.State_ValueChanged);
                        this.server.SetValue("&&Sequence_State&&" + job.Name, (double)Sequence.Idle, false, AppletItemState.State_ValueChanged);
                    }
                    else if (job.Kind == JobKind.Connect)
                    {
                        lock (this.sync)
                        {
                            this.connectPending = false;
                        }

                        this.server.SetValue(AppletItemManager.PRIVATE_CONNECT, (double)ConnectState.NotConnected, false, AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource);
                    }
                }
                finally
                {
                    // Runs for every job, so a sequence that threw no longer blocks StartSequence.
                    lock (this.sync)
                    {
                        if (job.Kind == JobKind.Sequence)
                            this.runningSequence = null;
                    }
                }
            }
        }

        private void RunConnect()
        {
            const AppletItemState reason = AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource;
            this.server.SetValue(AppletItemManager.PRIVATE_CONNECT, (double)ConnectState.Connecting, false, reason);

            // The device answers command 0 when it is there; the answer goes into the objects of
            // the record that reads command 0.
            int responseCode;
            int deviceStatus;
            int[] data;
            // The device counts as present only when Transact succeeds and the response code is
            // one IsSuccess accepts.
            bool answered = this.device.Transact(0, new int[0], out responseCode, out deviceStatus, out data) && IsSuccess(responseCode);
            if (answered)
            {
                foreach (DDRecord record in this.server.DD.Records)
                {
                    // Takes the first record that reads command 0 without request data and fits
                    // the answer; a record of 12 data bytes is passed over for a 10-byte answer.
                    if (record.ReadCommand == 0 && record.ReadRequestData.Length == 0 && data.Length >= record.DataLength)
                    {
                        // Passing null keeps these objects out of any sequence's read list, so no
                        // adjust copies them.
                        this.ApplyAnswer(record, data, null);
                        break;
                    }
                }
            }

            lock (this.sync)
            {
                // Connected follows the answer alone, whether or not a matching record was found.
                this.connected = answered;
                this.connectPending = false;
            }

            if (answered)
            {
                this.server.SetValue(AppletItemManager.PRIVATE_CURRENT_SOURCE, (double)SOURCE_ONLINE, false, reason);
                this.server.SetValue(AppletItemManager.PRIVATE_CONNECT, (double)ConnectState.Connected, false, reason);
                this.server.SetValue(AppletItemManager.MENU_STATE_CONNECT, (double)MENU_STATE_CONNECTED, false, reason);
            }
            else
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "The device did not answer command 0");
                this.server.SetValue(AppletItemManager.PRIVATE_CONNECT, (double)ConnectState.NotConnected, false, reason);
            }
        }

        private void RunDisconnect()
        {
            const AppletItemState reason = AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource;
            bool wasConnected;
            lock (this.sync)
            {
                wasConnected = this.connected;
                this.connected = false;
            }

            // Disconnecting is shown only when there was a connection; the source, menu and
            // NotConnected states are set in every case.
            if (wasConnected)
                this.server.SetValue(AppletItemManager.PRIVATE_CONNECT, (double)ConnectState.Disconnecting, false, reason);
            this.server.SetValue(AppletItemManager.PRIVATE_CURRENT_SOURCE, (double)SOURCE_OFFLINE, false, reason);
            this.server.SetValue(AppletItemManager.MENU_STATE_CONNECT, (double)MENU_STATE_DISCONNECTED, false, reason);
            this.server.SetValue(AppletItemManager.PRIVATE_CONNECT, (double)ConnectState.NotConnected, false, reason);
        }

        private void RunSequence(DDSequence sequence)
        {
            string stateItem = "&&Sequence_State&&" + sequence.Name;
            string progressItem = "&&Sequence_Progress&&" + sequence.Name;
            Sequence request;
            Sequence active;
            // The default branch covers Read and any other direction.
            switch (sequence.Direction)
            {
                case DirectionTypeId.Write:
                    request = Sequence.T_Sequence_Write_Request;
                    active = Sequence.T_Sequence_Write_Active;
                    break;
                case DirectionTypeId.ReadWrite:
                    request = Sequence.T_Sequence_Dynamic_Request;
                    active = Sequence.T_Sequence_Dynamic_Active;
                    break;
                default:
                    request = Sequence.T_Sequence_Read_Request;
                    active = Sequence.T_Sequence_Read_Active;
                    break;
            }

            bool connectedNow;
            lock (this.sync)
            {
                // The connection is checked once, at the start; a disconnect during the run shows
                // up only as the abort request Disconnect adds.
                connectedNow = this.connected;
            }

            // Clears the control item first, so an old abort or acknowledge value is not taken as
            // meant for this run.
            this.server.ResetValue("&&Sequence_Control&&" + sequence.Name, 0.0);
            this.server.SetValue(AppletItemManager.PRIVATE_COMMUNICATION_ACTIVE, 1.0, false, AppletItemState.State_ValueChanged);
            this.server.SetValue(progressItem, 0.0, false, AppletItemState.State_ValueChanged);
            this.server.SetValue(stateItem, (double)request, false, AppletItemState.State_ValueChanged);

            List<string> objectsRead = new List<string>();
            // When not connected, or aborted before it starts, the sequence goes from Request
            // straight to Idle without Active or any record.
            bool succeeded = connectedNow && !this.IsAborted(sequence.Name);
            if (succeeded)
            {
                this.server.SetValue(stateItem, (double)active, false, AppletItemState.State_ValueChanged);
                for (int index = 0; index < sequence.Records.Length; index++)
                {
                    if (this.IsAborted(sequence.Name))
                    {
                        succeeded = false;
                        break;
                    }

                    DDRecord record = this.server.DD.FindRecord(sequence.Records[index]);
                    if (record == null)
                    {
                        // A record missing from the DD fails the sequence, but the remaining
                        // records still run.
                        succeeded = false;
                        continue;
                    }

                    // In a dynamic sequence, a record with a write command is written and one
                    // without is read.
                    bool write = sequence.Direction == DirectionTypeId.Write || (sequence.Direction == DirectionTypeId.ReadWrite && record.WriteCommand >= 0);
                    if (!this.RunRecord(record, write, objectsRead))
                        succeeded = false;
                    // Integer percentage of records done: with three records the progress goes 33,
                    // 66, 100.
                    this.server.SetValue(progressItem, (double)(((index + 1) * 100) / sequence.Records.Length), false, AppletItemState.State_ValueChanged);
                }

                // Catches an abort that came in during the last record.
                if (this.IsAborted(sequence.Name))
                    succeeded = false;
            }

            lock (this.sync)
            {
                // Stored even for a failed or aborted run, so a later adjust copies whatever was
                // read.
                this.readObjects[sequence.Name] = objectsRead;
            }

            // Validating or STATE_WRITE_OK is shown only on success; Idle follows in every case.
            if (succeeded)
                this.server.SetValue(stateItem, (double)(sequence.Direction == DirectionTypeId.Write ? Sequence.STATE_WRITE_OK : Sequence.Validating), false, AppletItemState.State_ValueChanged);

            lock (this.sync)
            {
                // Cleared before Idle is shown, so a StartSequence issued on seeing Idle is not
                // refused as still running.
                this.runningSequence = null;
            }

            this.server.SetValue(AppletItemManager.PRIVATE_COMMUNICATION_ACTIVE, 0.0, false, AppletItemState.State_ValueChanged);
            this.server.SetValue(stateItem, (double)Sequence.Idle, false, AppletItemState.State_ValueChanged);
        }

        private void RunAdjust(string sequenceName)
        {
            string stateItem = "&&Sequence_State&&" + sequenceName;
            List<string> objectsRead;
            lock (this.sync)
            {
                // An adjust for a sequence that never ran copies nothing, but still goes through
                // Adjust_Active to Idle.
                if (!this.readObjects.TryGetValue(sequenceName, out objectsRead))
                    objectsRead = new List<string>();
            }

            this.server.SetValue(stateItem, (double)Sequence.T_Sequence_Adjust_Active, false, AppletItemState.State_ValueChanged);
            this.server.CopyShadowToValue(objectsRead);
            this.server.SetValue(stateItem, (double)Sequence.Idle, false, AppletItemState.State_ValueChanged);
        }

        /// <summary>
        /// Sends one record's command and handles its answer. Returns false when the record ends with an error.
        /// </summary>
        private bool RunRecord(DDRecord record, bool write, List<string> objectsRead)
        {
            string stateItem = "&&Record_State&&" + record.Name;
            string responseItem = "&&Record_Response&&" + record.Name;
            int command = write ? record.WriteCommand : record.ReadCommand;
            // A record with no command for this direction counts as done and shows no record
            // state.
            if (command < 0)
                return true;

            this.server.SetValue(stateItem, (double)RecordState.DTM_RECORD_START, false, AppletItemState.State_ValueChanged);
            // A write sends the encoded values; a read sends the request data the DD gives for the
            // record.
            int[] request = write ? this.BuildWriteData(record) : record.ReadRequestData;
            for (int attempt = 0; ; attempt++)
            {
                int responseCode;
                int deviceStatus;
                int[] data;
                RecordState error = RecordState.None;
                // No answer at all: response code 255, status 0, no data, and the communication
                // error state for the direction.
                if (!this.device.Transact(command, request, out responseCode, out deviceStatus, out data))
                {
                    responseCode = NO_ANSWER;
                    deviceStatus = 0;
                    data = new int[0];
                    error = write ? RecordState.CommunicationMismatch : RecordState.CommunicationError;
                }
                else if (!IsSuccess(responseCode) || write && deviceStatus != 0)
                {
                    // A write answered with the status byte set goes to the response code inspection too.
                    error = write ? RecordState.ResponseCodeMismatch : RecordState.ResponseCodeError;
                }
                else if (!write && data.Length < record.DataLength)
                {
                    // A read answer shorter than the record's data length cannot be decoded into
                    // all fields.
                    error = RecordState.ReadDecodingError;
                }

                // The response item is updated on every attempt, including failed ones.
                this.server.SetValue(responseItem, new int[] { command, responseCode, deviceStatus }, false, AppletItemState.State_ValueChanged);
                if (error == RecordState.None)
                {
                    // A successful write whose answer is shorter than the record puts the sent
                    // bytes into the shadow instead.
                    this.ApplyAnswer(record, write && data.Length < record.DataLength ? request : data, objectsRead);
                    this.server.SetValue(stateItem, (double)RecordState.DTM_RECORD_COMPLETED, false, AppletItemState.State_ValueChanged);
                    return true;
                }

                int action = this.AskRecordAction(record.Name, stateItem, error);
                // A repeat after the retry limit is handled like error.
                if (action == RESPONSE_REPEAT && attempt < RETRY_LIMIT)
                    continue;
                if (action == RESPONSE_IGNORE)
                {
                    this.server.SetValue(stateItem, (double)RecordState.DTM_RECORD_COMPLETED, false, AppletItemState.State_ValueChanged);
                    return true;
                }

                this.server.SetValue(stateItem, (double)RecordState.DTM_RECORD_FAILED, false, AppletItemState.State_ValueChanged);
                return false;
            }
        }

        /// <summary>
        /// Shows the error state on the record and returns the answer the views put into
        /// &amp;&amp;Record_Response_Control&amp;&amp;; error when none comes.
        /// </summary>
        private int AskRecordAction(string recordName, string stateItem, RecordState error)
        {
            lock (this.sync)
            {
                // Drops any answer left over from earlier, so only an answer to this error counts.
                this.recordActions.Remove(recordName);
            }

            this.server.ResetValue("&&Record_Response_Control&&" + recordName, 0.0);
            this.server.SetValue(stateItem, (double)error, false, AppletItemState.State_ValueChanged);
            // When no view is registered on the record state, nobody can answer, so the loop below
            // returns error at once.
            bool wait = this.server.HasRegistrations(stateItem);
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(ACKNOWLEDGE_TIMEOUT_MS);
            lock (this.sync)
            {
                int action;
                while (!this.recordActions.TryGetValue(recordName, out action))
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (!wait || left <= TimeSpan.Zero)
                        return RESPONSE_ERROR;
                    // Wait releases the lock, which lets ControlChanged store the answer and
                    // pulse; the remaining time is worked out again after each wake-up.
                    Monitor.Wait(this.sync, left);
                }

                this.recordActions.Remove(recordName);
                return action;
            }
        }

        private int[] BuildWriteData(DDRecord record)
        {
            // Starts zero-filled, so bytes that no field covers are sent as 0.
            int[] data = new int[record.DataLength];
            foreach (RecordStructureField field in record.Fields)
            {
                DDObject ddObject = this.server.DD.FindObject(field.ObjectName);
                // Objects missing from the DD and fields that reach past the record's length are
                // skipped.
                if (ddObject == null || field.Offset + field.Length > data.Length)
                    continue;
                int[] bytes = HartEncoding.Encode(ddObject.DataType, field.Length, this.server.GetValue(ddObject.Name, false));
                Array.Copy(bytes, 0, data, field.Offset, field.Length);
            }

            return data;
        }

        /// <summary>
        /// Puts the fields of an answer into the shadow of their objects.
        /// </summary>
        private void ApplyAnswer(DDRecord record, int[] data, List<string> objectsRead)
        {
            foreach (RecordStructureField field in record.Fields)
            {
                DDObject ddObject = this.server.DD.FindObject(field.ObjectName);
                // Fields missing from a short answer are skipped, so their objects keep their old
                // shadow.
                if (ddObject == null || field.Offset + field.Length > data.Length)
                    continue;
                object value = HartEncoding.Decode(ddObject.DataType, data, field.Offset, field.Length);
                // The shadow flag true writes the shadow, not the value.
                this.server.SetValue(ddObject.Name, value, true, AppletItemState.State_ValueChanged | AppletItemState.State_ChangeSource);
                if (objectsRead != null && !objectsRead.Contains(ddObject.Name))
                    objectsRead.Add(ddObject.Name);
            }
        }

        private bool IsAborted(string sequenceName)
        {
            lock (this.sync)
            {
                return this.abortRequests.Contains(sequenceName);
            }
        }

        /// <summary>
        /// Response code 0 and the warnings 8 (set to nearest value) and 14 count as success.
        /// </summary>
        private static bool IsSuccess(int responseCode)
        {
            return responseCode == 0 || responseCode == 8 || responseCode == 14;
        }
        #endregion

        #region Instance dataset file
        /// <summary>
        /// The file holds named datasets: &lt;InstanceDatasets&gt;&lt;Dataset Name=".."&gt;&lt;Value
        /// Object=".."&gt;text&lt;/Value&gt;... Numbers are written in invariant form, byte arrays as
        /// decimal bytes separated by spaces. Called under the lock.
        /// </summary>
        private void WriteDataset(string datasetName, Dictionary<string, object> values, bool replace)
        {
            XmlDocument document = new XmlDocument();
            // The whole file is loaded and saved again on each call; a missing file starts a new
            // root.
            if (File.Exists(this.datasetFile))
                document.Load(this.datasetFile);
            else
                document.AppendChild(document.CreateElement("InstanceDatasets"));

            XmlElement dataset = FindDataset(document, datasetName);
            if (dataset == null)
            {
                dataset = document.CreateElement("Dataset");
                dataset.SetAttribute("Name", datasetName);
                document.DocumentElement.AppendChild(dataset);
            }
            else if (replace)
            {
                // RemoveAll also removes the attributes, which is why Name is set again.
                dataset.RemoveAll();
                dataset.SetAttribute("Name", datasetName);
            }

            // The sortable "s" format, taken in UTC and formatted with the invariant culture.
            dataset.SetAttribute("Saved", DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture));
            foreach (KeyValuePair<string, object> pair in values)
            {
                XmlElement value = null;
                // The loop does not break, so when the same object appears twice the last match is
                // the one updated.
                foreach (XmlElement existing in dataset.SelectNodes("Value"))
                {
                    if (string.Equals(existing.GetAttribute("Object"), pair.Key, StringComparison.OrdinalIgnoreCase))
                        value = existing;
                }

                if (value == null)
                {
                    value = document.CreateElement("Value");
                    value.SetAttribute("Object", pair.Key);
                    dataset.AppendChild(value);
                }

                value.InnerText = AppletItem.ToText(pair.Value);
            }

            // The folder is created when missing, so the first save can write a new file.
            string folder = Path.GetDirectoryName(Path.GetFullPath(this.datasetFile));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            document.Save(this.datasetFile);
        }

        private Dictionary<string, string> ReadDataset(string datasetName)
        {
            if (!File.Exists(this.datasetFile))
                return null;
            XmlDocument document = new XmlDocument();
            document.Load(this.datasetFile);
            XmlElement dataset = FindDataset(document, datasetName);
            if (dataset == null)
                return null;

            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlElement value in dataset.SelectNodes("Value"))
                values[value.GetAttribute("Object")] = value.InnerText;
            return values;
        }

        private static XmlElement FindDataset(XmlDocument document, string datasetName)
        {
            // Dataset names are matched case-insensitively, so two names that differ only in case
            // share one dataset.
            foreach (XmlElement dataset in document.DocumentElement.SelectNodes("Dataset"))
            {
                if (string.Equals(dataset.GetAttribute("Name"), datasetName, StringComparison.OrdinalIgnoreCase))
                    return dataset;
            }

            return null;
        }
        #endregion

        #region Jobs
        private enum JobKind
        {
            Connect,
            Disconnect,
            Sequence,
            Adjust,
            Read,
        }

        /// <summary>
        /// One unit of work for the worker; Name is null for connect and disconnect, and the DD's
        /// sequence name for sequence and adjust.
        /// </summary>
        private sealed class Job
        {
            public Job(JobKind kind, string name)
            {
                this.Kind = kind;
                this.Name = name;
            }

            public JobKind Kind { get; private set; }

            public string Name { get; private set; }
        }
        #endregion
    }
}
