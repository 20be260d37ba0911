/*
 * Implements the host-facing view of the Parameterize control. The host first passes an applet
 * item manager to SetAppletItemManagRef, which builds the item collection and the sequence manager
 * from it and registers handles. The host then reports each item change through NotifyChanged,
 * which looks up the item and dispatches on its name. Depending on the item, it updates the header
 * buttons or the user access, closes the control, enables or disables a tree node, or forwards the
 * value to a sequence of the same name. Exceptions in either entry point go to
 * DTMHelper.CloseOnError and produce Error_returned.
 */
using System;

using System.Windows.Forms;

using Jigfdt.Fdt100;

using DRAVEVIO.DTM500.Library;

using Telerik.WinControls.UI;

namespace CALREREL.Src.Parameterize
{
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Returns Viewhandle_unknown for a handle that _svItems does not know, Error_returned
        /// after any caught exception, and ok otherwise.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem objItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.Viewhandle_unknown;

                var objValue = _svItems.GetItemCurrentValue(objItem);

                // The connect item is handled here, before the switch. Because it has no case of
                // its own, it then reaches the default branch too, where it is forwarded only if
                // it is a normal item with a matching sequence.
                if (objItem.ItemName == "&&private&&Connect")
                {
                    HideShowControlsBaseOnConnectState();
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                    ApplyUserAccess();
                }

                switch (objItem.ItemName)
                {
                case "&&private&&CurrentSource":
                    {
                        // The view supplies the culture used to parse the value, so without it the
                        // item is ignored.
                        if (_objAlwaysView == null) break;

                        _dblDataSet = Convert.ToDouble(objValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        // A parsed value of 2 selects the device as data source, so 2.0 sets
                        // _blnDevice to true and 1.0 sets it to false; with double.Epsilon this is
                        // in effect an exact comparison.
                        if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                            _blnDevice = true;
                        else
                            _blnDevice = false;
                        

                        // NotifyChanged may arrive on a thread other than the control's, so
                        // BeginInvoke queues the header update on the UI thread without waiting
                        // for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker MInvoker1 = () => DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            BeginInvoke(MInvoker1);
                        }
                        else
                            DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);

                        // Both calls are queued on the same UI thread in order, so UpdateDisplay
                        // runs after the header button has been set.
                        if(InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateDisplay));
                        else
                            UpdateDisplay();

                        break;
                    }

                case "&&private&&PreparetoRelease":
                case "&&private&&PreparetoReleaseComm":
                    {
                        // Only a true value closes the control, and _blnDontSave is set before
                        // CloseActivex is called; a false value leaves everything unchanged.
                        bool blnPrepareToRelease = Convert.ToBoolean(objValue, ObjCurrentCultureInfo.NumberFormat);
                        if (blnPrepareToRelease)
                        {
                            _blnDontSave = true;
                            _svItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    }
                case "&&private_Fdt&&Locked":
                    {
                        if (InvokeRequired)
                        {
                            MethodInvoker managerinvoker = ApplyUserAccess;
                            BeginInvoke(managerinvoker); 
                        }
                        else
                        {
                            ApplyUserAccess();
                        }

                        break;
                    }
                case "operatingMode":
                    {
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(DisableAgagergNodes));
                        }
                        else
                        {
                            DisableAgagergNodes();
                        }
                        break;
                    }
                case "GasComputeType":
                    {
                        // Both values are read through DTMHelper rather than from objValue, so the
                        // compute type is judged together with the current operating mode.
                        int iDevAppType = DTMHelper.GetUIntObjectValue("GasComputeType", false);
                         
                        bool blnAgaDisableNodes;
                        int iOpMode = DTMHelper.GetUIntObjectValue("operatingMode", false);
                        // Only operating modes 5, 6 and 9 let the compute type change the node; in
                        // any other mode this case changes nothing.
                        switch (iOpMode)
                        {
                        case 5:
                        case 6:
                        case 9:
                            blnAgaDisableNodes = false;
                            break;
                        default:
                            blnAgaDisableNodes = true;
                            break;
                        }
                        
                        if (!blnAgaDisableNodes)
                        {
                            // Compute types 1 and 2 enable the compressibility factors page under the gas
                            // calculations node, type 0 disables it, and other types leave it as it is.
                            switch (iDevAppType)
                            {
                            case 1:
                            case 2:
                                {
                                    // The Count check only guards against an empty tree. The path
                                    // also needs the first root to have at least five children
                                    // (index 4 is the fifth) and that child to have a first child.
                                    if (radTreeView1.Nodes.Count != 0)
                                        radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = true;
                                    break;
                                }
                            case 0:
                                {
                                    if (radTreeView1.Nodes.Count != 0)
                                        radTreeView1.Nodes[0].Nodes[4].Nodes[0].Enabled = false;
                                    break;
                                }
                            }
                        }

                        break;
                    }

                default:
                    // Items of other types, and names with no matching sequence, are ignored.
                    if (objItem.ItemType == DTGSVItemType.dtgSVItemTypeNormal)
                    {
                        DTGSequence objSequence = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                        if (objSequence != null)
                        {
                            // The sequence name is stored on the shared helper before the event is
                            // raised, so handlers run while it is already set.
                            QUADAZO.Src.Helper.CurrentSequenceName = objSequence.Identifier;
                            objSequence.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                    }
                    break;
                }
            }
            catch (NullReferenceException ex)
            {
                // All three handlers do the same thing: close through the helper and report the
                // error to the host.
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error_returned;
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error_returned;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error_returned;
            }
            return ViewResult.ok;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                // _svItems must exist before the sequence manager, which is built over it.
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                _sequenceManager = new DTGSequenceManager(_svItems);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;
                // If registration fails, the method returns before the culture and the remaining
                // item handles are set up.
                if (!_svItems.RegisterFDTItems()) 
                    return ViewResult.Error_returned;

                // The culture is built from _objAlwaysView's country code, so the view must
                // already be assigned. If it is null, the exception is caught below and the call
                // reports an error.
                ObjCurrentCultureInfo = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
                // The view handle and the three FDT handles are passed by ref, so the helper can
                // assign them.
                DTMHelper.RegisterParameterizeAppletItems(_objAppManager, _svItems, ref lViewHandle, ref _intFDTInvokeIdHdl, ref _intFDTOperationHdl, ref _intFDTActiveXViewNameHdl,_objDlg);

                
                return ViewResult.ok;
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error_returned;
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error_returned;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Error_returned;
            }
        }

        /// <summary>
        /// Nothing is prepared here; the host is always told ok.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.ok;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Load is called first; the preview dialog then opens modally and blocks until it is
            // closed.
            Load();
            this.printPreviewDialog1.ShowDialog();
        }

    }
}
