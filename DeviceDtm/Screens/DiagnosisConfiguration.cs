/*
 * A user control that reads the diagnosis XML file from the installation's Data folder and builds
 * a tree from its Node elements: nodes without a message condition become groups, and the rest
 * become check-box entries kept in a list. Each entry is tied to a device enable item. A tick is
 * read from that item's current value, and on commit the tick is written back to it.
 * SetStartAlwView must run before SetAppletItemManagRef, because building the tree loads resource
 * strings through the view it stores. The updating flag is held while code changes ticks, so the
 * check handler ignores those changes.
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
    /// The configuration page of the Diagnosis screen: a check-box tree of the diagnosis messages
    /// the configuration file offers for configuration, each ticked while the device reports it
    /// enabled. A changed tick shows as modified and makes the screen's data modified; committing
    /// writes the messages' enable objects, which the screen's Apply downloads.
    /// </summary>
    public sealed class DiagnosisConfiguration : UserControl, IView, IRegUnregister
    {
        /// <summary>
        /// Component name that tags this control's debug messages.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DiagnosisConfiguration";

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Entries for the non-group nodes, in file order; BuildTree fills the list and Destroy
        /// empties it.
        /// </summary>
        private readonly List<DiagNodeProperties> _lstMessages = new List<DiagNodeProperties>();
        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Set while code changes check states, so the AfterCheck handler returns early.
        /// </summary>
        private bool _blnUpdating;
        private RadTreeView radTreeConfiguration;
        private ImageList imlModified;

        public DiagnosisConfiguration()
        {
            InitializeComponent();
        }

        internal void SetStartAlwView(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Builds the tree: the groups of the configuration file and under them the messages that
        /// can be configured, ticked as the device has them enabled.
        /// </summary>
        private void BuildTree()
        {
            _blnUpdating = true;
            radTreeConfiguration.Nodes.Clear();
            // The root is keyed by the health node name, so file nodes naming that parent attach
            // to it.
            RadTreeNode root = NewNode(_objAlwaysView.LoadResString(DiagConstants.RES_DIAGNOSISSETTINGS), DiagConstants.NODE_HEALTH);
            radTreeConfiguration.Nodes.Add(root);
            // Holds only the groups added so far, so a node is dropped if its parent comes later
            // in the file or was itself skipped; a skipped group therefore takes its whole subtree
            // with it.
            Dictionary<string, RadTreeNode> parents = new Dictionary<string, RadTreeNode>();
            parents[DiagConstants.NODE_HEALTH] = root;
            try
            {
                string fileName = Path.Combine(Path.Combine(Dlg.GetInstance.GetInstallationRoot, "Data"), DiagConstants.XMLFILENAME);
                XmlDocument document = new XmlDocument();
                // No resolver is set, so the load fetches no external DTDs or entities.
                document.XmlResolver = null;
                document.Load(fileName);
                foreach (XmlNode xmlNode in document.DocumentElement.SelectNodes("Node"))
                {
                    DiagNodeProperties properties = new DiagNodeProperties(xmlNode, _objSvItems, _objAlwaysView, DiagnosisControlType.Configure);
                    // A node without a message condition is a group: it gets no check box, becomes
                    // a possible parent and is not added to the list.
                    bool group = properties.MessageCondition == null;
                    RadTreeNode parent;
                    if (!parents.TryGetValue(properties.ParentName ?? string.Empty, out parent)
                        || !(properties.Availability == Availability.Configure || properties.Availability == Availability.Both))
                        continue;
                    RadTreeNode node = NewNode(properties.DisplayText, properties.Name);
                    node.ShowCheckBox = !group;
                    parent.Nodes.Add(node);
                    properties.DiagRadTreeNode = node;
                    if (group)
                    {
                        parents[properties.Name] = node;
                        continue;
                    }
                    _lstMessages.Add(properties);
                    // Each registered entry is unregistered in Destroy.
                    properties.Register();
                }
            }
            catch (Exception ex)
            {
                // A failed load or parse is only logged; any nodes added before the failure stay
                // in the tree.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Diagnosis configuration not read: " + ex.Message);
            }
            radTreeConfiguration.ExpandAll();
            _blnUpdating = false;
        }

        /// <summary>
        /// Both image indices are set so the icon stays the same whether or not the node is
        /// selected; the caller turns the check box on for messages.
        /// </summary>
        private static RadTreeNode NewNode(string text, string name)
        {
            RadTreeNode node = new RadTreeNode(text);
            node.Name = name;
            node.ImageIndex = (int)ImageListIconIndex.Not_modified;
            node.SelectedImageIndex = (int)ImageListIconIndex.Not_modified;
            node.ShowCheckBox = false;
            return node;
        }

        /// <summary>
        /// A tick the user changed marks its message modified, a tick set back unmarks it.
        /// </summary>
        private void RadTreeConfigurationAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_blnUpdating)
                return;
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                properties.DiagRadTreeNode.ImageIndex = (int)ImageListIconIndex.Not_modified;
                properties.DiagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.Not_modified;
                properties.SetModifiedState(true);
            }
        }

        /// <summary>
        /// The node's icon is the only modified state read by ControlDataChanged, NotifyChanged and
        /// CommitParameterChange.
        /// </summary>
        private static bool IsModified(DiagNodeProperties properties)
        {
            return properties.DiagRadTreeNode.ImageIndex == (int)ImageListIconIndex.Modified;
        }

        /// <summary>
        /// Ticks a message as the device has it enabled and takes that as its unmodified state.
        /// </summary>
        private void ShowEnabled(DiagNodeProperties properties)
        {
            _blnUpdating = true;
            // Convert.ToBoolean turns a non-zero number into a tick and zero into none, and reads
            // the strings True and False without regard to case; a null value clears the tick.
            properties.DiagRadTreeNode.Checked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue(properties.ObjSvItemEnable), CultureInfo.InvariantCulture);
            properties.DiagRadTreeNode.ImageIndex = (int)ImageListIconIndex.Not_modified;
            properties.DiagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.Not_modified;
            properties.SetModifiedState(false);
            _blnUpdating = false;
        }

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The item wrapper must exist before BuildTree, since entries are built against it.
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            BuildTree();
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications that arrive before the items are set up, or for unknown handles, are
            // ignored.
            DTGSVItem item = _objSvItems == null ? null : _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.VIEW_OK;
            item.OnValueChanged(_objSvItems.GetItemCurrentValue(item));
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                // An entry the user has modified keeps its tick, so a device update does not
                // overwrite a pending edit.
                if (properties.ObjSvItemEnable == item && !IsModified(properties))
                    ShowEnabled(properties);
            }
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Destroy()
        {
            foreach (DiagNodeProperties properties in _lstMessages)
                properties.UnRegister();
            // Clearing the list means later notifications match no entry.
            _lstMessages.Clear();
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

        #endregion

        #region IRegUnregister: the enabled messages, committed by the screen's Apply

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            return GeneralCodes.OK;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            return GeneralCodes.OK;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // Reports Modified as soon as any entry shows the modified icon.
            return _lstMessages.Exists(IsModified) ? DataState.Modified : DataState.Unchanged;
        }

        /// <summary>
        /// Writes the enable object of each modified message.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            // The results are combined with &=, so one failed write makes the result false while
            // the remaining entries are still written.
            bool ok = true;
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                if (!IsModified(properties) || properties.ObjSvItemEnable == null)
                    continue;
                // Writes the tick as a boolean under the enable item's name.
                ok &= _objSvItems.PutItemValue(properties.ObjSvItemEnable.ItemName, properties.DiagRadTreeNode.Checked) == GeneralCodes.OK;
                // Reloads the tick from the item's current value and resets the icon, so the entry
                // no longer counts as modified.
                ShowEnabled(properties);
            }
            return ok;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            // Discards user edits by reloading every entry that has an enable item from the device
            // values.
            foreach (DiagNodeProperties properties in _lstMessages)
            {
                if (properties.ObjSvItemEnable != null)
                    ShowEnabled(properties);
            }
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// The two images are added in order, so index 0 is a white square and index 1 a steel-blue
        /// one; the ImageListIconIndex values select between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.radTreeConfiguration = new RadTreeView();
            this.imlModified = new ImageList();
            foreach (Color color in new[] { Color.White, Color.SteelBlue })
            {
                Bitmap bitmap = new Bitmap(16, 16);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Brush brush = new SolidBrush(color))
                    graphics.FillRectangle(brush, 3, 3, 10, 10);
                this.imlModified.Images.Add(bitmap);
            }
            this.radTreeConfiguration.Name = "radTreeConfiguration";
            this.radTreeConfiguration.Dock = DockStyle.Fill;
            this.radTreeConfiguration.CheckBoxes = true;
            this.radTreeConfiguration.AllowDefaultContextMenu = false;
            this.radTreeConfiguration.ImageList = this.imlModified;
            this.radTreeConfiguration.AfterCheck += this.RadTreeConfigurationAfterCheck;
            this.Controls.Add(this.radTreeConfiguration);
            this.Name = "DiagnosisConfiguration";
            this.Size = new Size(567, 213);
        }
    }
}
