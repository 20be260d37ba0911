/*
 * Builds a status strip of labels and a progress bar and fills it from state fields through
 * ShowAll, which every property setter and every item read call again. The state comes from the
 * properties or, once registered, from applet items. Register registers the view and binds each
 * fixed item, and when CustomSequenceRegiser is set it also binds one progress item per entry of
 * SequenceObjects, remembering each handle's item name. NotifyChanged looks the handle up,
 * ReadItem turns the new number into the matching field, and ShowAll redraws on the UI thread.
 * Texts come from the parent resource by id, with built-in English fallbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The status line of a screen: connection state, data set source, user role, device
    /// diagnosis status, communication and the progress of a device transfer. Registered, it
    /// follows the items &amp;&amp;private&amp;&amp;Connect, CurrentSource, DiagnosisStatus, UserLevel and
    /// CommunicationActive, and with CustomSequenceRegiser the &amp;&amp;Sequence_Progress&amp;&amp; item of
    /// each of SequenceObjects.
    /// </summary>
    public sealed class DTGStatusBar : UserControl, IRegUnregister, IView
    {
        /// <summary>
        /// Item names that ReadItem compares to route each value to its field; the progress name is
        /// a prefix that is followed by a sequence name.
        /// </summary>
        private const string ITEM_CONNECT = "&&private&&Connect";
        private const string ITEM_SOURCE = "&&private&&CurrentSource";
        private const string ITEM_DIAGNOSIS = "&&private&&DiagnosisStatus";
        private const string ITEM_USERLEVEL = "&&private&&UserLevel";
        private const string ITEM_COMMUNICATION = "&&private&&CommunicationActive";
        private const string ITEM_PROGRESS = "&&Sequence_Progress&&";

        private readonly StatusStrip strip = new StatusStrip();
        private readonly ToolStripStatusLabel lblConnection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblSource = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDataSet = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblUserRole = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDiagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblCommunication = new ToolStripStatusLabel();
        /// <summary>
        /// Hidden until a transfer is in progress; ShowAll ties its visibility to
        /// blnCommunicationInProgress.
        /// </summary>
        private readonly ToolStripProgressBar pgbProgress = new ToolStripProgressBar();

        /// <summary>
        /// Maps each item handle returned at registration to its item name, so NotifyChanged and
        /// ReadItem know which field a handle feeds; UnRegister walks its keys to release them.
        /// </summary>
        private readonly Dictionary<int, string> itemNames = new Dictionary<int, string>();
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        /// <summary>
        /// Set through IView.SetAppletItemManagRef and passed with every item registration and
        /// release.
        /// </summary>
        private int intViewHandle;

        private ConnectionState enmConnection = ConnectionState.Disconnected;
        private DataSource enmSource = DataSource.Device;
        private DeviceDiagnosisStatus enmDiagnosis = DeviceDiagnosisStatus.NO_INFORMATION;
        /// <summary>
        /// Defaults shown before anything is read: disconnected, device source, no diagnosis
        /// information and no valid data set.
        /// </summary>
        private InstanceDataSet enmDataSet = InstanceDataSet.NotValid;
        private string strUserRole = string.Empty;
        private bool blnCommunicationActive;
        private bool blnCommunicationInProgress;
        /// <summary>
        /// The setter turns null into an empty array, so the registration loop can iterate it
        /// without a check.
        /// </summary>
        private string[] arrSequenceObjects = new string[0];

        public DTGStatusBar()
        {
            this.SuspendLayout();
            this.strip.Dock = DockStyle.Fill;
            this.strip.SizingGrip = false;
            this.lblDiagnosis.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.lblConnection.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblSource.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblDataSet.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblUserRole.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblDiagnosis.BorderSides = ToolStripStatusLabelBorderSides.Right;
            // Spring lets this label take the leftover width, which pushes its right-aligned text
            // and the progress bar to the right end.
            this.lblCommunication.Spring = true;
            this.lblCommunication.TextAlign = ContentAlignment.MiddleRight;
            this.pgbProgress.Visible = false;
            this.strip.Items.AddRange(new ToolStripItem[] { this.lblConnection, this.lblSource, this.lblDataSet, this.lblUserRole, this.lblDiagnosis, this.lblCommunication, this.pgbProgress });
            this.Controls.Add(this.strip);
            this.Size = new Size(600, 22);
            this.ResumeLayout(false);
            // Fills the labels once; with no parent resource yet, the English fallback texts
            // appear.
            this.ShowAll();
        }

        #region Properties

        [Category("DTM")]
        public ConnectionState ConnectionState
        {
            get { return this.enmConnection; }
            // Each setter redraws the whole strip; a later ReadItem overwrites the field its item
            // feeds.
            set { this.enmConnection = value; this.ShowAll(); }
        }

        [Category("DTM")]
        public DataSource DataSetSource
        {
            get { return this.enmSource; }
            set { this.enmSource = value; this.ShowAll(); }
        }

        [Category("DTM")]
        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return this.enmDiagnosis; }
            set { this.enmDiagnosis = value; this.ShowAll(); }
        }

        [Category("DTM")]
        public InstanceDataSet InstanceDataSet
        {
            get { return this.enmDataSet; }
            set { this.enmDataSet = value; this.ShowAll(); }
        }

        [Category("DTM")]
        public string UserRole
        {
            get { return this.strUserRole; }
            set { this.strUserRole = value ?? string.Empty; this.ShowAll(); }
        }

        /// <summary>True while the communication to the device is up.</summary>
        [Category("DTM")]
        public bool CommunicationActive
        {
            get { return this.blnCommunicationActive; }
            set { this.blnCommunicationActive = value; this.ShowAll(); }
        }

        /// <summary>True while a device transfer runs; shows the progress bar.</summary>
        [Category("DTM")]
        public bool CommunicationInProgress
        {
            get { return this.blnCommunicationInProgress; }
            set { this.blnCommunicationInProgress = value; this.ShowAll(); }
        }

        /// <summary>True when the screen sets CommunicationActive itself instead of the item.</summary>
        [Category("DTM")]
        public bool IsCommunicationSet { get; set; }

        /// <summary>True when changes are written to the device at once.</summary>
        [Category("DTM")]
        public bool DirectMode { get; set; }

        /// <summary>True when a change of a value goes to the device directly.</summary>
        [Category("DTM")]
        public bool ChangeDirectOnDevice { get; set; }

        /// <summary>True registers the progress of the sequences in SequenceObjects.</summary>
        [Category("DTM")]
        public bool CustomSequenceRegiser { get; set; }

        /// <summary>The sequences whose progress is shown.</summary>
        [Category("DTM")]
        public string[] SequenceObjects
        {
            get { return this.arrSequenceObjects; }
            set { this.arrSequenceObjects = value ?? new string[0]; }
        }

        [Category("DTM")]
        public int ProgressBarMinimum
        {
            get { return this.pgbProgress.Minimum; }
            set { this.pgbProgress.Minimum = value; }
        }

        [Category("DTM")]
        public int ProgressBarMaximum
        {
            get { return this.pgbProgress.Maximum; }
            set { this.pgbProgress.Maximum = value; }
        }

        [Category("DTM")]
        public int ProgressBarValue
        {
            get { return this.pgbProgress.Value; }
            // Clamped into the bar's range, e.g. with Minimum 0 and Maximum 100 a value of 150
            // stores 100.
            set { this.pgbProgress.Value = Math.Max(this.pgbProgress.Minimum, Math.Min(this.pgbProgress.Maximum, value)); }
        }

        #endregion

        /// <summary>
        /// Returns the resource text for the id, or the fallback when there is no parent, the
        /// lookup is empty, or it returns the id itself; e.g. a lookup of DTM_NAMUR_OK that yields
        /// DTM_NAMUR_OK gives OK.
        /// </summary>
        private string TextOf(string resourceId, string text)
        {
            if (this.objParent != null)
            {
                string resourceText = this.objParent.GetTextFromResource(resourceId);
                if (!string.IsNullOrEmpty(resourceText) && resourceText != resourceId)
                    return resourceText;
            }
            return text;
        }

        private void ShowAll()
        {
            // Only Connected counts; any other connection state shows the disconnected text in the
            // normal colour.
            bool connected = this.enmConnection == ConnectionState.Connected;
            this.lblConnection.Text = connected ? this.TextOf("DTM_STATUS_CONNECTED", "Connected") : this.TextOf("DTM_STATUS_DISCONNECTED", "Disconnected");
            this.lblConnection.ForeColor = connected ? Color.DarkGreen : SystemColors.ControlText;
            this.lblSource.Text = this.enmSource == DataSource.Database ? this.TextOf("DTM_Tooltip_DataSource_Database", "Database") : this.TextOf("DTM_Tooltip_DataSource_Device", "Device");
            // The data set label is shown only for a state other than NotValid, and then it always
            // says the data set is valid.
            this.lblDataSet.Text = this.enmDataSet == InstanceDataSet.NotValid ? string.Empty : this.TextOf("DTM_STATUS_DATASET_VALID", "Data set valid");
            this.lblDataSet.Visible = this.enmDataSet != InstanceDataSet.NotValid;
            this.lblUserRole.Text = this.strUserRole;
            // An empty role, including an unknown user level mapped by UserLevelText, hides the
            // role label.
            this.lblUserRole.Visible = this.strUserRole.Length > 0;
            this.lblDiagnosis.Text = this.DiagnosisText();
            this.lblDiagnosis.Image = this.DiagnosisImage();
            // The communication text appears only during a transfer, while its colour follows
            // CommunicationActive.
            this.lblCommunication.Text = this.blnCommunicationInProgress ? this.TextOf("DTM_STATUS_COMMUNICATION", "Communication...") : string.Empty;
            this.lblCommunication.ForeColor = this.blnCommunicationActive ? Color.DarkGreen : SystemColors.ControlText;
            this.pgbProgress.Visible = this.blnCommunicationInProgress;
        }

        private string DiagnosisText()
        {
            switch (this.enmDiagnosis)
            {
                case DeviceDiagnosisStatus.OK: return this.TextOf("DTM_NAMUR_OK", "OK");
                case DeviceDiagnosisStatus.Failure: return this.TextOf("DTM_NAMUR_FAILURE", "Failure");
                case DeviceDiagnosisStatus.FunctionCheck: return this.TextOf("DTM_DEV_TEST", "Function check");
                case DeviceDiagnosisStatus.OutOfSpecification: return this.TextOf("DTM_NAMUR_OUT_OF_SPECIFICATION", "Out of specification");
                case DeviceDiagnosisStatus.MaintenanceRequest: return this.TextOf("DTM_NAMUR_MAINTENANCE_REQUEST", "Maintenance required");
                case DeviceDiagnosisStatus.DIAGONOSIS_STATUS_OUT_OF_SERVICE: return this.TextOf("DTM_STATUS_OUT_OF_SERVICE", "Out of service");
                // Any status without its own case, NO_INFORMATION included, shows the
                // no-information text.
                default: return this.TextOf("DTM_STATUS_NO_INFORMATION", "No information");
            }
        }

        private string UserLevelText(SV4USER level)
        {
            switch (level)
            {
                case SV4USER.USER_LEVEL_BEGINNER: return this.TextOf("DTM_USERLEVEL_OPERATOR", "Operator");
                case SV4USER.USER_LEVEL_MAINTENANCE: return this.TextOf("DTM_USERLEVEL_MAINTENANCE", "Maintenance");
                case SV4USER.USER_LEVEL_EXPERT: return this.TextOf("DTM_USERLEVEL_EXPERT", "Expert");
                case SV4USER.USER_LEVEL_OEM: return this.TextOf("DTM_USERLEVEL_OEM", "OEM");
                // Unknown levels give an empty string, which ShowAll treats as no role.
                default: return string.Empty;
            }
        }

        private Image DiagnosisImage()
        {
            int value = (int)this.enmDiagnosis;
            // Statuses numbered above MaintenanceRequest get no image; the others are coloured by
            // the numeric mapping that DTGStatus uses.
            if (value > (int)DeviceDiagnosisStatus.MaintenanceRequest)
                return null;
            // A new 12 x 12 bitmap is made on every ShowAll and filled by an 11 x 11 square.
            Bitmap bmp = new Bitmap(12, 12);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush b = new SolidBrush(DTGStatus.StatusColor(value)))
                g.FillRectangle(b, 0, 0, 11, 11);
            return bmp;
        }

        #region Items

        private void RegisterItem(string itemName)
        {
            int handle = 0;
            // The handle is recorded only when registration reports OK and gives a nonzero handle;
            // a failed item is left out and its field keeps its current value.
            if (this.objAppletItemManager.fncRegisterViewAtAppletItem(itemName, false, this.intViewHandle, ref handle, 0, 0) == GeneralCodes.OK && handle != 0)
            {
                // Indexer assignment, so a handle given twice keeps the latest name.
                this.itemNames[handle] = itemName;
                // Reads the current value at once instead of waiting for the first change
                // notification.
                this.ReadItem(handle, itemName);
            }
        }

        private void ReadItem(int handle, string itemName)
        {
            int value = 0;
            // With no manager or a failed read, the fields stay as they are and nothing is
            // redrawn.
            if (this.objAppletItemManager == null || this.objAppletItemManager.GetUIntValue(handle, ref value) != GeneralCodes.OK)
                return;
            // Values are cast straight to the enum, except the source, where any number other than
            // Database's value is shown as Device.
            if (itemName == ITEM_CONNECT)
                this.enmConnection = (ConnectionState)value;
            else if (itemName == ITEM_SOURCE)
                this.enmSource = value == (int)DataSource.Database ? DataSource.Database : DataSource.Device;
            else if (itemName == ITEM_DIAGNOSIS)
                this.enmDiagnosis = (DeviceDiagnosisStatus)value;
            else if (itemName == ITEM_USERLEVEL)
                this.strUserRole = this.UserLevelText((SV4USER)value);
            else if (itemName == ITEM_COMMUNICATION)
            {
                // When the screen drives CommunicationActive itself, the item's value is ignored.
                if (!this.IsCommunicationSet)
                    this.blnCommunicationActive = value != 0;
            }
            else if (itemName.StartsWith(ITEM_PROGRESS, StringComparison.Ordinal))
            {
                // Matched by prefix, so every registered sequence feeds this one bar. A transfer
                // counts as in progress only strictly between Minimum and Maximum: with 0..100, 50
                // shows the bar, while 0 or 100 hides it.
                this.blnCommunicationInProgress = value > this.pgbProgress.Minimum && value < this.pgbProgress.Maximum;
                // Clamped the same way as ProgressBarValue before it reaches the bar.
                this.pgbProgress.Value = Math.Max(this.pgbProgress.Minimum, Math.Min(this.pgbProgress.Maximum, value));
            }
            // The fields are set on the calling thread, which may be another one, while the strip
            // is updated on the UI thread.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(this.ShowAll));
            else
                this.ShowAll();
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            ((IRegUnregister)this).UnRegister();
            // UnRegister has just released any earlier bindings; the parent is kept even without a
            // manager so texts can still be translated.
            this.objParent = Parent;
            // With no manager the bar is driven only by its properties and reports OK.
            if (clsAppletItemManager == null)
                return GeneralCodes.OK;
            this.objAppletItemManager = clsAppletItemManager;
            GeneralCodes result = clsAppletItemManager.fncRegisterView(this);
            // If the view cannot be registered, no item is bound and that code is returned.
            if (result != GeneralCodes.OK)
                return result;
            // Items that fail are skipped, so the returned code reflects only the view
            // registration.
            foreach (string name in new string[] { ITEM_CONNECT, ITEM_SOURCE, ITEM_DIAGNOSIS, ITEM_USERLEVEL, ITEM_COMMUNICATION })
                this.RegisterItem(name);
            // SequenceObjects is read only here, so changing it or CustomSequenceRegiser later
            // needs another Register.
            if (this.CustomSequenceRegiser)
            {
                foreach (string sequence in this.arrSequenceObjects)
                    this.RegisterItem(ITEM_PROGRESS + sequence);
            }
            // Redraws once after all initial reads, now translating the texts through the parent.
            this.ShowAll();
            return result;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            if (this.objAppletItemManager == null)
                return GeneralCodes.OK;
            // Releases each bound item by its handle before the view itself; the map is cleared
            // afterwards so NotifyChanged ignores any late handle.
            foreach (int handle in this.itemNames.Keys)
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, handle, false);
            this.itemNames.Clear();
            GeneralCodes result = this.objAppletItemManager.fncUnRegisterView(this);
            // A second UnRegister returns OK at once because the manager is gone.
            this.objAppletItemManager = null;
            return result;
        }

        /// <summary>
        /// Display-only: there is nothing edited to report, commit or discard.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.Unchanged;
        }

        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // Rebuilds all texts so new resource strings show.
            this.ShowAll();
            return true;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The handle kept here is the one RegisterItem and UnRegister pass for each item.
            this.intViewHandle = lViewHandle;
            this.objAppletItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string itemName;
            // Only handles recorded by RegisterItem are read; others are ignored.
            if (this.itemNames.TryGetValue(lAppletItemHandle, out itemName))
                this.ReadItem(lAppletItemHandle, itemName);
            return ViewResult.OK;
        }

        /// <summary>
        /// Show, Hide and Destroy need no action here and report OK.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        #endregion
    }
}
