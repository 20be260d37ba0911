/*
 * Shows one status item from the applet item manager as a filled square coloured by StatusColor,
 * with the item's text, translated through the parent resource when possible, as tooltip. Register
 * drops any earlier binding, registers this control as a view and binds it to the item named by
 * ObjectNameStatus, reading the value at once. After that, NotifyChanged for that item handle
 * rereads it. ReadStatus may run off the UI thread, so the tooltip and repaint go through
 * ShowStatus on the control's thread. UnRegister releases the item and the view and resets both
 * handles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Shows the device status held by one item as a coloured icon, the item's text as tooltip.
    /// The item's value is read as a number: 0 is good (green), 1 failure (red), 2 function check
    /// (orange), 3 off specification (yellow), 4 maintenance required (blue); any other value is
    /// shown grey.
    /// </summary>
    public sealed class DTGStatus : UserControl, IRegUnregister, IView
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string strObjectNameStatus = string.Empty;
        private short shCycleTimeStatus;
        private enmStatusType enmType = enmStatusType.Normal;
        private IAppletItemManager objAppletItemManager;
        private IResource objParent;
        private int intViewHandle;
        private int intItemHandle;
        /// <summary>
        /// -1 marks that no value has been read yet; OnPaint draws nothing while it is negative.
        /// </summary>
        private int intStatusValue = -1;
        private string strStatusText = string.Empty;

        /// <summary>
        /// Used with BeginInvoke to run ShowStatus on the control's thread.
        /// </summary>
        internal delegate void RefreshDelegate();

        public DTGStatus()
        {
            // The control draws itself in OnPaint, double buffered.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.Size = new Size(25, 22);
        }

        /// <summary>
        /// The item that holds the status value.
        /// </summary>
        [Category("DTG-Status")]
        public string ObjectNameStatus
        {
            get { return this.strObjectNameStatus; }
            set { this.strObjectNameStatus = value ?? string.Empty; }
        }

        /// <summary>
        /// Cycle time of the status item in ms; 0 is notified on change only.
        /// </summary>
        [Category("DTG-Status")]
        public short CycleTimeStatus
        {
            get { return this.shCycleTimeStatus; }
            // Only read in Register, so a change after registering takes effect at the next
            // Register.
            set { this.shCycleTimeStatus = value; }
        }

        [Category("DTG-Status")]
        public enmStatusType StatusType
        {
            get { return this.enmType; }
            set
            {
                this.enmType = value;
                // Repaints so that StatusType None hides the square at once.
                this.Invalidate();
            }
        }

        /// <summary>
        /// The last status value read; -1 before the first.
        /// </summary>
        [Browsable(false)]
        public int StatusValue
        {
            get { return this.intStatusValue; }
        }

        /// <summary>
        /// Shared with DTGStatusBar, which colours its diagnosis image with it; e.g. 3 gives Gold,
        /// while 7 or -1 give Gray.
        /// </summary>
        internal static Color StatusColor(int value)
        {
            switch (value)
            {
                case 0: return Color.LimeGreen;
                case 1: return Color.Red;
                case 2: return Color.Orange;
                case 3: return Color.Gold;
                case 4: return Color.RoyalBlue;
                default: return Color.Gray;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.enmType == enmStatusType.None || this.intStatusValue < 0)
                return;
            // The square's side is the smaller dimension less a 2 px margin on each side: the
            // default 25 x 22 size gives 18, drawn at (2,2).
            int size = Math.Min(this.Width, this.Height) - 4;
            // A control too small for a square, e.g. 4 x 4, paints nothing.
            if (size <= 0)
                return;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Brush b = new SolidBrush(StatusColor(this.intStatusValue)))
                e.Graphics.FillRectangle(b, 2, 2, size, size);
            e.Graphics.DrawRectangle(Pens.DimGray, 2, 2, size, size);
        }

        private void ReadStatus()
        {
            // Nothing to read before Register has bound an item.
            if (this.objAppletItemManager == null || this.intItemHandle == 0)
                return;
            int value = 0;
            // A failed read keeps the previous value, so the colour shown does not change.
            if (this.objAppletItemManager.GetUIntValue(this.intItemHandle, ref value) == GeneralCodes.OK)
                this.intStatusValue = value;
            string text = string.Empty;
            if (this.objAppletItemManager.fncGetAsString(this.intItemHandle, ref text, false) == GeneralCodes.OK)
                this.strStatusText = text ?? string.Empty;
            // Change notifications may arrive on another thread; BeginInvoke queues ShowStatus on
            // the UI thread instead of touching the tooltip here.
            if (this.InvokeRequired)
                this.BeginInvoke(new RefreshDelegate(this.ShowStatus));
            else
                this.ShowStatus();
        }

        private void ShowStatus()
        {
            string tip = this.strStatusText;
            // The raw text is used as a resource id; when the lookup gives nothing, the raw text
            // itself is shown.
            if (this.objParent != null && !string.IsNullOrEmpty(tip))
            {
                string text = this.objParent.GetTextFromResource(tip);
                if (!string.IsNullOrEmpty(text))
                    tip = text;
            }
            this.toolTip.SetToolTip(this, tip);
            this.Invalidate();
        }

        #region IRegUnregister

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            ((IRegUnregister)this).UnRegister();
            this.objParent = Parent;
            // With no manager or no item name the control stays unbound and reports OK; the parent
            // is still kept for translating the tooltip.
            if (clsAppletItemManager == null || string.IsNullOrEmpty(this.strObjectNameStatus))
                return GeneralCodes.OK;
            this.objAppletItemManager = clsAppletItemManager;
            GeneralCodes result = clsAppletItemManager.fncRegisterView(this);
            if (result == GeneralCodes.OK)
                result = clsAppletItemManager.fncRegisterViewAtAppletItem(this.strObjectNameStatus, false, this.intViewHandle, ref this.intItemHandle, 0, Math.Max((short)0, this.shCycleTimeStatus));
            // Reads the initial value; if binding failed the item handle is 0 and this does
            // nothing.
            this.ReadStatus();
            return result;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            if (this.objAppletItemManager == null)
                return GeneralCodes.OK;
            if (this.intItemHandle != 0)
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(this.intViewHandle, this.intItemHandle, false);
            GeneralCodes result = this.objAppletItemManager.fncUnRegisterView(this);
            this.objAppletItemManager = null;
            // Handles are zeroed so ReadStatus does nothing until the next Register.
            this.intItemHandle = 0;
            this.intViewHandle = 0;
            return result;
        }

        /// <summary>
        /// Display-only control: there is no edited value to report, commit or discard.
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
            // Reruns the tooltip lookup so it picks up changed resource strings.
            this.ShowStatus();
            return true;
        }

        #endregion

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The view handle stored here is the one Register passes when binding the item and
            // UnRegister passes when releasing it.
            this.intViewHandle = lViewHandle;
            this.objAppletItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications for other handles are ignored.
            if (lAppletItemHandle == this.intItemHandle)
                this.ReadStatus();
            return ViewResult.OK;
        }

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

        protected override void Dispose(bool disposing)
        {
            // The tooltip is owned here and disposed with the control.
            if (disposing)
                this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
