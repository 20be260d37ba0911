/*
 * Hosts one FlowMeterDtm in a window. The constructor hands the DTM this form as its container,
 * builds a Functions menu from the DTM's function list and a Settings menu for language, user
 * level and lock, and lays out a state label over a log list. A function with an ActiveX ProgId
 * opens as a control in its own window, kept in _colWindows under a new GUID invoke id; any other
 * function is invoked directly. Open, close and progress calls that arrive through IFdtContainer
 * are queued onto the form's thread with BeginInvoke. A 500 ms timer, started once the form is
 * shown, polls the DTM's always-view and logs the state line whenever it changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUADAZO.Src;

namespace ExampleFrame
{
    /// <summary>
    /// An example frame: does the host's part for one DTM. It creates the DTM, offers its
    /// functions as menu entries, hosts each screen in a window, closes screens on the DTM's
    /// request, and passes language, user level and lock to the DTM.
    /// </summary>
    public sealed class FrameForm : Form, IFdtContainer
    {
        private const string SYSTEM_TAG = "FlowMeter";

        /// <summary>
        /// Menu labels paired with the Windows locale IDs that are passed to the DTM's SetLanguage.
        /// </summary>
        private static readonly KeyValuePair<string, int>[] LANGUAGES =
        {
            new KeyValuePair<string, int>("English", 1033),
            new KeyValuePair<string, int>("German", 1031),
            new KeyValuePair<string, int>("French", 1036),
            new KeyValuePair<string, int>("Spanish", 3082),
        };

        /// <summary>
        /// The index is the user level passed to Config, so SetUserLevel accepts only 0 to 3;
        /// ShowDtmState shows any other level as its number.
        /// </summary>
        private static readonly string[] USER_LEVELS = { "Operator", "Maintenance", "Expert", "OEM" };

        private readonly FlowMeterDtm _objDtm;
        private readonly string _strStartFunction;
        /// <summary>
        /// An entry lives from OpenScreen until CloseScreen or the window's FormClosed handler
        /// removes it, and whichever removes it releases the control, so each control is released
        /// once.
        /// </summary>
        private readonly Dictionary<string, Form> _colWindows = new Dictionary<string, Form>();
        private readonly Label _lblState = new Label();
        private readonly ListBox _lstLog = new ListBox();
        private readonly ToolStripMenuItem _mnuLocked = new ToolStripMenuItem("Locked");
        private readonly Timer _tmrState = new Timer();
        /// <summary>
        /// Set by a successful Connect and cleared by Disconnect or a failed Connect; Busy uses it
        /// to count a connection that has not come up yet as busy.
        /// </summary>
        private bool _blnConnectRequested;
        /// <summary>
        /// The last progress value logged; because it starts at 0, a first report of 0% is not
        /// logged.
        /// </summary>
        private int _intProgress;

        public FrameForm(string startFunction)
        {
            _strStartFunction = startFunction;
            Text = "Example FDT frame";
            Size = new Size(700, 450);

            _objDtm = new FlowMeterDtm();
            ((IDtm)_objDtm).Environment(SYSTEM_TAG, this);

            MenuStrip objMenu = new MenuStrip();
            ToolStripMenuItem mnuFunctions = new ToolStripMenuItem("Functions");
            foreach (string strFunction in ((IDtm)_objDtm).GetFunctions())
            {
                string strCall = strFunction;
                mnuFunctions.DropDownItems.Add(strFunction, null, delegate { OpenFunction(strCall); });
            }

            ToolStripMenuItem mnuLanguage = new ToolStripMenuItem("Language");
            foreach (KeyValuePair<string, int> objLanguage in LANGUAGES)
            {
                int intLanguageId = objLanguage.Value;
                mnuLanguage.DropDownItems.Add(objLanguage.Key, null, delegate { SetLanguage(intLanguageId); });
            }

            ToolStripMenuItem mnuUserLevel = new ToolStripMenuItem("User level");
            for (int intLevel = 0; intLevel < USER_LEVELS.Length; intLevel++)
            {
                // The copy is needed because a for loop shares one variable; without it every
                // item's handler would pass 4 (USER_LEVELS.Length) to SetUserLevel.
                int intUserLevel = intLevel;
                mnuUserLevel.DropDownItems.Add(USER_LEVELS[intLevel], null, delegate { SetUserLevel(intUserLevel); });
            }

            // CheckOnClick flips Checked before Click is raised, so the handler passes the new
            // state.
            _mnuLocked.CheckOnClick = true;
            _mnuLocked.Click += delegate { SetLocked(_mnuLocked.Checked); };
            ToolStripMenuItem mnuSettings = new ToolStripMenuItem("Settings");
            mnuSettings.DropDownItems.Add(mnuLanguage);
            mnuSettings.DropDownItems.Add(mnuUserLevel);
            mnuSettings.DropDownItems.Add(_mnuLocked);

            objMenu.Items.Add(mnuFunctions);
            objMenu.Items.Add(mnuSettings);

            _lblState.Dock = DockStyle.Top;
            _lblState.Height = 40;
            _lstLog.Dock = DockStyle.Fill;
            // The Fill control is added first because WinForms docks from the last-added control
            // backwards: the menu takes the top edge, the label sits under it, and the list fills
            // the rest.
            Controls.Add(_lstLog);
            Controls.Add(_lblState);
            Controls.Add(objMenu);
            MainMenuStrip = objMenu;

            // Fills the label at once, before the timer starts polling.
            ShowDtmState();
        }

        protected override void OnShown(EventArgs e)
        {
            // Program applies language, user level and lock right after construction, so those
            // reach the DTM before the start function opens here.
            if (!string.IsNullOrEmpty(_strStartFunction))
                OpenFunction(_strStartFunction);
            base.OnShown(e);
            _tmrState.Interval = 500;
            _tmrState.Tick += delegate { ShowDtmState(); };
            _tmrState.Start();
        }

        /// <summary>
        /// Whether the DTM is busy with the last function: connecting, or running a transfer.
        /// </summary>
        public bool Busy
        {
            get
            {
                IAlwaysView objAlwaysView = _objDtm.ObjAlwaysView;
                // Busy while a requested connection is not yet up, or while a transfer runs. After
                // a Disconnect the flag is false, so only CommunicationActive counts; a released
                // DTM (null always-view) is never busy.
                return objAlwaysView != null && (_blnConnectRequested && !objAlwaysView.IsConnected || objAlwaysView.CommunicationActive);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The timer stops first so no poll runs during teardown; the keys are copied because
            // CloseScreen removes entries while the loop runs, and the DTM is released only after
            // every screen.
            _tmrState.Stop();
            foreach (string strInvokeId in new List<string>(_colWindows.Keys))
                CloseScreen(strInvokeId);
            ((IDtm)_objDtm).PrepareToRelease();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Opens a function: its screen when it has one, otherwise the DTM carries it out.
        /// </summary>
        public void OpenFunction(string functionCall)
        {
            // A fresh id per call; it keys the screen window and identifies the call to the DTM.
            string strInvokeId = Guid.NewGuid().ToString();
            if (((IDtm)_objDtm).GetActiveXProgId(functionCall) != null)
            {
                OpenScreen(strInvokeId, functionCall);
                return;
            }
            bool blnResult = ((IDtm)_objDtm).InvokeFunctionRequest(strInvokeId, functionCall);
            // Only these two functions change the flag: a successful Connect sets it, and a
            // Disconnect or a failed Connect clears it.
            if (functionCall == "Connect" || functionCall == "Disconnect")
                _blnConnectRequested = blnResult && functionCall == "Connect";
            Log(functionCall + (blnResult ? ": done" : ": failed"));
            ShowDtmState();
        }

        /// <summary>
        /// Creates the control of a function, hosts it in a window and initialises it.
        /// </summary>
        private void OpenScreen(string invokeId, string functionCall)
        {
            string strProgId = ((IDtm)_objDtm).GetActiveXProgId(functionCall);
            // The ProgId is resolved as a .NET type name; Type.GetType returns null when no such
            // type is loaded, and the function then only logs "no screen".
            Type objType = strProgId == null ? null : Type.GetType(strProgId);
            if (objType == null)
            {
                Log(functionCall + ": no screen");
                return;
            }
            Control objControl = (Control)Activator.CreateInstance(objType);
            Form objWindow = new Form();
            objWindow.Text = functionCall;
            objWindow.Size = new Size(800, 600);
            objControl.Dock = DockStyle.Fill;
            objWindow.Controls.Add(objControl);
            // When the user closes the window, Remove succeeds and the control is released here;
            // when CloseScreen closed it, the entry is already gone, so the control is not
            // released twice.
            objWindow.FormClosed += delegate
            {
                if (_colWindows.Remove(invokeId))
                    ((IDtmActiveXControl)objControl).PrepareToRelease();
            };
            // Registered and shown before Init, so a close request the DTM sends during Init finds
            // the id; a failed Init is only logged, and the window stays open.
            _colWindows.Add(invokeId, objWindow);
            objWindow.Show(this);
            bool blnResult = ((IDtmActiveXControl)objControl).Init(invokeId, functionCall, _objDtm);
            Log(functionCall + (blnResult ? ": opened" : ": Init failed") + " (" + invokeId + ")");
        }

        /// <summary>
        /// Closes a screen's window and releases its control.
        /// </summary>
        private void CloseScreen(string invokeId)
        {
            Form objWindow;
            // An unknown or already closed id is ignored.
            if (!_colWindows.TryGetValue(invokeId, out objWindow))
                return;
            _colWindows.Remove(invokeId);
            // Controls are released before Close, whose FormClosed handler then finds no entry and
            // does nothing.
            foreach (Control objControl in objWindow.Controls)
            {
                IDtmActiveXControl objScreen = objControl as IDtmActiveXControl;
                if (objScreen != null)
                    objScreen.PrepareToRelease();
            }
            objWindow.Close();
            Log("closed (" + invokeId + ")");
        }

        public void SetLanguage(int languageId)
        {
            Log("language " + languageId + (((IDtm)_objDtm).SetLanguage(languageId) ? "" : ": failed"));
            ShowDtmState();
        }

        public void SetUserLevel(int userLevel)
        {
            // USER_LEVELS is indexed before the DTM is called, so a level outside 0 to 3 throws
            // here.
            Log("user level " + USER_LEVELS[userLevel] + (((IDtm)_objDtm).Config(userLevel) ? "" : ": failed"));
            ShowDtmState();
        }

        public void SetLocked(bool locked)
        {
            // Keeps the menu check in step when the lock is set from code rather than from the
            // menu.
            _mnuLocked.Checked = locked;
            Log((locked ? "locked" : "unlocked") + (((IDtm)_objDtm).SetLocked(locked) ? "" : ": failed"));
            ShowDtmState();
        }

        /// <summary>
        /// Shows the state as the DTM's always-view has it.
        /// </summary>
        private void ShowDtmState()
        {
            IAlwaysView objAlwaysView = _objDtm.ObjAlwaysView;
            if (objAlwaysView == null)
            {
                _lblState.Text = "DTM released";
                return;
            }
            string strTag = string.Empty;
            int intTagHandle;
            IAppletItemManager objServer = objAlwaysView.GetIAppletItemManager;
            // If the tag item has no handle, the tag stays empty; a null string from the read
            // becomes empty in the format below.
            if (objServer != null && objServer.GetItemHandle("tag", out intTagHandle) == GeneralCodes.Success)
                objServer.fncGetAsString(intTagHandle, ref strTag);
            int intUserLevel = (int)objAlwaysView.UserLevel;
            string strState = string.Format("DTM: language {0}, user level {1}, locked {2}, connected {3}, tag '{4}'",
                objAlwaysView.GetCountryCode, intUserLevel >= 0 && intUserLevel < USER_LEVELS.Length ? USER_LEVELS[intUserLevel] : intUserLevel.ToString(),
                objAlwaysView.GetFDTLockStatus ? "yes" : "no", objAlwaysView.IsConnected ? "yes" : "no", (strTag ?? string.Empty).Trim());
            // Logging only changes keeps the 500 ms poll from flooding the log; each comparison is
            // against the last text shown.
            if (strState != _lblState.Text)
            {
                _lblState.Text = strState;
                Log(strState);
            }
        }

        private void Log(string text)
        {
            _lstLog.Items.Add(text);
            Console.WriteLine(text);
        }

        #region IFdtContainer Members

        bool IFdtContainer.OpenActiveXControlRequest(string systemTag, string invokeId, string functionCall)
        {
            // Accepts at once; the screen is built later on the form's thread, and a missing
            // screen type is only logged.
            BeginInvoke(new MethodInvoker(delegate { OpenScreen(invokeId, functionCall); }));
            return true;
        }

        bool IFdtContainer.CloseActiveXControlRequest(string invokeId)
        {
            // Checked synchronously so an unknown id gets false, while the closing itself is
            // deferred.
            if (!_colWindows.ContainsKey(invokeId))
                return false;
            BeginInvoke(new MethodInvoker(delegate { CloseScreen(invokeId); }));
            return true;
        }

        void IFdtContainer.OnAuditTrailEvent(string systemTag, string parameterName, string changedFrom, string changedTo)
        {
            Log("audit trail: " + parameterName + " " + changedFrom + " -> " + changedTo);
        }

        void IFdtContainer.OnParameterChanged(string systemTag)
        {
            Log("parameters changed");
        }

        /// <summary>
        /// Logs each new progress value of the DTM's transfers. It is queued also when it comes on
        /// the frame's own thread, so the values show in the order the DTM reported them.
        /// </summary>
        void IFdtContainer.OnProgress(string systemTag, int percent)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                // Repeats are dropped: reports of 40, 40 and 55 log 40% and 55%.
                if (percent == _intProgress)
                    return;
                _intProgress = percent;
                Log("progress " + percent + "%");
            }));
        }

        #endregion
    }
}
