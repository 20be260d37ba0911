using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Placed on a screen, registers every data-bound control (IRegUnregister) of the screen with
    /// the item server and the screen's IResource, and gives their combined data state, commit and
    /// discard. The search goes through the screen's containers; a data-bound control registers
    /// its own parts, and a container with its own handler is left to that handler.
    /// </summary>
    public sealed class DTGCtrlItemHandler : UserControl
    {
        private readonly List<IRegUnregister> registered = new List<IRegUnregister>();
        private bool blnRegisterStatus;

        public DTGCtrlItemHandler()
        {
            this.Size = new System.Drawing.Size(60, 20);
        }

        /// <summary>
        /// True while the screen's controls are registered.
        /// </summary>
        [Category("DTM")]
        public bool RegisterStatus
        {
            get { return this.blnRegisterStatus; }
            set { this.blnRegisterStatus = value; }
        }

        /// <summary>
        /// The data-bound controls of the handler's parent.
        /// </summary>
        private List<IRegUnregister> FindControls()
        {
            List<IRegUnregister> found = new List<IRegUnregister>();
            if (this.Parent != null)
                Collect(this.Parent, this, found);
            return found;
        }

        private static void Collect(Control container, DTGCtrlItemHandler owner, List<IRegUnregister> found)
        {
            foreach (Control child in container.Controls)
            {
                IRegUnregister item = child as IRegUnregister;
                if (item != null)
                {
                    found.Add(item);
                    continue;
                }
                if (child is DTGCtrlItemHandler || HasOwnHandler(child, owner))
                    continue;
                if (child.HasChildren)
                    Collect(child, owner, found);
            }
        }

        private static bool HasOwnHandler(Control container, DTGCtrlItemHandler owner)
        {
            foreach (Control child in container.Controls)
            {
                if (child is DTGCtrlItemHandler && child != owner)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Registers every data-bound control of the parent; the results are OR-ed.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (this.blnRegisterStatus)
                this.UnRegister();
            GeneralCodes result = GeneralCodes.OK;
            foreach (IRegUnregister item in this.FindControls())
            {
                result |= item.Register(clsAppletItemManager, Parent);
                this.registered.Add(item);
            }
            this.blnRegisterStatus = true;
            return result;
        }

        /// <summary>
        /// Unregisters the controls registered before; the results are OR-ed.
        /// </summary>
        public GeneralCodes UnRegister()
        {
            GeneralCodes result = GeneralCodes.OK;
            foreach (IRegUnregister item in this.registered)
                result |= item.UnRegister();
            this.registered.Clear();
            this.blnRegisterStatus = false;
            return result;
        }

        /// <summary>
        /// Invalid when a control holds invalid data, else Modified when a control holds a change
        /// (a pending change included), else Unchanged.
        /// </summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState state = DataState.Unchanged;
            foreach (IRegUnregister item in this.registered)
            {
                DataState itemState = item.ControlDataChanged();
                if (itemState == DataState.Invalid)
                    return DataState.Invalid;
                if (itemState == DataState.Modified || itemState == DataState.CancelPending)
                    state = DataState.Modified;
            }
            return state;
        }

        /// <summary>
        /// Commits the change of every registered control that holds one (a control's commit writes
        /// its shown text, so an unchanged one would write its value rounded); true when all succeeded.
        /// </summary>
        public bool CommitDataChanges()
        {
            bool ok = true;
            foreach (IRegUnregister item in this.registered)
                if (item.ControlDataChanged() != DataState.Unchanged)
                    ok &= item.CommitParameterChange();
            return ok;
        }

        /// <summary>
        /// Discards the change of every registered control that holds one (a control's discard puts
        /// back its shown text, so an unchanged one would put its value rounded); true when all succeeded.
        /// </summary>
        public bool DiscardDataChanges()
        {
            bool ok = true;
            foreach (IRegUnregister item in this.registered)
                if (item.ControlDataChanged() != DataState.Unchanged)
                    ok &= item.DiscardParameterChange();
            return ok;
        }
    }
}
