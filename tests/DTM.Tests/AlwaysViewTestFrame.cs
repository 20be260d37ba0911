/*
 * Starts a FlowMeterDtm the way a frame would and records what the DTM asks of that frame.
 * AlwaysViewStartedDtm sets two process environment variables, creates the DTM and hands it the
 * system tag and an AlwaysViewTestFrame. That frame's lists and counter collect open and close
 * requests, audit entries, parameter changes and progress. Tests then call Connect, which waits on
 * the always-view object, and read or write items by name through the applet item manager. Dispose
 * releases the DTM before deleting its per-instance data set file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUADAZO.Src;

namespace DTM.Tests
{
    /// <summary>
    /// A frame for the always-view tests: records what the DTM asks of it.
    /// </summary>
    public sealed class AlwaysViewTestFrame : IFdtContainer
    {
        /// <summary>
        /// Nothing in this class clears these lists, so a test sees every call made since this
        /// frame was created.
        /// </summary>
        public readonly List<string> OpenRequests = new List<string>();
        public readonly List<string> CloseRequests = new List<string>();
        public readonly List<string> AuditTrail = new List<string>();
        public int ParameterChanges;
        public readonly List<int> Progress = new List<int>();

        bool IFdtContainer.OpenActiveXControlRequest(string systemTag, string invokeId, string functionCall)
        {
            // Only the function call is kept; the tag and invoke id are dropped, and returning
            // true accepts every request.
            OpenRequests.Add(functionCall);
            return true;
        }

        bool IFdtContainer.CloseActiveXControlRequest(string invokeId)
        {
            CloseRequests.Add(invokeId);
            return true;
        }

        void IFdtContainer.OnAuditTrailEvent(string systemTag, string parameterName, string changedFrom, string changedTo)
        {
            // Joins the four values into one entry: tag FT-101 with parameter X changed from 1 to
            // 2 gives "FT-101:X:1->2".
            AuditTrail.Add(systemTag + ":" + parameterName + ":" + changedFrom + "->" + changedTo);
        }

        void IFdtContainer.OnParameterChanged(string systemTag)
        {
            ParameterChanges++;
        }

        void IFdtContainer.OnProgress(string systemTag, int percent)
        {
            // Progress entries are added under a lock on the list itself, so reports arriving on
            // several threads do not corrupt it.
            lock (Progress)
                Progress.Add(percent);
        }
    }

    /// <summary>
    /// The DTM as the frame starts it: created with the HART device stand-in and a fresh data set,
    /// then given its environment.
    /// </summary>
    public sealed class AlwaysViewStartedDtm : IDisposable
    {
        public const string SYSTEM_TAG = "FT-101";
        /// <summary>
        /// Upper bound for WaitFor, in milliseconds (10 s).
        /// </summary>
        private const int TIMEOUT_MS = 10000;

        public readonly FlowMeterDtm Dtm;
        public readonly AlwaysViewTestFrame Frame = new AlwaysViewTestFrame();
        /// <summary>
        /// A fresh GUID in "N" form (32 hex digits, no hyphens) gives each instance its own file in
        /// the temp folder, so repeated or parallel runs do not share a data set.
        /// </summary>
        private readonly string _datasetFile = Path.Combine(Path.GetTempPath(), "AlwaysView" + Guid.NewGuid().ToString("N") + ".xml");

        public AlwaysViewStartedDtm()
        {
            // Both variables are set process-wide before the DTM is constructed, so anything it
            // reads at construction already sees them; they also stay set for later DTMs in the
            // same process.
            Environment.SetEnvironmentVariable(HartDeviceFactory.SettingName, "HartDevice.HartDeviceStandIn, HartDevice");
            Environment.SetEnvironmentVariable("DTM500_DATASET_FILE", _datasetFile);
            Dtm = new FlowMeterDtm();
            ((IDtm)Dtm).Environment(SYSTEM_TAG, Frame);
        }

        public IDtm FdtDtm
        {
            get { return Dtm; }
        }

        public IAlwaysView AlwaysView
        {
            get { return Dtm.ObjAlwaysView; }
        }

        public IAppletItemManager Server
        {
            // Fetched anew from the DTM on each access rather than cached.
            get { return ((IFDTManagerCallback)Dtm).FetchAppletItemmanager(); }
        }

        public void Connect()
        {
            // A new GUID serves as the invoke id. A refused request throws at once; an accepted
            // one counts as done only once IsConnected turns true.
            if (!FdtDtm.InvokeFunctionRequest(Guid.NewGuid().ToString(), "Connect"))
                throw new InvalidOperationException("Connect refused");
            WaitFor(() => AlwaysView.IsConnected, "connected");
        }

        public double GetNumber(string itemName)
        {
            int handle;
            // The value starts at 0 and is returned unchanged if the server does not set it.
            double value = 0;
            Server.GetItemHandle(itemName, out handle);
            Server.fncGetUIntValue(handle, ref value);
            return value;
        }

        public float GetFloat(string itemName)
        {
            int handle;
            float value = 0;
            Server.GetItemHandle(itemName, out handle);
            Server.fncGetFloatValue(handle, ref value);
            return value;
        }

        public string GetString(string itemName)
        {
            int handle;
            string value = string.Empty;
            Server.GetItemHandle(itemName, out handle);
            Server.fncGetAsString(handle, ref value);
            return value;
        }

        public GeneralCodes Put(string itemName, string value)
        {
            int handle;
            Server.GetItemHandle(itemName, out handle);
            return Server.fncPutValueAsString(handle, value);
        }

        /// <summary>
        /// Whether the Is_active bit of a menu's &amp;&amp;Menu_State&amp;&amp; item is set.
        /// </summary>
        public bool MenuActive(string menuName)
        {
            // Example: a state of 3 masks to 2 and gives true, while a state of 1 masks to 0 and
            // gives false.
            return ((int)GetNumber("&&Menu_State&&" + menuName) & 2) != 0;
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is tested before any sleep, so one that is already true returns at
            // once. Otherwise it is polled every 20 ms until more than TIMEOUT_MS has passed, and
            // then a TimeoutException names what was awaited.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > TIMEOUT_MS)
                    throw new TimeoutException("Timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // The DTM is released before its data set file is deleted; File.Delete does not throw
            // if the file was never written.
            FdtDtm.PrepareToRelease();
            File.Delete(_datasetFile);
        }
    }
}
