/*
 * The control fills a two-column list once, in `Init`, after registering itself through the DTM.
 * It shows the description's general strings found and the DTM assembly's version.
 * `SetAppletItemManagRef` creates the item set the Close button uses, and `PrepareToRelease` gives
 * it back and unregisters the view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The About view the screens open by its type name: the device description's general strings
    /// and the DTM's version, and a button that asks the frame to close the view.
    /// </summary>
    public sealed class DTGAbout : UserControl, IDtmActiveXControl, IView
    {
        #region FIELDS DECLARATION

        /// <summary>
        /// The general strings shown, with their captions
        /// </summary>
        private static readonly string[,] GENERAL_STRINGS =
        {
            { "Vendor", "VENDOR" },
            { "Device", "DEVTYPETEXT" },
            { "Description", "DEVDESCLONG" },
            { "Vendor id", "VENDORID" },
            { "Device id", "DEVICEID" }
        };

        private readonly ListView _lvwInfo = new ListView();
        private readonly Button _btnClose = new Button();
        private IAppletItemManager _objAppletItemManager;
        private DTGSVItems _objSvItems;
        private string _strInvokeID = string.Empty;

        #endregion

        #region CONSTRUCTOR

        public DTGAbout()
        {
            _lvwInfo.View = View.Details;
            _lvwInfo.FullRowSelect = true;
            _lvwInfo.Columns.Add("", 120);
            _lvwInfo.Columns.Add("", 320);
            _lvwInfo.HeaderStyle = ColumnHeaderStyle.None;
            _lvwInfo.Dock = DockStyle.Fill;
            _btnClose.Text = "Close";
            _btnClose.Dock = DockStyle.Bottom;
            _btnClose.Click += BtnCloseClick;
            Controls.Add(_lvwInfo);
            Controls.Add(_btnClose);
            Size = new Size(460, 220);
        }

        #endregion

        #region PROPERTIES DECLARATION

        /// <summary>
        /// The lines shown, as caption and value
        /// </summary>
        public string[] Lines
        {
            // Each row reads as "caption: value"; every row was added with both texts, so
            // `SubItems[1]` exists.
            get
            {
                string[] colLines = new string[_lvwInfo.Items.Count];
                for (int i = 0; i < colLines.Length; i++)
                    colLines[i] = _lvwInfo.Items[i].Text + ": " + _lvwInfo.Items[i].SubItems[1].Text;
                return colLines;
            }
        }

        #endregion

        #region IDtmActiveXControl Members

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Without this callback the view can neither register nor reach the item server, so
            // `Init` fails.
            IFDTManagerCallback objFDTManagerRef = dtm as IFDTManagerCallback;
            if (objFDTManagerRef == null)
                return false;
            IView objView = this;
            // In `FlowMeterDtm` this fails when the same invoke id is already open, so a second
            // `Init` with one id returns false.
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objView, invokeId, functionCall))
                return false;
            _objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
            if (_objAppletItemManager.fncStartFormbyRef(ref objView, typeof(DTGAbout).FullName) != GeneralCodes.OK)
                return false;
            // Kept for the Close button, which closes the view by this id.
            _strInvokeID = invokeId;

            // Cleared so a repeated `Init` does not list the strings twice.
            _lvwInfo.Items.Clear();
            for (int i = 0; i < GENERAL_STRINGS.GetLength(0); i++)
            {
                string strValue;
                // Strings the description does not give are left out, so the list can have fewer
                // than five description rows.
                if (_objAppletItemManager.DDManagInst.GetGeneralString(GENERAL_STRINGS[i, 1], out strValue) == GeneralCodes.OK)
                    _lvwInfo.Items.Add(new ListViewItem(new[] { GENERAL_STRINGS[i, 0], strValue }));
            }
            // The version comes from the assembly of the DTM object passed in and is always the
            // last row.
            _lvwInfo.Items.Add(new ListViewItem(new[] { "DTM version", dtm.GetType().Assembly.GetName().Version.ToString() }));
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Both references are nulled, so a second call does no more.
            if (_objSvItems != null)
                _objSvItems.Dispose();
            _objSvItems = null;
            if (_objAppletItemManager != null)
                _objAppletItemManager.fncUnRegisterView(this);
            _objAppletItemManager = null;
            return true;
        }

        #endregion

        #region IView Members

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The Close button uses this item set; before this call, or after release, the button
            // does nothing.
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return _objSvItems.RegisterFDTItems() ? ViewResult.OK : ViewResult.Failed;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The list is filled once in `Init`, so item changes are not shown.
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

        #region CLASS METHODS

        /// <summary>
        /// Asks the frame, through the DTM, to close this view.
        /// </summary>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            if (_objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
        }

        #endregion
    }
}
