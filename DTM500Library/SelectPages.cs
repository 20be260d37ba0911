/*
 * A Windows Forms dialog that reads a comma-separated list of page identifiers from an Option
 * element in an XSL file and shows them as checkable child nodes under one root. It then hands the
 * chosen identifiers to xmlProcess to clean and transform. Callers set the resource server,
 * namespace, dialog, applet manager and XML document through write-only properties before calling
 * InternalValidateXslFile, which fills objStr and, when the GUI is shown, the tree. btnPrint_Click
 * handles a user's selection, while GetXSLforNode and TranformXml run the same pipeline for a
 * single node without the tree. Closing the form unregisters it from the DTGPrint passed to
 * SetViewRef.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    
    internal class SelectPages : System.Windows.Forms.Form
    {
        //--------------PRIVATE MEMBERS---------------
        private string[] objStr;
        /// <summary>
        /// Owning view set by SetViewRef. CloseForm clears it after UnregisterView, so one
        /// reference is unregistered at most once.
        /// </summary>
        private DTGPrint objParent = null;

        //To access the Localization interface
        private IDlg objDlg = null;
        private IResourceServer objResourceServer;

        /// <summary>
        /// Each of btnPrint_Click, GetXSLforNode and TranformXml replaces this with a new list
        /// before filling it with the selection passed to xmlProcess.
        /// </summary>
        private ArrayList arrList;
        private string strResNameSpace;
        private IAppletItemManager objAppManager=null;

        private string strXmlDocument;
        /// <summary>
        /// These values and blnValue are not used by this form itself; they are passed unchanged to
        /// every xmlProcess it builds.
        /// </summary>
        private int intHandle=0;
        private int intCurrentSource=0;
        private string strDataBase=string.Empty;
        private bool blnValue=false;

        private string strXmlFileName = string.Empty;
        private string strXslFileName = string.Empty;

        //---PUBLIC PROPERTIES----
        internal IResourceServer ResourceServer
        {
            set {objResourceServer=value;}
        }
        internal string ResourceServerNameSpace
        {
            set {strResNameSpace=value;}
        }

        internal string SXmlDocument
        {
            set { strXmlDocument = value; }
        }

        //Constructor
        internal SelectPages(string xmlFile, string xslFile, bool GUIVisible, int iHandle, int iSource, string sDataBase, bool bValue)
        {
            intHandle = iHandle;
            intCurrentSource = iSource;
            strDataBase = sDataBase;
            blnValue = bValue;

            // When GUIVisible is false, treeView1 and btnPrint are never created and stay null. In
            // that case only the non-tree entry points, and InternalValidateXslFile(false), avoid
            // touching them.
            if (GUIVisible)
                InitializeComponent();
            
            strXmlFileName = xmlFile;
            strXslFileName = xslFile;
        }

        /// <summary>
        /// To access the Applet Manager Instance
        /// </summary>
        internal IAppletItemManager AppManager
        {
            set {objAppManager= value;}
        }
        internal IDlg SetDTGDlg
        {
            set { objDlg = value; }
		}

        /// <summary>
        /// Returns false after showing a message box for the listed exception types; any other
        /// exception propagates to the caller. It returns true when the file was read, even if no
        /// Option markers were found, and in that case objStr is left as it was.
        /// </summary>
        internal bool InternalValidateXslFile(bool GUIVisible)
        {
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(strXslFileName);
                string XslFile = reader.ReadToEnd();
                reader.Close();

                //Now its time to parse the Appropriate Xsl file
                int index = XslFile.IndexOf("Option>");
                int count = XslFile.IndexOf("</Option");

                // Both markers must exist and sit after position 0. Otherwise nothing is parsed
                // and the tree stays empty.
                if (index > 0 && count > 0)
                {
                    // Skips the seven characters of "Option>" and stops at the closing tag. For
                    // example, "<xsl><Option>A,B</Option>" gives index 6 and count 16, so the
                    // length is 16-6-7=3 and the text is "A,B".
                    XslFile = XslFile.Substring(index + 7, (count - index) - 7).Trim();
                    // Split does not trim the items, so "A, B" yields "A" and " B", and the space
                    // is carried into the node tags.
                    objStr = XslFile.Split(',');

                    //asking to populate tree nodes
                    if (GUIVisible)
                    {
                        this.PopulateTree();
                        // The label comes from the resource server and becomes empty when none is
                        // set.
                        btnPrint.Text = LoadResString("DTGTrend_Print");
                    }
                }
                return true;
            }
            catch (System.NullReferenceException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
            catch (System.ArgumentNullException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
            catch (System.OutOfMemoryException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
            catch(System.IO.IOException ex)
            {
                objDlg.DTGMessageBox("Error Ocured in Validating " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                return false;
            }
 		}
        
        /// <summary>
        /// The string is first looked up in the namespace's resource file. A result equal to the id
        /// is treated as not found there, so the global GetString is used instead. With no resource
        /// server every label becomes empty.
        /// </summary>
        private string LoadResString(string sId)
        {
            //if the form is loaded from print custom wizard, there returns no resource server.
            if (objResourceServer == null)
            { 
                return string.Empty;
            }
            else
            {
                string LoadStringresult = sId;
                LoadStringresult = objResourceServer.GetStringFromFile(sId, strResNameSpace).ToString();
                
                if (LoadStringresult.Equals(sId))
                    LoadStringresult = objResourceServer.GetString(sId);
                return LoadStringresult;
            }
            
       }

        private bool PopulateTree()
        {
            try
            {
                // The root label calls objResourceServer directly, unlike LoadResString, so the
                // resource server must be set before the tree is populated.
                TreeNode parentNode = new TreeNode(objResourceServer.GetString("DTM_PRN_DevRep"));
                foreach (string str in objStr)
                {
                    TreeNode chileNode = new TreeNode(LoadResString(str));
                    // Tag keeps the raw identifier, and btnPrint_Click collects Tags rather than
                    // the localized text.
                    chileNode.Tag = str;
                    parentNode.Nodes.Add(chileNode);
                }

                treeView1.Nodes.Add(parentNode);
                treeView1.ExpandAll();
                treeView1.CheckBoxes = true;
                return true;

            }
            catch (System.Exception ex)
            {
                // Rethrows the inner exception when there is one, otherwise the original.
                // InternalValidateXslFile then handles the types it catches.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }

        }

        /// <summary>
        /// Only the children of the first root node are considered, and the root's own check state
        /// is ignored. Children without a Tag are skipped.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                arrList = new ArrayList();
                if (treeView1.Nodes.Count > 0)
                foreach (TreeNode tn1 in treeView1.Nodes[0].Nodes)
                {
                    if (tn1.Checked)
                    {
                        if (tn1.Tag != null)
                            arrList.Add(tn1.Tag);
                    }
                }

                objDlg.DTGErrorMsg("DTGPrint", SeverityLevel.Information, "Starting to Process");
                xmlProcess xmlObj;
                xmlObj = new xmlProcess(strXmlFileName, strXslFileName, arrList, true, strXmlDocument, intHandle, intCurrentSource, strDataBase, blnValue);
                xmlObj.AppMangerInstance = objAppManager;
                xmlObj.SetDTGDlg = objDlg;
                
                // The xmlProcess is built even when nothing is checked. In that case the user gets
                // a message and the form stays open.
                if (arrList.Count > 0)
                {
                    // Resources are assigned and Transform(true) runs only when clean() succeeds.
                    // The form closes either way once something was selected.
                    if (xmlObj.clean())
                    {
                        xmlObj.ResourceServer = objResourceServer;
                        xmlObj.ResourceServerNameSpace = strResNameSpace;
                        xmlObj.Transform(true);
                    }
                    this.Close();

                }
                else
                {
                    objDlg.DTGMessageBox("Select One or more nodes to continue!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "DTGPrint", "", 0);
                }

            }
            catch (System.NullReferenceException exObjref)
            {
                // Only NullReferenceException is caught here; it is traced and the form stays
                // open.
                Trace.WriteLine(cstrPrintAsLog1 + cstrbtnPrint_Click + cstrException + exObjref.Message + cstrTrace + exObjref.StackTrace);            
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked inside CheckParent raises AfterCheck again for every node whose
            // state changes, so the rules cascade through the tree.
            CheckParent(e.Node);
        }

        /// <summary>
        /// When the root is checked and none of its children are, all children get checked. When a
        /// child is checked, the root gets checked too; the root's own AfterCheck then finds a
        /// checked child and leaves the siblings alone.
        /// </summary>
        private static void CheckParent(TreeNode tNode)
        {
            if (tNode.Checked)
            {
                if (tNode.Parent != null)
                {
                    if (!tNode.Parent.Checked)
                        tNode.Parent.Checked = true;
                }

                bool exit = false;
                TreeNodeCollection tnc = tNode.Nodes;
                foreach (TreeNode tn in tnc)
                {
                    if (tn.Checked)
                    {
                        exit = true;
                        break;
                    }
                }

                // exit is true when at least one child is already checked, which preserves a
                // partial selection.
                if (!exit)
                {
                    foreach (TreeNode currentNode in tnc)
                    {
                        //set the child node checked if the parent is checked
                        currentNode.Checked = true;
                    }
                }
            }
            else
            {
                //parent node getting unchecked.
                if (tNode.Parent != null)
                {
                    // Unchecking the last checked child unchecks the parent. The parent's
                    // AfterCheck then runs the loop below over children that are already
                    // unchecked.
                    if (tNode.Parent.Checked) //if the node is child
                    {
                        bool exit = false;
                        TreeNodeCollection tnc = tNode.Parent.Nodes;
                        foreach (TreeNode tn in tnc)
                        {
                            if (tn.Checked)
                            {
                                exit = true;
                                break;
                            }
                        }
                        if (!exit)
                            tNode.Parent.Checked = false;   // setting to false there is no child checked
                    }
                }

                //if all the nodes are getting unchecked
                TreeNodeCollection tnc1 = tNode.Nodes;
                // Unchecking the root clears every child. Each child's AfterCheck then finds its
                // parent unchecked and stops.
                foreach (TreeNode currentNode in tnc1)
                {
                    //set all the other child nodes to false
                    currentNode.Checked = false;
                }
            }
            
        }

        /// <summary>
        /// Returns the XSL text for one named element, or an empty string when the element is not
        /// found or an XML or null-reference error is traced.
        /// </summary>
        internal string GetXSLforNode(string Node)
        {
            arrList = new ArrayList();
            string strResult = string.Empty;
            try
            {
                
                arrList.Add(Node);
                xmlProcess xmlObj;
                xmlObj = new xmlProcess(strXmlFileName, strXslFileName, arrList, false, strXmlDocument, intHandle, intCurrentSource, strDataBase, blnValue);
                xmlObj.AppMangerInstance = objAppManager;
                xmlObj.SetDTGDlg = objDlg;

                XmlDocument doc = new XmlDocument();
                // With no resolver, external entities or DTDs referenced by the file are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(strXmlFileName);

                XmlNode root;
                XmlNode objNode = null;
                // Takes the third top-level node of the document, so the file's layout must put
                // the element that holds the page nodes at that position.
                root = doc.ChildNodes[2];
                XmlNodeList nodelist = root.ChildNodes;
                foreach (XmlNode node in nodelist)
                {
                    // The names are compared case-insensitively, and there is no break, so the
                    // last matching child wins.
                    if (string.Compare(node.Name, Node, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                        objNode = node;
                }

                if (objNode == null)
                {
                    Trace.WriteLine(cstrPrintAsLog1 + cstrSelectPagesPrefix + cstrGetXSLforNode + cstrobjNodenull);
                    return string.Empty;
                }

                // An element without a name attribute throws NullReferenceException here, which is
                // traced and yields an empty result.
                string value = objNode.Attributes["name"].Value;

                if (arrList.Count > 0)
                {
                    strResult = xmlObj.GetXSLString(value);
                }
            }

            catch (XmlException exObjXml)
            {
                Trace.WriteLine(cstrPrintAsLog1 + cstrGetXSLforNode + cstrException + exObjXml.Message + cstrTrace + exObjXml.StackTrace);
            }
            catch (System.NullReferenceException exObjref)
            {
                Trace.WriteLine(cstrPrintAsLog1 + cstrGetXSLforNode + cstrException + exObjref.Message + cstrTrace + exObjref.StackTrace);
            }
            return strResult;
        }

        /// <summary>
        /// Runs clean and then Transform(false) for a single node and returns the transformed
        /// string. The result is empty when clean fails or a NullReferenceException is traced.
        /// </summary>
        internal string TranformXml(string Node)
        {
            arrList = new ArrayList();
            string strResult = string.Empty;
            try
            {
                arrList.Add(Node);
                xmlProcess xmlObj;
                xmlObj = new xmlProcess(strXmlFileName, strXslFileName, arrList, false, strXmlDocument, intHandle, intCurrentSource, strDataBase, blnValue);
                xmlObj.AppMangerInstance = objAppManager;
                xmlObj.SetDTGDlg = objDlg;

                if (arrList.Count > 0)
                {
                    if (xmlObj.clean())
                        strResult = xmlObj.Transform(false);
                }
            }

            catch (System.NullReferenceException exObjref)
            {
                Trace.WriteLine(cstrPrintAsLog1 + cstrtranfromxml + cstrException+exObjref.Message+cstrTrace + exObjref.StackTrace);
            }             
            return strResult;
        }
        private void SelectPages_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.CloseForm();
        }
        private void CloseForm()
        {
            // The reference is cleared after unregistering, so a later close does not call
            // UnregisterView again.
            if (objParent != null)
            {
                objParent.UnregisterView();
                objParent = null;
            }

        }
        /// <summary>
        /// Must be called for CloseForm to unregister anything; without it closing does nothing
        /// extra.
        /// </summary>
        internal void SetViewRef(DTGPrint objRef)
        {
            objParent = objRef;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components, so the check avoids
            // disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPages));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(433, 222);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(182, 249);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 29);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // SelectPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 304);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.treeView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Pages";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectPages_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These pieces are concatenated into Trace lines in the form prefix, method name,
        /// cstrException, message, cstrTrace, stack trace.
        /// </summary>
        private const string cstrPrintAsLog1 = "DTM500: Print-Component Method is  '";
        private const string cstrException = "' and exception is: ";
        private const string cstrTrace = " : ";
        //----------------------------------------
        private const string cstrSelectPagesPrefix = "DTGSelctPages-";
        private const string cstrGetXSLforNode="GetXSLforNode";
        private const string cstrobjNodenull="' and objNode is null";
        private const string cstrbtnPrint_Click="btnPrint_Click";
        private const string cstrtranfromxml = "TranformXml";
        private System.ComponentModel.IContainer components = null;
        private TreeView treeView1;
        private Button btnPrint;
    }
}
