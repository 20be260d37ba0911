/*
 * Shows the device's diagnosis messages, read from an XML configuration file, as a tree. Beside
 * the tree are a grid of per-message alarm data and check boxes for simulation and the alarm bell,
 * all bound to device items through DTGSVItems. The host must call SetStartAlwView before
 * SetAppletItemManagRef, which registers the items and two sequences, reads the current simulation
 * state and builds the tree. NotifyChanged then passes sequence items to their sequence and other
 * items to their ValueChanged, and redraws the messages. The message properties raise events that
 * fill the grid, and those events are moved onto the UI thread first. The _blnUpdating flag keeps
 * the check-box and tree handlers from reacting to changes the code makes itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Telerik.WinControls.UI;

namespace CALREREL.Src.Diagnosis
{
    /// <summary>
    /// The overview page of the Diagnosis screen: the NAMUR health tree of the diagnosis messages
    /// the diagnosis configuration file names (a message shows while the device reports it active,
    /// with its possible cause and suggested action), the diagnosis recording of each message's
    /// alarm counter, time stamp and duration with clear history, the alarm bell, and the
    /// diagnosis simulation: the messages ticked in the simulation tree are committed through the
    /// screen's item handler and downloaded by the screen's Apply.
    /// </summary>
    public sealed class DiagnosisOverview : UserControl, IView, IRegUnregister
    {
        private const string STR_COMPONENT_NAME = "DiagnosisOverview";
        /// <summary>
        /// Sequence identifiers: the simulation download and clear-history sequences are registered
        /// in SetAppletItemManagRef, and SEQ_DIAGNOSIS_UPLOAD is only started by name through the
        /// always-view after a successful write.
        /// </summary>
        private const string SEQ_SIMULATION_DOWNLOAD = "DiagnosisSimulationDownload";
        private const string SEQ_DIAGNOSIS_UPLOAD = "DiagnosisUpload";

        /// <summary>The connection; once the screen knows it is connected, the health is shown.</summary>
        private const string STR_CONNECT = "&&private&&Connect";
        /// <summary>
        /// Resource ids for the alarm bell check box and the clear-history button, loaded in
        /// RefreshTexts.
        /// </summary>
        private const string RES_ALARM_BELL = "DTM_DIAG_ALARM_BELL";
        private const string RES_CLEAR_HISTORY = "DTM_DIAG_CLEAR_HISTORY";

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Holds only message properties, never groups, of the current tree; each has events
        /// subscribed and items registered, so entries must leave through ClearTree.
        /// </summary>
        private readonly List<DiagNodeProperties> _lstMessages = new List<DiagNodeProperties>();
        /// <summary>
        /// Used without null checks by RefreshTexts and BuildTree, so it must be set before
        /// SetAppletItemManagRef; otherwise that call fails with its NullReferenceException and
        /// returns VIEW_ERROR.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Null until SetAppletItemManagRef and again after Cleanup; several handlers return early
        /// while it is null.
        /// </summary>
        private DTGSVItems _objSvItems;
        private DTGSequenceManager _objSequenceManager;
        private bool _blnSimulation;
        /// <summary>
        /// Set only by user tick changes in simulation mode; cleared by SetSimulation, commit and
        /// discard.
        /// </summary>
        private bool _blnSimulationModified;
        /// <summary>
        /// True from a switch-off download that was started until its EXIT state arrives in
        /// DownloadStateChanged.
        /// </summary>
        private bool _blnSwitchingOff;
        /// <summary>
        /// True after STATE_WRITE_OK of either sequence until the following EXIT state.
        /// </summary>
        private bool _blnWritten;
        /// <summary>
        /// Guards the CheckedChanged and AfterCheck handlers while the code itself changes checks
        /// or rebuilds the tree.
        /// </summary>
        private bool _blnUpdating;

        /// <summary>Set by the screen when the user closes it (OK, Cancel, Close).</summary>
        internal bool BlnOkPressed;

        /// <summary>The result of a switch-off started by SwitchOffSimulation.</summary>
        internal event SimulationSwitchOver OnSimulationSwitchOver;

        /// <summary>Raised when the user switches the diagnosis simulation on (false) or off (true).</summary>
        internal event EnableDisableGUI EnableDisableGUIEvent;

        internal CheckBox chkSimOffOn;
        private CheckBox chkAlarmBell;
        private RadTreeView radTreeHealth;
        private Label lblCause;
        private Label lblAction;
        private Label lblRecording;
        private DataGridView dgvRecording;
        private Button btnClearHistory;
        private ImageList imlNamur;
        private TableLayoutPanel tlpOverview;
        private FlowLayoutPanel flpOptions;

        public DiagnosisOverview()
        {
            InitializeComponent();
        }

        /// <summary>True while the diagnosis simulation is switched on.</summary>
        internal bool IsSimulation
        {
            get { return _blnSimulation; }
        }

        internal void SetStartAlwView(IAlwaysView alwaysView)
        {
            // Must be called before SetAppletItemManagRef.
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Switches the device's diagnosis simulation off: writes no simulated message and starts
        /// the simulation download. True when the download started; its result comes through
        /// OnSimulationSwitchOver.
        /// </summary>
        internal bool SwitchOffSimulation()
        {
            // Returns false when simulation is already off or the view is not attached.
            if (!_blnSimulation || _objSvItems == null)
                return false;
            // Rebuilds the tree in overview mode and unchecks chkSimOffOn under _blnUpdating, so
            // ChkSimOffOnCheckedChanged does not run again.
            SetSimulation(false);
            _objSvItems.PutItemValue(DiagConstants.ALARMSIMULATIONOBJECT, DiagConstants.NOSIMULATEDVALUE);
            DTGSequence sequence = _objSequenceManager.GetSequenceByIdentifier(SEQ_SIMULATION_DOWNLOAD);
            // Reset so that only a write of this download counts in DownloadStateChanged.
            _blnWritten = false;
            // Only a started download sets this; if the sequence is missing or Force fails,
            // OnSimulationSwitchOver is never raised.
            _blnSwitchingOff = sequence != null && sequence.Force() == GeneralCodes.OK;
            return _blnSwitchingOff;
        }

        internal void Cleanup()
        {
            // Does nothing before attach, and a second call finds the items already gone.
            if (_objSvItems == null)
                return;
            // Unregisters the message properties while _objSvItems still exists, before it is
            // disposed.
            ClearTree();
            _objSequenceManager.UnRegisterAllSequences();
            _objSvItems.Dispose();
            _objSvItems = null;
        }

        #region Tree

        /// <summary>
        /// The nodes of the diagnosis configuration file beside the DTM's data.
        /// </summary>
        private XmlNodeList LoadConfiguration()
        {
            string fileName = Path.Combine(Path.Combine(Dlg.GetInstance.GetInstallationRoot, "Data"), DiagConstants.XMLFILENAME);
            XmlDocument document = new XmlDocument();
            // With no resolver, Load resolves no external DTD or entity.
            document.XmlResolver = null;
            // A missing or malformed file throws here; BuildTree catches it, logs it and keeps
            // only the health root.
            document.Load(fileName);
            // Returns only the direct "Node" children of the root; a parent group must appear
            // before its children in this order.
            return document.DocumentElement.SelectNodes("Node");
        }

        /// <summary>
        /// Builds the health tree: the groups of the file under the health node and under them
        /// the messages of the overview, or in simulation the messages that can be simulated.
        /// </summary>
        private void BuildTree(DiagnosisControlType controlType)
        {
            // Unregisters and unsubscribes the previous messages so a rebuild does not register
            // them twice.
            ClearTree();
            // Suppresses AfterCheck while nodes are added, so building is not counted as a user
            // edit.
            _blnUpdating = true;
            radTreeHealth.CheckBoxes = controlType == DiagnosisControlType.Overview_simulation;
            RadTreeNode root = NewNode(_objAlwaysView.LoadResString(DiagConstants.RES_HEALTH), DiagConstants.NODE_HEALTH);
            radTreeHealth.Nodes.Add(root);
            // Maps a node name to its tree node for the health root and every group seen so far;
            // messages are never parents.
            Dictionary<string, RadTreeNode> parents = new Dictionary<string, RadTreeNode>();
            parents[DiagConstants.NODE_HEALTH] = root;
            try
            {
                foreach (XmlNode xmlNode in LoadConfiguration())
                {
                    DiagNodeProperties properties = new DiagNodeProperties(xmlNode, _objSvItems, _objAlwaysView, controlType);
                    bool group = properties.MessageCondition == null;
                    RadTreeNode parent;
                    // Skips nodes whose parent is unknown (not yet read, skipped, or a message)
                    // and messages not shown in this mode.
                    if (!parents.TryGetValue(properties.ParentName ?? string.Empty, out parent) || !(group || Shows(properties, controlType)))
                        continue;
                    RadTreeNode node = NewNode(properties.DisplayText, properties.Name);
                    node.ShowCheckBox = !group;
                    parent.Nodes.Add(node);
                    properties.DiagRadTreeNode = node;
                    if (group)
                    {
                        // Later nodes can attach under this group; a later group with the same
                        // name replaces the mapping.
                        parents[properties.Name] = node;
                        continue;
                    }
                    // History and status changes of a message both reach ShowRecording; ClearTree
                    // removes these handlers.
                    properties.RadTreeNodeDataHandler += MessageHistoryChanged;
                    properties.RadTreeNodeStatusData += MessageStatusChanged;
                    _lstMessages.Add(properties);
                    properties.Register();
                    properties.RegisterHistoryObjects();
                }
            }
            catch (Exception ex)
            {
                // Nodes added before the failure stay in the tree; the rest of the file is
                // dropped.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Diagnosis configuration not read: " + ex.Message);
            }
            radTreeHealth.ExpandAll();
            _blnUpdating = false;
        }

        private static bool Shows(DiagNodeProperties properties, DiagnosisControlType controlType)
        {
            // In simulation only messages with a positive simulation value can be ticked, since
            // CommitParameterChange ORs that value in.
            if (controlType == DiagnosisControlType.Overview_simulation)
                return properties.IntSvItemSimulationValue > 0;
            return properties.Availability == Availability.Overview || properties.Availability == Availability.Both;
        }

        private static RadTreeNode NewNode(string text, string name)
        {
            RadTreeNode node = new RadTreeNode(text);
            node.Name = name;
            // The image index is the ImageListIconIndex value, matching the color order built in
            // NamurImages.
            node.ImageIndex = (int)ImageListIconIndex.OK;
            node.SelectedImageIndex = (int)ImageListIconIndex.OK;
            node.ShowCheckBox = false;
            return node;
        }

        private void ClearTree()
        {
            // Unsubscribes and unregisters each message before the grid rows and tree nodes go,
            // because rows are tagged with these nodes.
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                properties.RadTreeNodeDataHandler -= MessageHistoryChanged;
                properties.RadTreeNodeStatusData -= MessageStatusChanged;
                properties.UnRegister();
                properties.UnRegisterHistoryObjects();
            }
            _lstMessages.Clear();
            radTreeHealth.Nodes.Clear();
            dgvRecording.Rows.Clear();
            lblCause.Text = string.Empty;
            lblAction.Text = string.Empty;
        }

        /// <summary>
        /// Draws every message again after a notification (a message's value, history or enable
        /// has changed through its item's ValueChanged).
        /// </summary>
        private void RefreshMessages()
        {
            // Redrawing may change checks, so it runs under _blnUpdating.
            _blnUpdating = true;
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                if (properties.EnmControlType == DiagnosisControlType.Overview_simulation)
                    properties.SetMessageNodesForOverviewSimulation();
                else
                    properties.SetMessageNodesForOverview();
            }
            _blnUpdating = false;
            // Redrawing can change a message's child nodes, so the cause and action labels are
            // read again for the selection.
            ShowDiagnosisInfo(radTreeHealth.SelectedNode);
        }

        private DiagNodeProperties MessageOf(RadTreeNode node)
        {
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                // Matches the message node itself or the node returned by
                // GetParentByDepth(node.Level - 1), so a node one level under a message resolves
                // to it; a null node gives null.
                if (node != null && (properties.DiagRadTreeNode == node || properties.DiagRadTreeNode == node.GetParentByDepth(node.Level - 1)))
                    return properties;
            }
            return null;
        }

        private void MessageStatusChanged(RadTreeNode node, int value)
        {
            // The value is not used; ShowRecording reads the current data from the properties.
            ShowRecording(node, value);
        }

        private void MessageHistoryChanged(RadTreeNode node, int value)
        {
            ShowRecording(node, value);
        }

        private void RadTreeHealthAfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowDiagnosisInfo(radTreeHealth.SelectedNode);
        }

        private void RadTreeHealthAfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user changes in simulation mode make ControlDataChanged report Modified.
            if (!_blnUpdating && _blnSimulation)
                _blnSimulationModified = true;
        }

        /// <summary>
        /// Shows the possible cause and suggested action of the selected message.
        /// </summary>
        private void ShowDiagnosisInfo(RadTreeNode node)
        {
            DiagNodeProperties properties = MessageOf(node);
            // With no matching message the labels are cleared; NamurClass is carried along but not
            // used by the overload below.
            ShowDiagnosisInfo(new CustomDiagnosisInfo(properties == null ? null : properties.DiagRadTreeNode, properties == null ? 0 : properties.NamurClass));
        }

        private void ShowDiagnosisInfo(CustomDiagnosisInfo info)
        {
            RadTreeNode message = info.RadTreeNodeInfo;
            // A message counts as showing its text when it has at least two children: the first is
            // the cause and the second the action; otherwise both labels are blanked.
            bool active = message != null && message.Nodes.Count >= 2;
            lblCause.Text = active ? message.Nodes[0].Text : string.Empty;
            lblAction.Text = active ? message.Nodes[1].Text : string.Empty;
        }

        #endregion

        #region Recording

        /// <summary>
        /// Shows a message's NAMUR class, alarm counter, time stamp and duration in the recording.
        /// </summary>
        private void ShowRecording(RadTreeNode node, int value)
        {
            // The events can come from another thread; the same call is posted to the UI thread
            // without waiting.
            if (InvokeRequired)
            {
                BeginInvoke(new UpdateDiagRecording(ShowRecording), node, value);
                return;
            }
            DiagNodeProperties properties = MessageOf(node);
            // A message without an alarm counter gets no row.
            if (properties == null || properties.AlarmCounter == null)
                return;
            DataGridViewRow row = null;
            // There is at most one row per node, since a row is added only when none is found.
            foreach (DataGridViewRow candidate in dgvRecording.Rows)
            {
                if (candidate.Tag == node)
                    row = candidate;
            }
            if (row == null)
            {
                // The new row is tagged with the message node so later updates and RemoveRecording
                // find it.
                row = dgvRecording.Rows[dgvRecording.Rows.Add()];
                row.Tag = node;
            }
            // The value order must match the header order in RefreshTexts: class, description,
            // counter, time stamp, duration.
            row.SetValues(NamurClassText(properties.NamurClass), properties.DisplayText, properties.AlarmCounter, properties.AlarmTimeStamp, properties.AlarmDuration);
        }

        /// <summary>
        /// Takes a message's row out of the recording (its history was cleared).
        /// </summary>
        private void RemoveRecording(RadTreeNode node)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RemoveRadTreeNode(RemoveRecording), node);
                return;
            }
            foreach (DataGridViewRow row in dgvRecording.Rows)
            {
                if (row.Tag == node)
                {
                    // Returns right after Remove, because changing the collection while the
                    // foreach continued would throw.
                    dgvRecording.Rows.Remove(row);
                    return;
                }
            }
        }

        private string NamurClassText(int namurClass)
        {
            // The class is read as an icon index; OK, unmodified or any unknown value falls to the
            // OK text.
            switch ((ImageListIconIndex)namurClass)
            {
                case ImageListIconIndex.Fail: return _objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                case ImageListIconIndex.Test: return _objAlwaysView.LoadResString("DTM_DEV_TEST");
                case ImageListIconIndex.Out_of_specs: return _objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                case ImageListIconIndex.Maintenance: return _objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                default: return _objAlwaysView.LoadResString("DTM_NAMUR_OK");
            }
        }

        private void BtnClearHistoryClick(object sender, EventArgs e)
        {
            if (_objSvItems == null)
                return;
            // Writes the clear command and then forces the sequence; on STATE_WRITE_OK,
            // DownloadStateChanged removes every message's row.
            _objSvItems.PutItemValue(DiagConstants.SVD_CLEAR_ALARM_HISTORY, DiagConstants.CLEARHISTORY);
            DTGSequence sequence = _objSequenceManager.GetSequenceByIdentifier(DiagConstants.SEQ_CLEAR_ALARM_HISTORY);
            if (sequence != null)
                sequence.Force();
        }

        #endregion

        #region Simulation and alarm bell

        private void ChkSimOffOnCheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made by SetSimulation and ShowAlarmBell, and any change that already
            // matches the state.
            if (_blnUpdating || chkSimOffOn.Checked == _blnSimulation)
                return;
            // Switching on only rebuilds the tree for ticking; nothing is written until
            // CommitParameterChange.
            if (chkSimOffOn.Checked)
                SetSimulation(true);
            else
                SwitchOffSimulation();
            // The argument is true after a switch-off and false after a switch-on.
            if (EnableDisableGUIEvent != null)
                EnableDisableGUIEvent(!chkSimOffOn.Checked);
        }

        private void SetSimulation(bool simulation)
        {
            // The flag is set before the check box changes, so the handler sees a match and
            // returns.
            _blnSimulation = simulation;
            _blnSimulationModified = false;
            _blnUpdating = true;
            chkSimOffOn.Checked = simulation;
            _blnUpdating = false;
            BuildTree(simulation ? DiagnosisControlType.Overview_simulation : DiagnosisControlType.Overview);
        }

        private void ChkAlarmBellCheckedChanged(object sender, EventArgs e)
        {
            // The bell is written at once on a user click, not through the commit.
            if (!_blnUpdating && _objSvItems != null)
                _objSvItems.PutItemValue(DiagConstants.SVD_ALARM_BELL_ENABLE, chkAlarmBell.Checked ? DiagConstants.ALARMBELLCHECKED : DiagConstants.ALARMBELLUNCHECKED);
        }

        /// <summary>
        /// After the simulation download, or clearing the history, the diagnosis is read again; a
        /// switch-off reports whether it was written.
        /// </summary>
        private void DownloadStateChanged(object sender, SequenceStateEventArgs e)
        {
            if (e.SeqState == Sequence.STATE_WRITE_OK)
            {
                _blnWritten = true;
                // Both sequences share this handler, so the sender's text tells them apart; only a
                // clear-history write removes the grid rows.
                if (Convert.ToString(sender, CultureInfo.InvariantCulture).EndsWith(DiagConstants.SEQ_CLEAR_ALARM_HISTORY, StringComparison.Ordinal))
                    foreach (DiagNodeProperties properties in _lstMessages)
                        RemoveRecording(properties.DiagRadTreeNode);
            }
            else if (e.SeqState == Sequence.STATE_EXIT && (_blnWritten || _blnSwitchingOff))
            {
                // False reports a switch-off download that ended without STATE_WRITE_OK.
                if (_blnSwitchingOff && OnSimulationSwitchOver != null)
                    OnSimulationSwitchOver(_blnWritten);
                _blnSwitchingOff = false;
                // The diagnosis is uploaded again only after a write, so the tree and grid show
                // the device's new state.
                if (_blnWritten && _objAlwaysView != null)
                    _objAlwaysView.StartSequence(SEQ_DIAGNOSIS_UPLOAD);
                // Both flags are reset so the next download starts clean.
                _blnWritten = false;
            }
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objSequenceManager = new DTGSequenceManager(_objSvItems);
                _objSvItems.Register(DataTypeId.UNSIGNED, DiagConstants.ALARMSIMULATIONOBJECT, false, DTGSVItemType.Logical);
                _objSvItems.Register(DataTypeId.UNSIGNED, DiagConstants.SVD_CLEAR_ALARM_HISTORY, false, DTGSVItemType.Logical);
                // This internal item's notifications make NotifyChanged post RefreshMessages to
                // the UI thread.
                _objSvItems.Register(DataTypeId.FLOAT, STR_CONNECT, false, DTGSVItemType.InternalSimpleItem);
                foreach (string sequenceName in new[] { SEQ_SIMULATION_DOWNLOAD, DiagConstants.SEQ_CLEAR_ALARM_HISTORY })
                {
                    // Sequence id 0 for both; both sequences report to DownloadStateChanged.
                    DTGSequence sequence = _objSequenceManager.RegisterSequence(sequenceName, 0);
                    if (sequence != null)
                        sequence.SequenceStateChanged += DownloadStateChanged;
                }
                RefreshTexts();
                // Simulation counts as on whenever the device value differs from NOSIMULATEDVALUE.
                _blnSimulation = Convert.ToInt32(_objSvItems.GetItemCurrentValue(DiagConstants.ALARMSIMULATIONOBJECT), CultureInfo.InvariantCulture) != DiagConstants.NOSIMULATEDVALUE;
                // Builds the tree in either mode and sets chkSimOffOn without triggering its
                // handler.
                SetSimulation(_blnSimulation);
                ShowAlarmBell();
                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications before attach or after Cleanup are ignored.
            if (_objSvItems == null)
                return ViewResult.VIEW_OK;
            DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.VIEW_OK;
            object value = _objSvItems.GetItemCurrentValue(item);
            if (item.ItemType == DTGSVItemType.SEQUENCE)
            {
                // Sequence items are not values: they go to the sequence of the same name together
                // with their state information.
                DTGSequence sequence = _objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                if (sequence != null)
                    sequence.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                return ViewResult.VIEW_OK;
            }
            // Lets the message properties holding this item react before the screen redraws.
            item.OnValueChanged(value);
            if (item.ItemName == DiagConstants.SVD_ALARM_BELL_ENABLE)
                ShowAlarmBell();
            else if (item.ItemName == STR_CONNECT)
                BeginInvoke(new MethodInvoker(RefreshMessages));
            else if (!item.ItemName.StartsWith("&&", StringComparison.Ordinal) && item.ItemName != DiagConstants.ALARMSIMULATIONOBJECT && item.ItemName != DiagConstants.SVD_CLEAR_ALARM_HISTORY)
                RefreshMessages();
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        private void ShowAlarmBell()
        {
            // Keeps the programmatic check from being written back by ChkAlarmBellCheckedChanged.
            _blnUpdating = true;
            // Checked only when the value, read as a double, equals ALARMBELLCHECKED.
            chkAlarmBell.Checked = Convert.ToDouble(_objSvItems.GetItemCurrentValue(DiagConstants.SVD_ALARM_BELL_ENABLE), CultureInfo.InvariantCulture) == DiagConstants.ALARMBELLCHECKED;
            _blnUpdating = false;
        }

        private void RefreshTexts()
        {
            chkSimOffOn.Text = _objAlwaysView.LoadResString(DiagConstants.SIMULATION);
            chkAlarmBell.Text = _objAlwaysView.LoadResString(RES_ALARM_BELL);
            btnClearHistory.Text = _objAlwaysView.LoadResString(RES_CLEAR_HISTORY);
            lblRecording.Text = _objAlwaysView.LoadResString(DiagConstants.RES_DIAGNOSISRECORDING);
            // Header order must match the SetValues order in ShowRecording, and all five indexes
            // exist because ColumnCount is 5.
            string[] headers = { DiagConstants.RES_NAMURCLASS, DiagConstants.RES_ALADESC, DiagConstants.RES_ALARMCOUNTER, DiagConstants.RES_TIMESTAMP, DiagConstants.RES_ALARMDUR };
            for (int column = 0; column < headers.Length; column++)
                dgvRecording.Columns[column].HeaderText = _objAlwaysView.LoadResString(headers[column]);
        }

        #endregion

        #region IRegUnregister: the simulated messages, committed by the screen's Apply

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Nothing to do here; the items are registered in SetAppletItemManagRef.
            return GeneralCodes.OK;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            return GeneralCodes.OK;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return _blnSimulation && _blnSimulationModified ? DataState.Modified : DataState.Unchanged;
        }

        /// <summary>
        /// Writes the simulated messages: the sum of the ticked messages' simulation values.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            // Returns true without writing when simulation is off or nothing was ticked.
            if (!_blnSimulation || !_blnSimulationModified)
                return true;
            // Values are combined with bitwise OR, so messages sharing bits add them once: 3 | 1
            // gives 3, not 4.
            int simulated = DiagConstants.NOSIMULATEDVALUE;
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                // DiagRadTreeNode is set for every message in BuildTree.
                if (properties.DiagRadTreeNode.Checked)
                    simulated |= properties.IntSvItemSimulationValue;
            }
            // Cleared before the write; the return value alone reports whether PutItemValue
            // returned OK.
            _blnSimulationModified = false;
            return _objSvItems.PutItemValue(DiagConstants.ALARMSIMULATIONOBJECT, simulated) == GeneralCodes.OK;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            // Only clears the flag; the ticks stay as they are until the tree is rebuilt.
            _blnSimulationModified = false;
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            RefreshTexts();
            return true;
        }

        #endregion

        /// <summary>
        /// The images of the tree by ImageListIconIndex: not modified, modified, OK, maintenance
        /// request, out of specification, function check, failure.
        /// </summary>
        private static ImageList NamurImages()
        {
            ImageList images = new ImageList();
            // Seven colors in ImageListIconIndex order, so each position is the index a node uses.
            foreach (Color color in new[] { Color.White, Color.SteelBlue, Color.ForestGreen, Color.RoyalBlue, Color.Gold, Color.Orange, Color.Red })
            {
                Bitmap bitmap = new Bitmap(16, 16);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Brush brush = new SolidBrush(color))
                {
                    // A 12-pixel circle with a gray outline, inset 2 pixels in a 16x16 bitmap.
                    graphics.FillEllipse(brush, 2, 2, 12, 12);
                    graphics.DrawEllipse(Pens.Gray, 2, 2, 12, 12);
                }
                images.Images.Add(bitmap);
            }
            return images;
        }

        /// <summary>
        /// Lays out seven rows in one column: the tree and the grid each take 50 percent of the
        /// remaining height and the other rows size to content, while flpOptions is docked Fill but
        /// kept at auto size.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpOverview = new TableLayoutPanel();
            this.radTreeHealth = new RadTreeView();
            this.lblCause = new Label();
            this.lblAction = new Label();
            this.flpOptions = new FlowLayoutPanel();
            this.chkSimOffOn = new CheckBox();
            this.chkAlarmBell = new CheckBox();
            this.lblRecording = new Label();
            this.dgvRecording = new DataGridView();
            this.btnClearHistory = new Button();
            this.imlNamur = NamurImages();

            this.radTreeHealth.Name = "radTreeHealth";
            this.radTreeHealth.Dock = DockStyle.Fill;
            this.radTreeHealth.AllowDefaultContextMenu = false;
            this.radTreeHealth.ImageList = this.imlNamur;
            this.radTreeHealth.AfterSelect += this.RadTreeHealthAfterSelect;
            this.radTreeHealth.AfterCheck += this.RadTreeHealthAfterCheck;
            this.lblCause.Name = "lblCause";
            this.lblCause.AutoSize = true;
            this.lblAction.Name = "lblAction";
            this.lblAction.AutoSize = true;
            this.chkSimOffOn.Name = "chkSimOffOn";
            this.chkSimOffOn.AutoSize = true;
            this.chkSimOffOn.CheckedChanged += this.ChkSimOffOnCheckedChanged;
            this.chkAlarmBell.Name = "chkAlarmBell";
            this.chkAlarmBell.AutoSize = true;
            this.chkAlarmBell.CheckedChanged += this.ChkAlarmBellCheckedChanged;
            this.flpOptions.AutoSize = true;
            this.flpOptions.Dock = DockStyle.Fill;
            this.flpOptions.Controls.Add(this.chkSimOffOn);
            this.flpOptions.Controls.Add(this.chkAlarmBell);
            this.lblRecording.Name = "lblRecording";
            this.lblRecording.AutoSize = true;
            this.lblRecording.Font = new Font(this.Font, FontStyle.Bold);
            this.dgvRecording.Name = "dgvRecording";
            this.dgvRecording.Dock = DockStyle.Fill;
            this.dgvRecording.ReadOnly = true;
            this.dgvRecording.AllowUserToAddRows = false;
            this.dgvRecording.AllowUserToDeleteRows = false;
            this.dgvRecording.RowHeadersVisible = false;
            this.dgvRecording.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRecording.ColumnCount = 5;
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.AutoSize = true;
            this.btnClearHistory.Click += this.BtnClearHistoryClick;

            this.tlpOverview.Dock = DockStyle.Fill;
            this.tlpOverview.ColumnCount = 1;
            this.tlpOverview.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Control[] rows = { this.radTreeHealth, this.lblCause, this.lblAction, this.flpOptions, this.lblRecording, this.dgvRecording, this.btnClearHistory };
            this.tlpOverview.RowCount = rows.Length;
            foreach (Control row in rows)
            {
                this.tlpOverview.RowStyles.Add(row.Dock == DockStyle.Fill && row != this.flpOptions ? new RowStyle(SizeType.Percent, 50F) : new RowStyle(SizeType.AutoSize));
                this.tlpOverview.Controls.Add(row);
            }

            this.Controls.Add(this.tlpOverview);
            this.Name = "DiagnosisOverview";
            this.Size = new Size(581, 551);
        }
    }
}
