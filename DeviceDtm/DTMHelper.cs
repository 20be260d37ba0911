/*
 * Shared static helper for the DTM screens. It holds static references to the AlwaysView, the SV
 * items collection, the dialog and an applet item manager, and many methods read these instead of
 * taking parameters, so callers must set the properties before using those methods. It builds the
 * navigation tree from menu data and resource strings, and it switches header bar buttons and menu
 * items. It registers private applet items, starts download and upload sequences, and reads or
 * writes typed values by first looking up an item handle by name and then calling the typed get or
 * put. Most failures are logged through the debugger helper rather than thrown. Where a catch
 * exists it handles only NullReferenceException, and some event handlers pass it on to
 * CloseOnError.
 */
namespace CALREREL.Src
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    using Telerik.WinControls.UI;
    /// <summary>
    /// This class contains helper functions for this application
    /// </summary>
    public static class DTMHelper
    {
        /// <summary>
        /// Defines component name
        /// </summary>
        internal const string STR_COMPONENT_NAME = "DTMHelper";
        /// <summary>
        /// The debugger instance is fetched once from the singleton getter when the class is first
        /// used, and every log call in this class goes through it.
        /// </summary>
        private static readonly DTGDebuggerHelper ObjDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Returns the device type held by the SV items under "mfrDeviceType", converted to int. It
        /// falls back to 122 when no SV items collection has been set.
        /// </summary>
        public static int DeviceTypeID
        {
            get
            {
                // This is the fallback result whenever objSvItems is null, whether or not an
                // AlwaysView is set.
                int nDeviceTypeId = 122;
                if (objSvItems != null || _objAlwaysView != null)
                {
                    if (objSvItems != null)
                    {
                        // Convert.ToInt32 is given the AlwaysView's current frame culture as
                        // format provider, so a string value is parsed by that culture's rules.
                        // For example, "122" yields 122.
                        nDeviceTypeId = Convert.ToInt32(
                        objSvItems.GetItemCurrentValue("mfrDeviceType"),

                        _objAlwaysView.CurrentFrameCulture);
                    }
                }
                // The result is computed again on every read; nothing is cached between calls.
                return nDeviceTypeId;
            }
        }

        /// <summary>
        /// Defines the AlwaysView Object
        /// </summary>
        internal static QUADAZO.Src.IAlwaysView _objAlwaysView;
        /// <summary>
        /// This is the backing field of ObjDlg. The helper methods that report errors take their
        /// own objDlg parameter, which hides this field inside those methods.
        /// </summary>
        internal static IDlg objDlg;
        /// <summary>
        /// This is the backing field of ObjSvItems. FillTree and DeviceTypeID read it directly, so
        /// it must be set before the tree is built.
        /// </summary>
        internal static DTGSVItems objSvItems;

        /// <summary>
        /// Property to set AlwaysView Object
        /// </summary>
        public static QUADAZO.Src.IAlwaysView ObjAlwaysView
        {
            // The setter does no null check. Assigning a new view changes what every later helper
            // call that uses _objAlwaysView works on, including resource lookups and
            // CommunicationActive.
            set
            {
                _objAlwaysView = value;
            }
            get
            {
                // Returns the same static reference that the other helpers use directly through
                // _objAlwaysView.
                return _objAlwaysView;
            }
        }

        /// <summary>
        /// Exposes the shared SV items collection. The static DeviceTypeID and FillTree depend on
        /// it, while most other methods take their SV items as a parameter.
        /// </summary>
        public static DTGSVItems ObjSvItems
        {
            set
            {
                // Replacing the collection after MakeTree has run does not rebuild an existing
                // tree. It only affects later calls.
                objSvItems = value;
            }
            get
            {
                return objSvItems;
            }
        }

        /// <summary>
        /// Exposes the static dialog reference that callers may set for later use.
        /// </summary>
        public static IDlg ObjDlg
        {
            set
            {
                objDlg = value;
            }
            get
            {
                return objDlg;
            }
        }
        /// <summary>
        /// Method to get Funcname embedded in Tag Property
        /// </summary>
        /// <binding-element name="objTnode">Reffrence to tree Node</binding-element>
        /// <binding-element name="strParam">String param</binding-element>
        /// <binding-element name="sFunc">Function Name</binding-element>
        /// <Returns>Function name embedded in Tag Property</Returns>
        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            try
            {
                // The empty table is replaced at once by the menu data below. Only the returned
                // table's "Sections" and "FunctionName" entries are read.
                Hashtable hTable = new Hashtable();

                // The menu data for strParam must contain both keys. If either is missing,
                // ToString on the null entry throws NullReferenceException before any child is
                // added, and the catch below logs it.
                hTable = objSvItems.GetNormalMenuData(strParam);

                // Each visit, including every recursive one, logs the menu name being expanded.
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Tovan FillTree Operate Name :" + strParam);
                //// Sections = OverView, Identification, Guide,TestProcedure;{,} Splits the names of Tree nodes
                string strTemp = hTable["Sections"].ToString();
                //// FunctionName = FunctionName + ToBeTestWithWhichFunction
                sFunc = hTable["FunctionName"].ToString();

                // Trim applies only to the whole list. Single entries keep their own spaces, e.g.
                // "A, B" gives "A" and " B". The emptiness test below trims an entry only for
                // checking.
                string[] strArray1 = strTemp.Trim().Split(new[] { ','});
                
                // Keeps only the text after the last dot, e.g. "Forms.Overview" becomes
                // "Overview". Without a dot, LastIndexOf gives -1 and Substring(0) keeps the whole
                // string. A blank name is left unchanged.
                if (!string.IsNullOrEmpty(sFunc.Trim()))
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);

                // Each entry becomes either a leaf page or, when CheckForMenuItem reports it as a
                // menu, a group node filled recursively from that menu's own sections. Recursion
                // stops only when a menu lists no further menu items.
                foreach (string strSection in strArray1)
                {
                    // The resource text for the section becomes the node's display text. It is
                    // also used as the node's Name and Tag.
                    string sName = _objAlwaysView.LoadResString(strSection);

                    // Blank entries, such as those from a trailing comma or a doubled comma,
                    // produce no node.
                    if (!string.IsNullOrEmpty(strSection.Trim()))

                        if (!objSvItems.CheckForMenuItem(strSection))

                        {
                            //// For the actual forms

                            RadTreeNode tnChild = new RadTreeNode();
                            tnChild.Text = sName;
                            tnChild.Text = sName;
                            tnChild.Name = sName;
                            // A page carries its own display name in its Tag, as a group does.
                            tnChild.Tag = sName;

                            // Leaf pages are attached directly to the node passed in by the
                            // caller.
                            objTnode.Nodes.Add(tnChild);
                        }
                        else
                        {
                            //// For Goup or Submenu
                            RadTreeNode tnChild = new RadTreeNode(_objAlwaysView.LoadResString(strSection));
                            // A group's own function name is read into this throwaway string. Only
                            // the root's function name survives, through MakeTree.
                            string strDummy = string.Empty;
                            objTnode.Name = sName;
                            tnChild.Tag = sName;
                            // The group is filled before it is attached, so its whole subtree is
                            // added to the parent in one step.
                            FillTree(tnChild, strSection, ref strDummy);

                            objTnode.Nodes.Add(tnChild);
                        }

                }
            }
            catch (NullReferenceException ex)
            {
                // The exception is logged and swallowed. The caller receives whatever nodes were
                // attached before the failure, and sFunc may still be empty.
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,  "Exception Occured in FillTree :" + ex.Message);
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,  "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Method to make Tree len visualization
        /// </summary>
        /// <binding-element name="radTreeView">Tree View Control Reffrence</binding-element>
        /// <binding-element name="rootName">Name of root Tree Node</binding-element>
        internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
        {
            // With no tree view or no root name, the method returns without touching the view.
            // _objAlwaysView must already be set, because the code below calls it without a check.
            if (radTreeView == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(rootName))
            {
                return;
            }


            // The root's display text comes from the resource table, keyed by the same name used
            // to fetch its menu data.
            RadTreeNode rootNode = new RadTreeNode(_objAlwaysView.LoadResString(rootName));
            string strFunct = string.Empty;
            // FillTree adds every section under the root and returns the root menu's function
            // name, cut after its last dot, through the ref argument.
            FillTree(rootNode, rootName, ref strFunct); ////Filling The data using resource file
            // Only the root carries a function name in its Tag. Every other node's Tag holds its
            // display text, and TreeMouseClick returns whichever Tag applies to the clicked node.
            rootNode.Tag = strFunct;

            // The root is added to the view only after it is fully populated.
            radTreeView.Nodes.Add(rootNode);
        }

        /// <summary>
        /// Looks up the named sequence, asks it to abort and logs any non-OK result. When a manager
        /// is given, the communication flag is cleared even if the sequence was not found or the
        /// abort failed.
        /// </summary>
        public static void AbortSequenceForRecord(
            DTGSequenceManager objSequenceManager,
            string strCurrentSequence)
        {
            // With no manager, the method returns before clearing CommunicationActive, so the flag
            // keeps its current value.
            if (objSequenceManager == null)
            {
                return;
            }

            DTGSequence dtgSequence = objSequenceManager.GetSequenceByIdentifier(
                                            strCurrentSequence);
            if (dtgSequence != null)
            {
                // The abort code is only logged; callers cannot see whether the abort succeeded.
                GeneralCodes gnrlHartAppLib = dtgSequence.DOAction(Sequence.Abort);

                if (gnrlHartAppLib != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage("AbortSequence Method", Severity.Error,

                        "Unable to unregister " + dtgSequence.Identifier + " Ret val " +
                        gnrlHartAppLib);
                }
            }

            // This runs on every path past the null check and assumes _objAlwaysView has been set.
            _objAlwaysView.CommunicationActive = false;
        }

        /// <summary>
        /// It is a dedicated function to update octets SDV object.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        internal static void UpdateOctetsSVDObject(string objectName, int[] value)
        {
            try
            {
                // Each int is narrowed to a byte with Convert.ToByte, which throws
                // OverflowException for values outside 0 to 255, e.g. 256 or -1. The
                // NullReferenceException catch does not handle that. A null array fails here and
                // is logged.
                Byte[] CData = new Byte[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    CData[i] = Convert.ToByte(value[i]);
                }
                // Without an AlwaysView, the converted bytes are dropped and nothing is logged.
                if (_objAlwaysView != null)
                {
                    int itemHandle;
                    // Unlike the other update helpers, this one reaches the item manager through
                    // the AlwaysView rather than the static AppletItemManager property.
                    GeneralCodes varrRetVal = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", Severity.Error, "Failed to get the Item Handle for " + objectName);
                    }
                    else
                    {
                        // The put is attempted only after the handle lookup succeeds. A failure at
                        // either step is logged, and the caller is not told.
                        varrRetVal = _objAlwaysView.GetIAppletItemManager.PutOctetsValue(itemHandle, CData, false);
                        if (varrRetVal != GeneralCodes.OK)
                        {
                            ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", Severity.Error, "Failed to update the value for " + objectName);
                        }
                    }

                }
            }
            catch (NullReferenceException ex)
            {
                // The exception is logged under a fixed component label and not rethrown.
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error,  ex.Message+"           "+ex.StackTrace);
            }


        }

        /// <summary>
        /// Enables or disables the device related header bar buttons depending on the connection state
        /// </summary>
        /// <param name="blnConnected"></param>
        /// <param name="dtgHeaderBar1"></param>
        public static void EnableDisableHeaderButton(bool blnConnected, DTGHeaderBar dtgHeaderBar1)
        {
            // All three device-related buttons follow the connection state together. A null header
            // bar throws NullReferenceException to the caller.
            if (blnConnected)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableFromDeviceButton = true;
                dtgHeaderBar1.EnableToDeviceButton = true;
            }
            else
            {
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
            }
        }

        #region ParameterizeConstructor

        /// <summary>
        /// This method will set Navigation and Meno strip item Invisible for Parameterize DTM
        /// </summary>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        internal static void ParameterizeInitialize(DTGHeaderBar dtgHeaderBar1)
        {
            // Hides the same nine menu items as HideToolbarITems, but without a try block or a
            // success result.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Method to register Parameterize specific Applet Items 
        /// </summary>
        /// <binding-element name="objAppManager">Reffrence to Applet Item Manager</binding-element>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="lViewHandle">Reffrence to View Handle</binding-element>
        /// <binding-element name="intFDTInvokeIdHdl">Reffrence to FDT Invoke Id</binding-element>
        /// <binding-element name="intFDTOperationHdl">Reffrence to FDT Operation Handle</binding-element>
        /// <binding-element name="intFDTActiveXViewNameHdl">Reffrence to FDT ActiveX View names</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        internal static void RegisterParameterizeAppletItems(IAppletItemManager objAppManager, DTGSVItems svItems,
    ref int lViewHandle,
    ref int intFDTInvokeIdHdl, ref int intFDTOperationHdl, ref int intFDTActiveXViewNameHdl, IDlg objDlg)
        {
            #region Create custom applet item

                // Each private item is registered as an SV data container object. A null result is
                // only logged, so later registrations still run whatever earlier ones returned.
                if (null == svItems.Register(
                    DataTypeId.String, "&&private&&CurrentSource", false, DTGSVItemType.SVDCObject))
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register");
                }
                if (null == svItems.Register(
                    DataTypeId.UnsignedInteger, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SVDCObject))
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register ");
                }

            if (null == svItems.Register(
                DataTypeId.UnsignedInteger, "&&private&&PreparetoRelease", false, DTGSVItemType.SVDCObject))
            {
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register");
            }

            if (null == svItems.Register(
                DataTypeId.UnsignedInteger, "&&private_Fdt&&Locked", false, DTGSVItemType.SVDCObject))
            {
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register ");
            }

            // This check has no braces, so only the log statement depends on the failed
            // registration.
            if (null == svItems.Register(
                DataTypeId.String, "&&private&&Connect", false, DTGSVItemType.SVDCObject))
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                    "Failed to Register private applet item connect");
            // The public items "operatingMode" and "GasComputeType" are registered with the same
            // string type and object kind as the private ones.
            if (svItems.Register(
                DataTypeId.String, "operatingMode", false, DTGSVItemType.SVDCObject) == null)
            {
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                    "Failed to RegisteroperatingMode");
            }
            if (svItems.Register(
                DataTypeId.String, "GasComputeType", false, DTGSVItemType.SVDCObject) == null)
            {
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                    "Failed to RegisterGasComputeType");
            }

            #endregion

            // Holds the result of each view registration step below. A non-OK value is shown
            // through objDlg at informational level, and the next step runs anyway.
            GeneralCodes vntRetCode;

            ////  Register Applet Items inside Activex Control
            ////  ====================================

            //// Register Private Invoke Id Item
            vntRetCode = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                  false, lViewHandle, ref intFDTInvokeIdHdl, 0, 0);
            // Registering writes the new item handle into the matching ref parameter, and the
            // unregister calls below use that handle.
            if (vntRetCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Informational,
                  "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");

            ////  ====================================

            //// Register Private ActiveX ViewName Item
            vntRetCode = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname",
                false, lViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            // The ActiveX view-name handle is written to intFDTActiveXViewNameHdl for the caller
            // and for the unregister step below.
            if (vntRetCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Informational,
                    "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");

            ////  ====================================

            //// Register Private Operation Item
            vntRetCode = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                 false, lViewHandle, ref intFDTOperationHdl, 0, 0);
            // The operation handle is written to intFDTOperationHdl, the third and last handle
            // registered against lViewHandle.
            if (vntRetCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Informational,
                   "Registering AppletItems inside ActiveX &&private_FDT&&FDT_Operation FAILED");

            ////  ====================================

            //// Unregister Private Invoke Id Item
            vntRetCode = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle,
                intFDTInvokeIdHdl, false);
            // The unregister calls use the same three handles in the same order they were
            // registered, and their results are cast to GeneralCodes for the check.
            if (vntRetCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Informational,
                    "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");

            ////  ====================================

            //// Unregister Private ActiveX ViewName Item
            vntRetCode = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle,
                intFDTActiveXViewNameHdl, false);
            // This failure is reported like the others; the final unregister still runs.
            if (vntRetCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Informational,
                    "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");

            ////  ====================================
            //// Unregister Private Applet Operation Item
            vntRetCode = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle,
                intFDTOperationHdl, false);
            // After this step, none of the three items registered above remain attached to
            // lViewHandle unless an unregister failed.
            if (vntRetCode != GeneralCodes.OK)
                objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Informational,
                    "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
        }

        /// <summary>
        /// Checks for Frame ,if Dtm is launched from frame than this function will hide the header bar
        /// </summary>
        /// <param name="dtgHeaderBar1"></param>
        /// <param name="dtgStatusBar1"></param>
        internal static void IsLaunchedFromMdi(DTGHeaderBar dtgHeaderBar1, DTGStatusBar dtgStatusBar1)
        {
            // Clearing the menu strip removes its items entirely, so they cannot be shown again
            // just by toggling visibility.
            dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
            dtgHeaderBar1.EnableIdentificationButton = false;
            // Only this MDI variant hides the status bar; HideButtonsInCaseOfMdiView leaves it as
            // it is.
            dtgStatusBar1.Visible = false;
            // From here on, the header shows just its toolbar, with identification disabled and
            // the help, print and separator items hidden.
            dtgHeaderBar1.ShowOnlyToolBar = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
        }

        /// <summary>
        /// Method to decide Header Bar Visibiltity
        /// </summary> 
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        internal static void ShowHeaderBarParameterize(DTGHeaderBar dtgHeaderBar1)
        {
            // Picks the header layout from the toolbar and identification menu items. An
            // Indeterminate identification state follows the else branch at each level: it shows
            // menu and tool when the toolbar is checked, and menu and identification when it is
            // not.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                // Toolbar and identification both checked sets ShowMenuAndIdent to false rather
                // than setting a show flag to true.
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                // With the toolbar unchecked, only an explicitly Unchecked identification item
                // gives the menu bar alone.
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }
        #endregion

        #region About
        /// <summary>
        /// Sets the AppletItemManager
        /// </summary>
        /// <binding-element name="objAppManager">Reffrence to Applet Item Manager</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="intFDTInvokeIdHdl">Reffrence to FDT Invoke Id handle</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        /// <binding-element name="Name">Reffrence to Name of DTM</binding-element>
        /// <binding-element name="intFDTActiveXViewNameHdl">Reffrence to Activive X View Handle</binding-element>
        /// <binding-element name="intFDTOperationHdl">Reffrence to FDT Operation Handle</binding-element>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager objAppManager, IDlg objDlg, ref int intFDTInvokeIdHdl,
            ref string strInvokeID, string Name, ref int intFDTActiveXViewNameHdl,
            ref int intFDTOperationHdl)
        {
           // Writes the invoke ID, the About view's class name and the open-ActiveX operation into
           // the three handles that registration filled. Each failure is shown as a warning under
           // Name, and the next write is still attempted.
           var varReturn = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);

            if (varReturn != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.Warning,
                    "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }

            // The view name given is the fully qualified About view type.
            varReturn = objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl,
                        "DRAVEVIO.DTM500.Library.DTGAbout");

            if (varReturn != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.Warning,
                    "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }


            // The operation value is the request text for opening an ActiveX control, written last
            // after the invoke ID and view name.
            varReturn = objAppManager.fncPutStringValue(intFDTOperationHdl,
                "IFdtActiveX::OpenActiveXControlRequest");

            if (varReturn != GeneralCodes.OK)
                objDlg.DTGErrorMsg(Name, SeverityLevel.Warning,
                    "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }
        #endregion

        #region Parameterize
        /// <summary>
        /// Method for downloading to device
        /// </summary>
        /// <binding-element name="caller">enum value Apply or Refresh</binding-element>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        internal static GeneralCodes DownloadToDevice(CALREREL.Src.Parameterize.EnumCaller caller,
            DTGSVItems svItems, QUADAZO.Src.IAlwaysView objAlwaysView)
        {
            // Both branches record "Parameterize_DownLoad" as the current sequence and clear
            // ParameterizeDownloadFinish before starting. Apply starts the sequence normally, and
            // any other caller value forces it.
            GeneralCodes retVal;
            // Only EnumCaller.Apply takes the StartSequence path. Every other enum value forces
            // the sequence.
            if (caller == CALREREL.Src.Parameterize.EnumCaller.Apply)
            {
                // The sequence name is stored in a shared static on QUADAZO.Src.Helper, so the
                // last download started here overwrites any earlier value.
                QUADAZO.Src.Helper.CurrentSequenceName = "Parameterize_DownLoad";
                objAlwaysView.ParameterizeDownloadFinish = false;
                //// Start Sequence

                retVal = svItems.StartSequence("Parameterize_DownLoad");
            }
            else
            {
                // Same setup as the Apply branch; only the start call below differs.
                QUADAZO.Src.Helper.CurrentSequenceName = "Parameterize_DownLoad";
                objAlwaysView.ParameterizeDownloadFinish = false;
                //// Start Sequence
                retVal = svItems.ForceSequence("Parameterize_DownLoad");
            }

            // The code that the sequence call gave back in retVal is returned in both branches.
            return retVal;
        }

        /// <summary>
        /// Closes the DTM GUI
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string strInvokeID)
        {
            // Asks the SV items to close the ActiveX view identified by strInvokeID.
            svItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Loads resource strings
        /// </summary>
        /// <binding-element name="paraOverview">Reffrence to Overview</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        internal static void LoadResourceStrings(
            ref string paraOverview,
            QUADAZO.Src.IAlwaysView objAlwaysView)
        {
            // When no AlwaysView is given, paraOverview keeps whatever value the caller passed in.
            if (objAlwaysView != null)
            {
                //// Frequently used resource strings will be loaded initially
                paraOverview = objAlwaysView.LoadResString("OVERVIEW");
            }
        }

        /// <summary>
        /// This function will Close form on Error
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="ex">Reffrence to exception object</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex,
            IDlg objDlg, QUADAZO.Src.IAlwaysView objAlwaysView, string strInvokeID)
        {
            // Order: show the fixed fatal-error message to the user, log the exception text and
            // stack trace, then close the view. A null ex throws at ex.Message before the view is
            // closed.
            objDlg.DTGErrorMsg(
                objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                SeverityLevel.Error,
                objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                "Exception:" + ex.Message);
            ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                "Stack Trace :" + ex.StackTrace);
            // Closing comes last, so the user sees the message before the view closes.
            ParameterizeCloseGUI(svItems, strInvokeID);
        }

        /// <summary>
        /// Overloaded Function will Close form on Error, with a message ID from resource
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="ex">Reffrence to exception object</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        /// <binding-element name="messageID">Reffrence string message ID</binding-element>
        internal static void CloseOnError(DTGSVItems svItems, Exception ex,
            IDlg objDlg, QUADAZO.Src.IAlwaysView objAlwaysView, string strInvokeID, string messageID)
        {
            // Same as the other overload, except the user message text is loaded from the given
            // resource ID instead of DTM_FATAL_ERROR.
            objDlg.DTGErrorMsg(
                objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                SeverityLevel.Error,
                objAlwaysView.LoadResString(messageID));

            ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                "Exception:" + ex.Message);
            ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                "Stack Trace :" + ex.StackTrace);
            // The view is closed after both log lines are written.
            ParameterizeCloseGUI(svItems, strInvokeID);
        }

        /// <summary>
        /// On double clicking Database in the header bar
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="dblDataSet">Reffrence to Double data set</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg objDlg,
            DTGHeaderBar dtgHeaderBar1, QUADAZO.Src.IAlwaysView objAlwaysView,
            ref double dblDataSet, string strInvokeID)
        {
            try
            {

                // The value 1 marks the database as the current source, the same value written to
                // "&&private&&CurrentSource" below. When it is already 1 nothing happens; e.g. 2.0
                // proceeds. The comparison with double.Epsilon amounts to exact equality, and
                // dblDataSet itself is read but never written here.
                if (Math.Abs(dblDataSet - 1) < double.Epsilon)
                {
                    return;
                }

                // A failed load returns quietly, with no message and no change to the current
                // source or the buttons.
                if (svItems.LoadFromDatabase("") != GeneralCodes.OK)
                {
                    return;
                }

                // Records the database, value 1, as the current source once the load succeeded.
                var dtgRet = svItems.PutItemValue("&&private&&CurrentSource", 1d);

                if (dtgRet == GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                            SeverityLevel.Success, objAlwaysView.LoadResString("DTM_EBOX_S"));

                    // The device and database check states are set as a pair, so exactly one of
                    // them is shown as selected.
                    dtgHeaderBar1.CheckDevice = false;
                    dtgHeaderBar1.CheckDataBase = true;
                }
                else
                {
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                            SeverityLevel.Warning, objAlwaysView.LoadResString("DTM_EBOX_F"));
                }
            }
            catch (NullReferenceException ex)
            {
                // Any null reference along the way reports DTM_UPDATE_FAILED and closes the view
                // through CloseOnError.
                CloseOnError(svItems, ex, objDlg,
                    objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Reffrence to AppletItemManager
        /// </summary>
        private static IAppletItemManager appletItemManager;

        /// <summary>
        /// Property for Applet Item Manager
        /// </summary>
        public static DRAVEVIO.DTM500.Library.IAppletItemManager AppletItemManager
        {
            // The typed Get and Update helpers below read this property. If it was never set,
            // their GetItemHandle call throws NullReferenceException, which each helper catches
            // and logs before returning its default.
            get
            {
                return appletItemManager;
            }
            set
            {
                appletItemManager = value;
            }
        }

        /// <summary>
        /// Reads the string value from SV_DC
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        internal static string GetStringObjectValue(string objectName, bool shadow = false)
        {
            // On a failed handle lookup the result stays string.Empty. On a failed read it is
            // whatever fncGetString left in the ref variable. shadow is passed straight through to
            // the read.
            int itemHandle = -1;
            string objvalue = string.Empty;
            GeneralCodes varrRetVal = GeneralCodes.InternalError;
            try
            {
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    varrRetVal = AppletItemManager.fncGetString(itemHandle, ref objvalue, shadow);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

                    }
                }

                // The caller gets a string even on failure, with no status, so failure can only be
                // seen in the log.
                return objvalue;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error,  ex.Message + "           " + ex.StackTrace);
                // A missing item manager ends up here, and the caller receives the initial empty
                // string.
                return objvalue;
            }
        }

        /// <summary>
        /// Reads the value as string from SV_DC
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        internal static string GetPCAObjectValue(string objectName, bool shadow)
        {
            int itemHandle = -1;
            // Starts as null rather than empty, so a failed lookup or a missing manager returns
            // null here, unlike GetStringObjectValue. Callers must handle null.
            string objvalue = null;
            GeneralCodes varrRetVal = GeneralCodes.InternalError;
            try
            {
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // fncGetAsString is used instead of fncGetString, so the item's value is
                    // requested in string form whatever its stored type.
                    varrRetVal = AppletItemManager.fncGetAsString(itemHandle, ref objvalue, shadow);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

                // On a failed read, the caller gets whatever fncGetAsString left in objvalue.
                return objvalue;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error,  ex.Message + "           " + ex.StackTrace);
                return objvalue;
            }
        }

        /// <summary>
        /// On double clicking Connect in the header bar
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="dblDataSet">Reffrence to Double data set</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        internal static void OnDvcClicked(DTGSVItems svItems, IDlg objDlg, DTGHeaderBar dtgHeaderBar1,
            QUADAZO.Src.IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
        {
            try
            {
                // The value 2 marks the device as the current source. If it is already 2 the click
                // does nothing; otherwise the data is loaded from the device.
                if (Math.Abs(dblDataSet - 2) < double.Epsilon)
                {
                    return;
                }

                // A failed device load returns quietly, like the database case.
                if (svItems.LoadFromDevice("") != GeneralCodes.OK)
                {
                    return;
                }

                // Records the device, value 2, as the current source after a successful load.
                var dtgRet = svItems.PutItemValue("&&private&&CurrentSource", 2d);

                if (dtgRet == GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(
                        objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                        SeverityLevel.Success,
                        objAlwaysView.LoadResString("DTM_EBOX_SDEV"));

                    // Mirror of the database case: the device check is set and the database check
                    // cleared.
                    dtgHeaderBar1.CheckDevice = true;
                    dtgHeaderBar1.CheckDataBase = false;
                }
                else
                {
                    objDlg.DTGErrorMsg(
                      objAlwaysView.LoadResString("DTM_PARAMETERIZE"),
                      SeverityLevel.Warning,
                       objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
                }
            }
            catch (NullReferenceException ex)
            {
                // The same update-failed close path as the database handler.
                CloseOnError(svItems, ex, objDlg,
                    objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// On double clicking Apply in the header bar or clicking join icon
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        internal static void ToDeviceButtonClick(DTGSVItems svItems, IDlg objDlg,
        QUADAZO.Src.IAlwaysView objAlwaysView, string strInvokeID)
        {
            try
            {
                // When not connected, the click does nothing and no message is shown.
                if (objAlwaysView.IsConnected)
                {
                    //// Reset this variable.
                    objAlwaysView.ParameterizeDownloadFinish = false;
                    //// start Sequence

                    var vntReturnCode = svItems.ForceSequence("Parameterize_DownLoad");

                    // Unlike DownloadToDevice, this path forces the sequence without setting
                    // QUADAZO.Src.Helper.CurrentSequenceName.
                    if (vntReturnCode != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,  " Error in Starting Sequence");

                        return;
                    }
                    // The success message is also logged at Error severity, the same level as the
                    // failure message.
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,  "Started Sequence Parametrize_Download succesfully");

                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg,
                    objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// This function will start the upload sequence from the device
        /// </summary>
        /// <param name="objAlwaysView"></param>
        /// <returns></returns>
        internal static GeneralCodes ParameterizeUploadFromDevice(QUADAZO.Src.IAlwaysView objAlwaysView)
        {
            // The upload sequence is started through the AlwaysView rather than through the SV
            // items.
            var vntReturnCode = objAlwaysView.StartSequence("Parameterize_Upload");

            if (vntReturnCode != GeneralCodes.OK)
            {
                ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,  " Error in Starting Sequence");
                // Any non-OK start code becomes InternalError, so the caller cannot see the
                // specific failure.
                return GeneralCodes.InternalError;
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// On double clicking From Device in the header bar
        /// </summary>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        internal static void FromParamDeviceClick(DTGSVItems svItems, IDlg objDlg,
           QUADAZO.Src.IAlwaysView objAlwaysView, string strInvokeID)
        {
            try
            {
                if (objAlwaysView.IsConnected)
                {
                    // The returned code is ignored; a failed start shows up only in the log
                    // written by ParameterizeUploadFromDevice.
                    ParameterizeUploadFromDevice(objAlwaysView);
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(svItems, ex, objDlg,
                    objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// This function will do the print
        /// </summary>
        /// <binding-element name="objAppManager">Reffrence to Applet Item Manager</binding-element>
        internal static void ParamPrintButtonClick(IAppletItemManager objAppManager)
        {
            // A new print view is created on every click and is shown only when the item manager
            // accepts its registration.
            IView objView = new DTMPrintView();

            GeneralCodes varrRetVal = objAppManager.fncRegisterView(objView);

            // If registration fails, the view is never shown and no message is given.
            if (varrRetVal == GeneralCodes.OK)
            {
                objView.Show();
            }
        }

        /// <summary>
        /// On click of navigation button
        /// </summary>
        /// <binding-element name="show">On/Off navigation bar</binding-element>
        /// <binding-element name="splitContainer1">Reffrence to Slitcontainer</binding-element>
        internal static void ShowNavigation(bool show, SplitContainer splitContainer1)
        {
            // false collapses Panel1 of the split container, and true shows it again.
            switch (show)
            {
                case false:
                    splitContainer1.Panel1Collapsed = true;
                    break;
                default:
                    splitContainer1.Panel1Collapsed = false;
                    break;
            }
        }

        /// <summary>
        /// On double clicking navigation button
        /// </summary>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        /// <binding-element name="splitContainer1">Reffrence to Slitcontainer</binding-element>
        internal static void NavigationClick(DTGHeaderBar dtgHeaderBar1, SplitContainer splitContainer1)
        {
            // Copies the toolbar button's state to the menu item, then applies it to the panel.
            // NavigationToolStripMenuItem does the reverse, so both controls stay in step
            // whichever one the user changed.
            switch (dtgHeaderBar1.CheckNavigationButton)
            {
                case true:
                    // The menu item is checked first, so both controls agree before the panel
                    // changes.
                    dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                    ShowNavigation(true, splitContainer1);
                    break;
                default:
                    dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                    ShowNavigation(false, splitContainer1);
                    break;
            }
        }

        /// <summary>
        /// On double clicking navigation button from menu strip
        /// </summary>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        /// <binding-element name="splitContainer1">Reffrence to Slitcontainer</binding-element>
        internal static void NavigationToolStripMenuItem(DTGHeaderBar dtgHeaderBar1, SplitContainer splitContainer1)
        {
            // Copies the menu item's Checked state to the toolbar button, then shows or collapses
            // the navigation panel to match.
            switch (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                case true:
                    dtgHeaderBar1.CheckNavigationButton = true;
                    ShowNavigation(true, splitContainer1);
                    break;
                default:
                    dtgHeaderBar1.CheckNavigationButton = false;
                    ShowNavigation(false, splitContainer1);
                    break;
            }
        }

        /// <summary>
        /// This function will execute on clicking identification button
        /// </summary>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        internal static void ParameterizeHeaderClick(DTGHeaderBar dtgHeaderBar1)
        {
            // Copies the identification button state to the menu item, then recomputes the layout.
            // Recomputing after the copy lets ShowHeaderBarParameterize see the new state.
            if (dtgHeaderBar1.CheckIdentificationButton)
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// This function will execute on Menu Strip Bar
        /// </summary>
        /// <binding-element name="dtgHeaderBar1">Reffrence to DTGHeaderBar</binding-element>
        internal static void IdentficationToolStripMenuItem(DTGHeaderBar dtgHeaderBar1)
        {
            // Reverse direction: the menu item's state is copied to the button before the layout
            // is recomputed.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;
            ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// Asks the user whether invalid data changes shall be discarded
        /// </summary>
        /// <binding-element name="objDlg">Reffrence to Dialog</binding-element>
        /// <binding-element name="objAlwaysView">Reffrence to Always View</binding-element>
        /// <binding-element name="dtgCtrlItemHandler1">Reffrence to DTGCtrlItemHandler</binding-element>
        /// <binding-element name="svItems">Reffrence to SVDC Objects</binding-element>
        /// <binding-element name="strInvokeID">Reffrence String Invoke ID</binding-element>
        /// <binding-element name="Caller">enum value Apply or Refresh</binding-element>
        /// <binding-element name="blnDontSave">Flag blnDontSave</binding-element>
        internal static void SaveInValidDataModified(IDlg objDlg, QUADAZO.Src.IAlwaysView objAlwaysView,
            DTGCtrlItemHandler dtgCtrlItemHandler1, DTGSVItems svItems, string strInvokeID, CALREREL.Src.Parameterize.EnumCaller caller,
            ref bool blnDontSave)
        {
            // When the user answers Yes, the changes are discarded and blnDontSave is set. The
            // ActiveX view is also closed unless the caller is Apply. On No nothing changes, and
            // blnDontSave is never set to false here.
            if (objDlg.DTGMessageBox(
                objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly,
                objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
            {
                // The discard runs before the close, so the closing view no longer holds the
                // invalid changes.
                dtgCtrlItemHandler1.DiscardDataChanges();
                blnDontSave = true;

                // Apply leaves the view open after discarding; every other caller value closes it.
                if (caller != CALREREL.Src.Parameterize.EnumCaller.Apply)
                {
                    svItems.CloseActivex(strInvokeID);
                }
            }
        }

        internal static void SetDatasourceButton(bool blnDevice, out DTGHeaderBar dtgHeaderBar1, DTGHeaderBar dtgHeaderBar)
        {


            // The out parameter simply receives the same header bar reference that was passed in.
            // The checks below then change that shared object.
            dtgHeaderBar1 = dtgHeaderBar;

            // true selects the device as the data source, false selects the database. The two
            // checks are always set opposite to each other.
            if (blnDevice)
            {


                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {


                dtgHeaderBar1.CheckDevice = false;
                dtgHeaderBar1.CheckDataBase = true;
            }
        }

        /// <summary>
        /// Same steps as IsLaunchedFromMdi, except this one also clears the identification check
        /// and leaves the status bar alone.
        /// </summary>
        internal static void HideButtonsInCaseOfMdiView(ref DTGHeaderBar dtgHeaderBar1)
        {
            dtgHeaderBar1.EnableIdentificationButton = false;
            dtgHeaderBar1.ShowOnlyToolBar = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.CheckIdentificationButton = false;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
            // Clearing removes every menu strip item rather than hiding it.
            dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
            dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
        }

        /// <summary>
        /// This function will ,hide items of toolbar
        /// </summary>
        /// <param name="dtgHeaderBar1"></param>
        /// <returns></returns>
        internal static bool HideToolbarITems(ref DTGHeaderBar dtgHeaderBar1)
        {
            // Returns true once all nine items are hidden. On a null header or item it returns
            // false, and items hidden before the failure stay hidden.
            try
            {
                dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
                dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
                dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
                dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Logged as a trace message rather than a debug message, unlike most handlers
                // here.
                ObjDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,  ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// On click of print button
        /// </summary>
        /// <param name="objAppManager"></param>
        internal static void Print(IAppletItemManager objAppManager)
        {
            // Same register-then-show steps as ParamPrintButtonClick, with a new print view each
            // call.
            IView objView = new DTMPrintView();

            GeneralCodes varrRetVal = objAppManager.fncRegisterView(objView);

            if (varrRetVal == GeneralCodes.OK)
            {
                objView.Show();
            }
        }

        /// <summary>
        /// Handles tree node mouse click
        /// </summary>
        /// <binding-element name="nodeInfo">Reffrence to Mouse Event</binding-element>
        /// <binding-element name="radTreeView">Reffrence to radTreeView Control</binding-element>
        /// <binding-element name="font">Reffrence to Font</binding-element>
        internal static string TreeMouseClick(RadTreeViewMouseEventArgs nodeInfo, ref RadTreeView radTreeView, Font font)
        {
            // Resets every font in the tree to regular, bolds the first ancestor found at depth
            // Level-1, Level-2 or Level-3 whose text matches the FEX_Parameterize resource, then
            // returns a Tag. A node with a null Tag resolves to its ancestor at Level-1.
            try
            {
                // Unbolding starts at the first root node, so only one bold trail remains after
                // each click.
                UnboldTreeNode(radTreeView.Nodes[0], font);

                //// To bold the Parameterize dependent Window
                if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1) != null &&

                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text ==
                    _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    // The three ancestor checks are tried in order and the first match wins, so at
                    // most one Parameterize ancestor is bolded.
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null &&

                     nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Text ==
                    _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Font = new Font(font, FontStyle.Bold);
                }
                else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null &&
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3) != null &&
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Text ==
                    _objAlwaysView.LoadResString("FEX_Parameterize"))
                {
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Font = new Font(font, FontStyle.Bold);
                }

                // Stays empty unless one of the two branches below reads a Tag.
                string fName = string.Empty;
                bool blnSet = false;

                // A node without a Tag stands for its ancestor at Level-1: that ancestor is
                // selected, bolded and supplies the returned name. If its Tag is null, the
                // NullReferenceException is caught and "" is returned.
                if (nodeInfo.Node.Tag == null)
                {
                    //// This is for default view
                    radTreeView.SelectedNode = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1);
                    ////Select the sub parent
                    nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
                    // The name is taken from the selected ancestor's Tag, which FillTree or
                    // MakeTree set.
                    fName = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();

                    // The device-info/sensor and transmitter group names are matched by their
                    // resource texts, so a change to a resource text changes which nodes match.
                    if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text ==
                        _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") ||
                        nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text ==
                        _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
                    {
                        //// to bold the device info and sensor info and group header bar
                        nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font,
                            FontStyle.Bold);
                    }
                    else if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_Overview"))
                    {
                        // The Overview entry is bolded itself, in addition to the ancestor bolded
                        // above.
                        nodeInfo.Node.Font = new Font(font,
                            FontStyle.Bold);

                        //// // to bold the overview window
                    }

                    // Marking the case as handled skips the block below, which would call ToString
                    // on the null Tag.
                    blnSet = true;
                }

                if (!blnSet)
                {
                    // to make the font bold
                    Font newFont = new Font(font, FontStyle.Bold);
                    nodeInfo.Node.Font = newFont;
                    // For nodes with a Tag, the returned name is that Tag: a function name for the
                    // root and display text for every other node.
                    fName = nodeInfo.Node.Tag.ToString();

                    if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") ||
                        nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
                    {
                        //// to bold the device info and sensor info and group header bar
                        nodeInfo.Node.Font = new Font(font,
                            FontStyle.Bold);
                    }
                }

                //// for refresh
                radTreeView.InvalidateLayout();

                // The returned string is empty only when no branch above read a Tag.
                return fName;
            }
            catch (NullReferenceException ex)
            {
                // Any null lookup ends here with an empty result, and the fonts may be only partly
                // updated.
                ObjDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,  ex.Message + ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the Resource File 
        /// </summary>
        /// <binding-element name="resourceId">Reffrence to Resource ID</binding-element>
        /// <returns>Loaded string from Resource</returns>
        internal static string GetTextFromResource(string resourceId)
        {
            // Returns null, not an empty string, when there is no AlwaysView or the ID is null or
            // empty.
            if (_objAlwaysView == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(resourceId))
            {
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Makes Tree Node regular
        /// </summary>
        /// <binding-element name="radTreeNode">Reffrence to Tree Control Node</binding-element>
        /// <binding-element name="font">Reffrence to Wanted Font</binding-element>
        internal static void UnboldTreeNode(RadTreeNode radTreeNode, Font font)
        {
            // Sets this node and every descendant to the regular style of the given font. Nodes
            // with children recurse, and leaves are set inline.
            radTreeNode.Font = new Font(font, FontStyle.Regular);

            foreach (RadTreeNode radTreeNode1 in radTreeNode.Nodes)
            {
                // Each call creates new Font objects for every node it visits.
                if (radTreeNode1.Nodes.Count > 0)
                    UnboldTreeNode(radTreeNode1, font);
                else
                    radTreeNode1.Font = new Font(font, FontStyle.Regular);
            }
        }
        #endregion
        
        #region CMD957

        /// <summary>
        /// It is a dedicated function to update float SDV object.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        internal static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes varrRetVal = GeneralCodes.InternalError;
                // Follows the same two steps as every typed helper: resolve the handle by name,
                // then write. A failure at either step is logged but not returned, so callers
                // cannot detect it.
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The put call receives the float argument unchanged.
                    varrRetVal = AppletItemManager.fncPutFloatValue(itemHandle, (float)value);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                // A missing AppletItemManager surfaces here as a logged NullReferenceException.
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }

        }

        /// <summary>
        /// It is a dedicated function to update Double SDV object.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        internal static void UpdateDoubleSVDObject(string objectName, double value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes varrRetVal = GeneralCodes.InternalError;
                // Same handle lookup as the float helper, with the write done through
                // PutDoubleValueEx.
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The value is written only when the handle lookup succeeded.
                    varrRetVal = AppletItemManager.PutDoubleValueEx(itemHandle, value, false);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// It is a dedicated function to update Uint SDV object.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        internal static void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                int itemHandle = -1;
                GeneralCodes varrRetVal = GeneralCodes.InternalError;
                // The int argument is passed to PutUIntValue as it is; no range check happens
                // here.
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The write runs only after a successful handle lookup; its result is logged,
                    // not returned.
                    varrRetVal = AppletItemManager.PutUIntValue(itemHandle, value, false);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads the uint value from SV_DC
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        internal static int GetUIntObjectValue(string objectName, bool shadow = false)
        {
            // A failed handle lookup or a missing manager returns -1. A failed GetUInt returns
            // whatever it left in the ref variable. Callers can treat -1 as a failure only if
            // stored values are never -1.
            int objvalue = -1;
            int itemHandle = -1;

            GeneralCodes varrRetVal = GeneralCodes.InternalError;
            try
            {
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // shadow is forwarded to GetUInt unchanged.
                    varrRetVal = AppletItemManager.GetUInt(itemHandle, ref objvalue, shadow);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

                    }
                }

                return objvalue;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                return objvalue;
            }
        }


        /// <summary>
        /// Reads the float value from SV_DC
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        internal static float GetFloatObjectValue(string objectName, bool shadow = false)
        {
            int itemHandle = -1;
            // As with the uint reader, -1 is the default result when the lookup fails or the
            // manager is missing.
            float objFloatValue = -1;
            GeneralCodes varrRetVal = GeneralCodes.InternalError;

            try
            {
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);

                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // shadow is passed to GetFloat, which fills objFloatValue through the ref
                    // argument.
                    varrRetVal = AppletItemManager.GetFloat(itemHandle, ref objFloatValue, shadow);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

                    }
                }
                return objFloatValue;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error,  ex.Message + "           " + ex.StackTrace);
                return objFloatValue;
            }
        }

        /// <summary>
        /// Reads the double value from SV_DC
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        internal static double GetDoubleObjectValue(string objectName, bool shadow = false)
        {
            int itemHandle = -1;
            GeneralCodes varrRetVal = GeneralCodes.InternalError;
            // The default is 0, so a failed lookup cannot be told apart from a stored value of 0.
            double objvalue = 0;
            try
            {
                varrRetVal = AppletItemManager.GetItemHandle(objectName, out itemHandle);


                if (varrRetVal != GeneralCodes.OK)
                {
                    ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The read uses GetDoubleValue, which is not given the shadow argument.
                    varrRetVal = AppletItemManager.GetDoubleValue(itemHandle, ref objvalue);

                    if (varrRetVal != GeneralCodes.OK)
                    {
                        ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);

                    }
                }

                return objvalue;
            }
            catch (NullReferenceException ex)
            {
                ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
                // On a null reference, the caller gets the last value held, 0 unless the read had
                // already filled it.
                return objvalue;
            }
        }
        #endregion
    }
}
