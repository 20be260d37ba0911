/*
 * Shows a transmitter information page of twelve read-only text rows in a docked group box. It
 * also supplies the NewText and NewCombo factories that DevInfoSensor uses too, so changing their
 * sizes changes both pages. The IView calls do nothing but return OK. RefreshUI replaces the
 * group's placeholder caption with a localized text when it is given an always-view.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// The transmitter information page of Parameterize: the transmitter's identification values
    /// the device holds, shown read-only.
    /// </summary>
    public sealed class DevInfoTransmitter : UserControl, IView
    {
        private GroupBox grpTransmitter;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLabelTextUnit txtTransmitterType;
        private DTGLabelTextUnit txtTransmitterID;
        private DTGLabelTextUnit txtSapErpNo;
        private DTGLabelTextUnit txtFirmwareVersion;
        private DTGLabelTextUnit txtHardwareVersion;
        private DTGLabelTextUnit txtFeFirmwareVersion;
        private DTGLabelTextUnit txtFeHardwareVersion;
        private DTGLabelTextUnit txtBootloaderVersion;
        private DTGLabelTextUnit txtRunHours;
        private DTGLabelTextUnit txtCalDate;
        private DTGLabelTextUnit txtCalCertNo;
        private DTGLabelTextUnit txtCalLocation;

        public DevInfoTransmitter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the page's texts in the frame's language.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // A null always-view leaves the caption as the key "DEVICEINFOTRANSMITTER".
            if (objAlwaysView != null)
                grpTransmitter.Text = objAlwaysView.LoadResString("DEVICEINFOTRANSMITTER");
        }

        #region IView Members
        /// <summary>
        /// The page registers no items and keeps no item manager, so every IView call here just
        /// returns OK.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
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

        /// <summary>A read-only text box showing the object, labelled with the text id.</summary>
        internal static DTGLabelTextUnit NewText(string name, string objectName, string labelTextId)
        {
            // The label is 195 wide and the text starts at 200, which leaves a 5-pixel gap.
            // Read-only lets the value be seen but not edited.
            DTGLabelTextUnit text = new DTGLabelTextUnit();
            text.Name = name;
            text.ObjectNameText = objectName;
            text.LabelTextId = labelTextId;
            text.LeftText = 200;
            text.TextWidth = 200;
            text.WidthLabel = 195;
            text.ReadOnly = true;
            text.Size = new System.Drawing.Size(500, 22);
            return text;
        }

        /// <summary>A disabled list showing the enumerated object, labelled with the text id.</summary>
        internal static DTGLblCmbUnit NewCombo(string name, string objectName, string labelTextId)
        {
            // The list is shown but disabled, so it cannot be changed. It starts at 200, the same
            // as NewText's text, so list rows and text rows line up in one column.
            DTGLblCmbUnit combo = new DTGLblCmbUnit();
            combo.Name = name;
            combo.ObjectNameCombo = objectName;
            combo.LabelTextId = labelTextId;
            combo.LeftCombo = 200;
            combo.Enabled = false;
            combo.Size = new System.Drawing.Size(500, 22);
            return combo;
        }

        /// <summary>
        /// All rows are created first and then added in one AddRange call while layout is
        /// suspended; the array order is the display order.
        /// </summary>
        private void InitializeComponent()
        {
            grpTransmitter = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            txtTransmitterType = NewText("txtTransmitterType", "tranType", "TRANSMITTER_TYPE");
            txtTransmitterID = NewText("txtTransmitterID", "tranID", "TRANSMITTER_ID");
            txtSapErpNo = NewText("txtSapErpNo", "tranSapErpNo", "SAP_ERP_NO");
            txtFirmwareVersion = NewText("txtFirmwareVersion", "softwareRevisionDTM", "TX_FIRMWARE_VERSION");
            txtHardwareVersion = NewText("txtHardwareVersion", "hardwareRevisionDTM", "TX_HARDWARE_VERSION");
            txtFeFirmwareVersion = NewText("txtFeFirmwareVersion", "feSwrevision", "FE_FIRMWARE_VERSION");
            txtFeHardwareVersion = NewText("txtFeHardwareVersion", "feHwrevision", "FE_HARDWARE_VERSION");
            txtBootloaderVersion = NewText("txtBootloaderVersion", "bootloaderRevision", "BOOTLOADER_VERSION");
            txtRunHours = NewText("txtRunHours", "totalWorkingTimeHour", "TRANSMITTER_RUN_HOURS");
            txtCalDate = NewText("txtCalDate", "TranCalDate", "FIRST_CAL_DATE");
            txtCalCertNo = NewText("txtCalCertNo", "TranCalCertNo", "CAL_CERT_NO");
            txtCalLocation = NewText("txtCalLocation", "TranCalLocation", "FIRST_CAL_LOCATION");
            grpTransmitter.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Controls.AddRange(new Control[] { txtTransmitterType, txtTransmitterID, txtSapErpNo, txtFirmwareVersion, txtHardwareVersion, txtFeFirmwareVersion, txtFeHardwareVersion, txtBootloaderVersion, txtRunHours, txtCalDate, txtCalCertNo, txtCalLocation });
            grpTransmitter.Controls.Add(tableLayoutPanel1);
            grpTransmitter.Dock = DockStyle.Fill;
            grpTransmitter.Name = "grpTransmitter";
            grpTransmitter.Text = "DEVICEINFOTRANSMITTER";
            Controls.Add(grpTransmitter);
            Name = "DevInfoTransmitter";
            Size = new System.Drawing.Size(567, 390);
            grpTransmitter.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
