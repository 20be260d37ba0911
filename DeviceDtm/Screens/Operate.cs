using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using QUADAZO.Src;

namespace CALREREL.Src.Operate
{
    /// <summary>
    /// The screen of the Operate function: hosts the running totals (OperateTotalizer), registers
    /// them at the DTM and the item server, and reads the totals once from the device; the item
    /// server reads them again at the intervals they are registered with.
    /// </summary>
    public sealed class Operate : UserControl, IDtmActiveXControl
    {
        private const string STR_COMPONENT_NAME = "CALREREL - Operate";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly OperateTotalizer _objTotalizer = new OperateTotalizer();
        private readonly DTGCtrlItemHandler _objItemHandler = new DTGCtrlItemHandler { Visible = false };
        private IAppletItemManager _objAppletItemManager;

        public Operate()
        {
            _objTotalizer.Dock = DockStyle.Fill;
            Controls.Add(_objTotalizer);
            _objTotalizer.Controls.Add(_objItemHandler);
        }

        /// <summary>
        /// Registers the totals under the frame's invoke and at the item server, hands them the
        /// always-view and starts the operate upload.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objFDTManagerRef = dtm as IFDTManagerCallback;
            if (objFDTManagerRef == null)
                return false;
            IAlwaysView objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            IView objIView = _objTotalizer;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
                return false;
            _objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
            // The totals read and publish their items through DTMHelper.
            DTMHelper.ObjAlwaysView = objAlwaysView;
            DTMHelper.AppletItemManager = _objAppletItemManager;
            if (_objAppletItemManager.fncStartFormbyRef(ref objIView, "CALREREL.Src.Operate.OperateTotalizer") != GeneralCodes.OK)
                return false;
            _objTotalizer.RefreshUI(objAlwaysView);
            // The totals' fields show their units from the unit objects they are bound to.
            _objItemHandler.Register(_objAppletItemManager, _objTotalizer);
            GeneralCodes result = objAlwaysView.StartSequence("SEQ_OPERATEUPLOAD");
            if (result != GeneralCodes.OK)
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to start SEQ_OPERATEUPLOAD: " + result);
            return true;
        }

        /// <summary>
        /// Unregisters the totals from the item server, which ends their cyclic reading.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            _objItemHandler.UnRegister();
            if (_objAppletItemManager != null)
                _objAppletItemManager.fncUnRegisterView(_objTotalizer);
            _objAppletItemManager = null;
            return true;
        }
    }
}
