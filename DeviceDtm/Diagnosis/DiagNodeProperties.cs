/*
 * Holds the settings of one diagnosis message node, read from an XML element, and keeps a Telerik
 * tree node in step with live device values. The XML constructor parses names, item paths, numeric
 * settings and a list of message conditions, then builds the DTGSVItem objects. Register must be
 * called afterwards to attach them to the shared DTGSVItems collection and read starting values.
 * Change events update the cached value, and SetMessageNodesForOverview or its simulation variant
 * rebuild the node's cause and action children, pick its icon from the matching condition and
 * raise parent and grandparent icons to the highest child index. The history item's event fills
 * the alarm counter, time stamp and duration strings and raises RadTreeNodeDataHandler.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;

using DRAVEVIO.DTM500.Library;

using QUADAZO.Src;
using Telerik.WinControls.UI;
using System.Media;
using System.Globalization;


namespace CALREREL.Src.Diagnosis
{
    /*******************************************************************
   * FILENAME        : DiagNodeProperties
   * DESCRIPTION     : Stores the properties of each diagnosis message node and manages SVItemChange events
   * *****************************************************************/


    sealed internal class DiagNodeProperties
	{
		#region Constants

		/*******************************************************************
        * PROCEDURE   :           COMPONENT Name
        * Description :           It contains the Component Name
        *******************************************************************/
		private const string COMPONENT_NAME = "DiagNodeProperties";

		#endregion

		#region Members / SVDObject Values

		/// <summary>
		/// Shared debugger instance; the catch blocks below log through it instead of rethrowing.
		/// </summary>
		private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
		/// <summary>
		/// Created every time InitSVdObjects runs, and registered by Register, which ANDs its
		/// registration result into the return value.
		/// </summary>
		internal DTGSVItem ObjSvItemAlarmBellEnable;
		/// <summary>
		/// Integer item whose value selects the message condition; it is only created when
		/// SVDObjectValue holds a non-empty path, so it can stay null.
		/// </summary>
		private DTGSVItem _objSvItemValue;
		/// <summary>
		/// Collection passed in by the owner; all Register, UnRegister, PutItemValue and
		/// current-value reads go through it.
		/// </summary>
		internal DTGSVItems ObjSvItems;
		internal DTGSVItem ObjSvItemEnable;
		/// <summary>
		/// History item; a change to value 1 makes svItemAlarmHistory_OnValueChanged refresh the
		/// alarm statistics and raise RadTreeNodeDataHandler.
		/// </summary>
		internal DTGSVItem ObjSvItemHistoryObject;
		/// <summary>
		/// Day and millisecond parts of the alarm time stamp; FillAdditionalDiagnosis formats
		/// nothing unless these, the two duration items and the counter are all non-null.
		/// </summary>
		private DTGSVItem _objSvItemTimeStampDay;
		private DTGSVItem _objSvItemTimeStampMsec;
		private DTGSVItem _objSvItemAlramCounter;
		private DTGSVItem _objSvItemAlarmDurationDay;
		private DTGSVItem _objSvItemAlarmDurationMsec;
		/// <summary>
		/// Set by svItemValue_OnValueChanged and cleared by SetMessageNodesForOverviewSimulation,
		/// which does nothing while it is false.
		/// </summary>
		private bool _blnValueChanged;
		/// <summary>
		/// Backing delegate for RadTreeNodeDataHandler; invoked with the tree node and the
		/// diagnosis value as an integer.
		/// </summary>
		private RadTreeNodeData _radTreeNodeDataHandler;
		/// <summary>
		/// Backing delegate for RadTreeNodeStatusData; the overview refresh invokes it with the
		/// tree node and 0.
		/// </summary>
		private RadTreeNodeData _radTreeNodeStatusData;
		/// <summary>
		/// Last enable state, read in Register and updated by svItemEnable_OnValueChanged.
		/// </summary>
		private bool _blnenableValue;
		/// <summary>
		/// Raw diagnosis value as delivered by the item collection; null until Register reads it or
		/// the value event fires, and converted with Convert.ToInt32 wherever it is compared.
		/// </summary>
		private object _diagValue;
		/// <summary>
		/// Supplies resource strings through LoadResString and the country code for the number
		/// culture.
		/// </summary>
		private readonly IAlwaysView _objAlwaysView;
		/// <summary>
		/// Parsed from the NamurClass element; stays 0 when the element is absent.
		/// </summary>
		private int _intNamurClass;
		/// <summary>
		/// Set only by the XML constructor; its NumberFormat is used for every integer parse and
		/// conversion in this class.
		/// </summary>
		private readonly System.Globalization.CultureInfo _objCurrentCulture;
		/// <summary>
		/// Parsed from the SimulationValue element; stays 0 when absent.
		/// </summary>
		internal int IntSvItemSimulationValue;
		/// <summary>
		/// XML element that LoadProperties reads all settings from.
		/// </summary>
		private readonly XmlNode _xNode;
		/// <summary>
		/// Item paths read raw from XML by LoadProperties; InitSVdObjects creates an item only for
		/// a path that is non-null and non-empty.
		/// </summary>
		private string _strsvdHistoryObjectValue;

		private string _strsvdObjectValue;

		private string _strsvdObjectEnable;

		private string _strsvdObjectAlarmCounter;

		/// <summary>
		/// Read from the Time child of the TimeStamp element.
		/// </summary>
		private string _strsvdObjectTimeStampMsec;

		/// <summary>
		/// Read from the Day child of the TimeStamp element.
		/// </summary>
		private string _strsvdObjectTimeStampDay;

		/// <summary>
		/// Read from the Time child of the AlarmDuration element.
		/// </summary>
		private string _strsvdObjectAlarmDurationMsec;

		/// <summary>
		/// Read from the Day child of the AlarmDuration element.
		/// </summary>
		private string _strsvdObjectAlarmDurationDay;

		#endregion

		#region Constructor

		/// <summary>
		/// Binds only a tree node, a check state and the item collection; it parses no XML, so the
		/// items, conditions, control type and culture keep their default values.
		/// </summary>
		internal DiagNodeProperties(bool initCheckState, RadTreeNode radtreenode, DTGSVItems svitems)
		{
			// Baseline that SetModifiedState compares the node's Checked state against.
			_blnInitialCheckState = initCheckState;
			_diagRadTreeNode = radtreenode;
			ObjSvItems = svitems;
		}

		/// <summary>
		/// Main constructor: stores its inputs, builds the culture, then parses the XML and creates
		/// the items, which stay unregistered until Register.
		/// </summary>
		internal DiagNodeProperties(XmlNode node, DTGSVItems svitems, IAlwaysView alwaysView, DiagnosisControlType controlType)
		{
			_xNode = node;
			ObjSvItems = svitems;
			_objAlwaysView = alwaysView;
			// Must run before LoadProperties, because every numeric element is parsed with this
			// culture's NumberFormat.
			_objCurrentCulture = new System.Globalization.CultureInfo(alwaysView.GetCountryCode);

			EnmControlType = controlType;

			// LoadProperties ends by calling InitSVdObjects, so the items exist once the
			// constructor returns.
			LoadProperties();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Decides which refresh method Register calls, and whether Register skips the enable item
		/// (it does for Overview_simulation).
		/// </summary>
		internal DiagnosisControlType EnmControlType;

		public int NamurClass
		{
			get { return _intNamurClass; }
		}

		/// <summary>
		/// Cast directly from the integer in the Available element; stays at the enum's zero value
		/// when absent.
		/// </summary>
		private Availability _enmAvailability;

		public Availability Availability
		{
			get { return _enmAvailability; }
		}

		private string _strName;

		public string Name
		{
			get { return _strName; }
		}

        private string _strParentName;
        public string ParentName
        {
            get { return _strParentName; }
        }

		private string _strDisplayText;

		public string DisplayText
		{
			get { return _strDisplayText; }
		}

		/// <summary>
		/// Stays null when there is no MessageCondition element or it has no ReadValue children;
		/// both refresh methods then return early.
		/// </summary>
		private System.Collections.Generic.List<MessageConditionStruct> _lstMessageCondition;
		public System.Collections.Generic.List<MessageConditionStruct> MessageCondition
		{
			get { return _lstMessageCondition; }
		}

		/// <summary>
		/// Tree node this object drives; its Level and GetParentByDepth ancestors decide which
		/// nodes the refresh methods update.
		/// </summary>
		private RadTreeNode _diagRadTreeNode;
		public RadTreeNode DiagRadTreeNode
		{
			get
			{
				return _diagRadTreeNode;
			}
			set
			{
				_diagRadTreeNode = value;
			}
		}

		/// <summary>
		/// Write-only; lets the owner reset the baseline used by SetModifiedState.
		/// </summary>
		public bool InitialCheckState
		{
			set
			{
				_blnInitialCheckState = value;
			}
		}

		private bool _blnInitialCheckState;

		/// <summary>
		/// Null until FillAdditionalDiagnosis runs with all five statistic items present.
		/// </summary>
		private string _strAlarmCounter;
		public string AlarmCounter
		{
			get
			{
				return _strAlarmCounter;
			}
		}

		/// <summary>
		/// Built as days, then "d", then hours, minutes and seconds; for example a day value of 3
		/// and 3723000 ms give "3d1h2m3s".
		/// </summary>
		private string _strAlarmTimeStamp;
		public string AlarmTimeStamp
		{
			get
			{
				return _strAlarmTimeStamp;
			}
		}

		/// <summary>
		/// Built the same way as AlarmTimeStamp from the two AlarmDuration items.
		/// </summary>
		private string _strAlarmDuration;
		public string AlarmDuration
		{
			get { return _strAlarmDuration; }
		}
		#endregion

		/*******************************************************************
                 * PROCEDURE   : LoadProperties
                 *******************************************************************/
		#region Properties_Helpers

		private void LoadProperties()
		{
			// Each element is optional: a missing child leaves its field at its default. Numeric
			// elements go through int.Parse, so a non-numeric value throws out of the constructor.
			XmlNode xmlChild;

			// Name and DisplayText are treated as resource keys and resolved through
			// LoadResString; Parent is stored as written.
			xmlChild = XMLHelper.GetSpecificNode(_xNode, "Name");
			if (xmlChild != null) // Check whether the operation was successful
				_strName = _objAlwaysView.LoadResString(XMLHelper.GetNodeValue(xmlChild));

            xmlChild = XMLHelper.GetSpecificNode(_xNode, "Parent");
            if (xmlChild != null) // Check whether the operation was successful
                _strParentName = XMLHelper.GetNodeValue(xmlChild);

			xmlChild = XMLHelper.GetSpecificNode(_xNode, "DisplayText");
			if (xmlChild != null) // Check whether the operation was successful
				_strDisplayText = _objAlwaysView.LoadResString(XMLHelper.GetNodeValue(xmlChild));

			// Item paths are stored raw; whether they are used is decided in InitSVdObjects.
			xmlChild = XMLHelper.GetSpecificNode(_xNode, "HistorySVDObjectValue");
			if (xmlChild != null) _strsvdHistoryObjectValue = XMLHelper.GetNodeValue(xmlChild);

			xmlChild = XMLHelper.GetSpecificNode(_xNode, "SVDObjectValue");
			if (xmlChild != null) // Check whether the operation was successful
				_strsvdObjectValue = XMLHelper.GetNodeValue(xmlChild);

			xmlChild = XMLHelper.GetSpecificNode(_xNode, "SVDObjectEnable");
			if (xmlChild != null) // Check whether the operation was successful
				_strsvdObjectEnable = XMLHelper.GetNodeValue(xmlChild);

			xmlChild = XMLHelper.GetSpecificNode(_xNode, "SimulationValue");
			if (xmlChild != null) // Check whether the operation was successful
				IntSvItemSimulationValue = int.Parse(XMLHelper.GetNodeValue(xmlChild), _objCurrentCulture.NumberFormat);

			xmlChild = XMLHelper.GetSpecificNode(_xNode, "ToolTip");
			if (xmlChild != null) // Check whether the operation was successful
			{
				XMLHelper.GetNodeValue(xmlChild);

			}
			xmlChild = XMLHelper.GetSpecificNode(_xNode, "NamurClass");
			if (xmlChild != null) // Check whether the operation was successful
				_intNamurClass = int.Parse(XMLHelper.GetNodeValue(xmlChild), _objCurrentCulture.NumberFormat);

			// The parsed integer is cast to Availability without a range check against the enum's
			// members.
			xmlChild = XMLHelper.GetSpecificNode(_xNode, "Available");
			if (xmlChild != null) // Check whether the operation was successful
				_enmAvailability = (Availability)int.Parse(XMLHelper.GetNodeValue(xmlChild), _objCurrentCulture.NumberFormat);

			xmlChild = XMLHelper.GetSpecificNode(_xNode, "AlarmCounter");
			if (xmlChild != null) // Check whether the operation was successful
				_strsvdObjectAlarmCounter = XMLHelper.GetNodeValue(xmlChild);


			// TimeStamp and AlarmDuration each nest a Time and a Day child, read independently so
			// either may be missing.
			xmlChild = XMLHelper.GetSpecificNode(_xNode, "TimeStamp");
			if (xmlChild != null) // Check whether the operation was successful
			{
				XmlNode xmlSubChild = XMLHelper.GetSpecificNode(xmlChild, "Time");
				if (xmlSubChild != null) // Check whether the operation was successful
					_strsvdObjectTimeStampMsec = XMLHelper.GetNodeValue(xmlSubChild);

				xmlSubChild = XMLHelper.GetSpecificNode(xmlChild, "Day");
				if (xmlSubChild != null) // Check whether the operation was successful
					_strsvdObjectTimeStampDay = XMLHelper.GetNodeValue(xmlSubChild);
			}
			xmlChild = XMLHelper.GetSpecificNode(_xNode, "AlarmDuration");
			if (xmlChild != null) // Check whether the operation was successful
			{
				XmlNode xmlSubChild = XMLHelper.GetSpecificNode(xmlChild, "Time");
				if (xmlSubChild != null) // Check whether the operation was successful
					_strsvdObjectAlarmDurationMsec = XMLHelper.GetNodeValue(xmlSubChild);

				xmlSubChild = XMLHelper.GetSpecificNode(xmlChild, "Day");
				if (xmlSubChild != null) // Check whether the operation was successful
					_strsvdObjectAlarmDurationDay = XMLHelper.GetNodeValue(xmlSubChild);
			}

			XmlNode xListnode = XMLHelper.GetSpecificNode(_xNode, "MessageCondition");

			// Only children named ReadValue become conditions; with no MessageCondition element
			// the list is never created.
			XmlNode[] xMessageConditionChilds = xListnode == null ? null : XMLHelper.GetChildNodes(xListnode.ChildNodes, "ReadValue");
			if (xMessageConditionChilds != null)
			{
			    _lstMessageCondition = new List<MessageConditionStruct>();
				foreach (XmlNode xSubNode in xMessageConditionChilds)
				{
					// Value, Severity and IconIndex stay as text; Value and IconIndex are parsed
					// later by the refresh methods, while DiagCause and DiagAction are resolved
					// through LoadResString here.
					MessageConditionStruct messageCondition = new MessageConditionStruct();
					XmlNode node;
					node = XMLHelper.GetSpecificNode(xSubNode, "Value");
					messageCondition.Value = XMLHelper.GetNodeValue(node);

					node = XMLHelper.GetSpecificNode(xSubNode, "DiagCause");
					messageCondition.DiagCause = _objAlwaysView.LoadResString(XMLHelper.GetNodeValue(node));

					node = XMLHelper.GetSpecificNode(xSubNode, "DiagAction");
					messageCondition.DiagAction = _objAlwaysView.LoadResString(XMLHelper.GetNodeValue(node));

					node = XMLHelper.GetSpecificNode(xSubNode, "Severity");
					messageCondition.Severity = XMLHelper.GetNodeValue(node);


					node = XMLHelper.GetSpecificNode(xSubNode, "IconIndex");
					messageCondition.IconIndex = XMLHelper.GetNodeValue(node);

					_lstMessageCondition.Add(messageCondition);
				}
			}
			// Must come after the parsing above, since it creates items from the path fields just
			// read.
			InitSVdObjects();

		}
		#endregion Properties_Helpers

		#region methods

		/// <summary>
		/// Reads the ancestor that GetParentByDepth returns for Level - 2 and maps its
		/// SelectedImageIndex to a health caption and a DeviceDiagnosisStatus written to the
		/// &amp;&amp;private&amp;&amp;DiagnosisStatus item. For example, an index equal to
		/// ImageListIconIndex.Fail gives the DTM_HEALTH text, " : " and the DTM_NAMUR_FAILURE text,
		/// and writes Failure. An index matching none of the five cases changes nothing.
		/// </summary>
		private void SetRootNodeText(RadTreeNode diagRadTreeNode)
		{
            // Returns early when there is no such ancestor.
            if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2) == null) return;
            if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.OK, _objCurrentCulture.NumberFormat))
			{
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_NAMUR_OK");
				// The status item is registered by name in InitSVdObjects, so it exists by the
				// time any instance reaches this call.
				ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.OK);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Fail, _objCurrentCulture.NumberFormat))
			{
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
				ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Failure);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Maintenance, _objCurrentCulture.NumberFormat))
			{
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
				ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.MaintenanceRequest);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Out_of_specs, _objCurrentCulture.NumberFormat))
			{
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
				ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.OutOfSpecification);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Test, _objCurrentCulture.NumberFormat))
			{
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_DEV_TEST");
				ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.FunctionCheck);
			}
		}

		/// <summary>
		/// Reads ALARM_BELL_ENABLE from the collection and plays the Asterisk system sound only
		/// when it converts to 1.
		/// </summary>
		private void RingAlarm()
		{
			object objSvItemData;

			objSvItemData = ObjSvItems.GetItemCurrentValue("ALARM_BELL_ENABLE");

			int intAlarmEnabled = Convert.ToInt32(objSvItemData, _objCurrentCulture.NumberFormat);
			if (intAlarmEnabled == 1)
			{
				SystemSounds.Asterisk.Play();
			}
		}

		/*******************************************************************
				 * PROCEDURE   : SetMessageNodesForOverview
				 *******************************************************************/
		internal void SetMessageNodesForOverview()
		{
			#region Version 5.0.0 adaptations in VT5

			// When Diagnosis.BlnConnected is true, the root caption is set here from the icons as
			// they stand before this refresh, and again below after propagation.
			if (Diagnosis.BlnConnected)
			{
				SetRootNodeText(_diagRadTreeNode);
			}

			#endregion

			try
			{
				// Nothing is rebuilt until a value has been read and conditions exist.
				if ((_diagValue == null) || (_lstMessageCondition == null)) return;

				// Clears earlier children so repeated refreshes do not stack cause and action
				// nodes.
				DiagRadTreeNode.Nodes.Clear();

				// Both children are created up front but added only when a condition matches;
				// their texts are replaced on a match.
				RadTreeNode nodePosCause = new RadTreeNode("FEX_POSSCAUSE");
				RadTreeNode nodeSuggestedAct = new RadTreeNode("DTM_DIAG_SUGG_ACT");

				// Positive values are matched against conditions, zero resets the node, and a
				// negative value leaves the icon and visibility as they were.
				if (Convert.ToInt32(_diagValue, _objCurrentCulture.NumberFormat) > 0)
				{
					// If several conditions share the value, each one rewrites the texts and icon,
					// so the icon of the last match remains. For example, _diagValue 4 matching a
					// condition with Value "4" and IconIndex "3" sets both image indexes to 3 and
					// shows the node.
					foreach (MessageConditionStruct messageCondition in _lstMessageCondition)
					{
						// A non-numeric Value throws here; the catch below logs it and leaves the
						// node partly updated.
						if (int.Parse(messageCondition.Value, _objCurrentCulture.NumberFormat) == Convert.ToInt32(_diagValue, _objCurrentCulture.NumberFormat))
						{
							nodePosCause.Text = _objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + _objAlwaysView.LoadResString(messageCondition.DiagCause);
							nodeSuggestedAct.Text = _objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + _objAlwaysView.LoadResString(messageCondition.DiagAction);

							_diagRadTreeNode.Nodes.Add(nodePosCause);
							_diagRadTreeNode.Nodes.Add(nodeSuggestedAct);

							_diagRadTreeNode.ImageIndex = int.Parse(messageCondition.IconIndex, _objCurrentCulture.NumberFormat);
							_diagRadTreeNode.SelectedImageIndex = int.Parse(messageCondition.IconIndex, _objCurrentCulture.NumberFormat);
														
							_diagRadTreeNode.Visible = true;
						}
					}
				}
				else
				{
					// Zero: icon index 2 and the node is hidden.
					if (Convert.ToInt32(_diagValue, _objCurrentCulture.NumberFormat) == 0)
					{
						_diagRadTreeNode.ImageIndex = 2;
						_diagRadTreeNode.SelectedImageIndex = 2;
						_diagRadTreeNode.Visible = false;
					}
				}
				// Raised after the node's own icon is settled, whatever the value was.
				_radTreeNodeStatusData.Invoke(_diagRadTreeNode, 0);

				// The health node itself is skipped; propagation is only done for message nodes
				// below it.
				if (_diagRadTreeNode.Name != "nodeHealth")
				{
					if (_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1) != null)
					{
						// The parent is reset to 2, then raised to the highest ImageIndex among
						// its children. For example, children at 1, 4 and 3 leave the parent at 4;
						// if every child is below 2 it stays 2.
						if (_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex != _diagRadTreeNode.ImageIndex)
						{
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex = 2;
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).SelectedImageIndex = 2;

							foreach (RadTreeNode node in _diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).Nodes)
							{
								if (node.ImageIndex > _diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex)
								{
									_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex = node.ImageIndex;
									_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).SelectedImageIndex = node.ImageIndex;
								}
							}
						}

						// Same for the grandparent: each of its children pushes its index up when
						// it is at least the grandparent's, so ties also copy the child's
						// SelectedImageIndex.
						if (_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 2).ImageIndex != _diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex)
						{
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 2).ImageIndex = 2;
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 2).SelectedImageIndex = 2;
							foreach (RadTreeNode node in _diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 2).Nodes)
							{
								if (node.ImageIndex >= node.GetParentByDepth(node.Level - 1).ImageIndex)
								{
									node.GetParentByDepth((node.Level) - 1).ImageIndex = node.ImageIndex;
									node.GetParentByDepth((node.Level) - 1).SelectedImageIndex = node.SelectedImageIndex;
								}
							}
						}
						// Raised a second time so listeners see the indexes after propagation.
						_radTreeNodeStatusData.Invoke(_diagRadTreeNode, 0);

						// Expands the parent and the node whenever the node's icon is above the OK
						// index.
						if (_diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.OK, _objCurrentCulture.NumberFormat))
						{
							_diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 1).Expand();
							_diagRadTreeNode.Expand();
						}
					}

                    #region Version 5.0.0 adaptation in VT5

					if (Diagnosis.BlnConnected)
					{
						SetRootNodeText(_diagRadTreeNode);
					}

                    #endregion

					// A detached node has no TreeView, so the refresh is skipped.
					if (_diagRadTreeNode.TreeView != null) _diagRadTreeNode.TreeView.Refresh();
				}
			}
			catch (Exception ex)
			{
				// Any exception is logged as informational with its stack trace and not rethrown.
				_objDebugger.DTGDebugMessage("DTM Diagnosis", Severity.Informational, ex.Message + " \n" + ex.StackTrace);
			}
		}

		/*******************************************************************
		* PROCEDURE   : SetMessageNodesForOverviewSimulation
		*******************************************************************/
		internal void SetMessageNodesForOverviewSimulation()
		{
			// Runs only once per value change; the flag is cleared before the try, so a failed
			// refresh is not retried until the next change.
			if (!_blnValueChanged)return;

			_blnValueChanged = false;

			try
			{
				bool blnchecked = false;

				if ((_diagValue == null) || (_lstMessageCondition == null)) return;

				DiagRadTreeNode.Nodes.Clear();
				// The checked state is captured before the children change and set again on each
				// match.
				if (_diagRadTreeNode.Checked)
					blnchecked = true;

				RadTreeNode nodePosCause = new RadTreeNode("FEX_POSSCAUSE");
				RadTreeNode nodeSuggestedAct = new RadTreeNode("DTM_DIAG_SUGG_ACT");
				if (Convert.ToInt32(_diagValue, _objCurrentCulture.NumberFormat) > 0)
				{
					foreach (MessageConditionStruct messageCondition in _lstMessageCondition)
					{
						if (int.Parse(messageCondition.Value, _objCurrentCulture.NumberFormat) == Convert.ToInt32(_diagValue, _objCurrentCulture.NumberFormat))
						{
							nodePosCause.Text = _objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + _objAlwaysView.LoadResString(messageCondition.DiagCause);
							nodeSuggestedAct.Text = _objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " +
												   _objAlwaysView.LoadResString(messageCondition.DiagAction);

							_diagRadTreeNode.Nodes.Add(nodePosCause);
							_diagRadTreeNode.Nodes.Add(nodeSuggestedAct);
							// Cause and action children never get checkboxes in simulation mode.
							nodePosCause.ShowCheckBox = false;
							nodeSuggestedAct.ShowCheckBox = false;
							if (blnchecked) _diagRadTreeNode.Checked = true;
							_diagRadTreeNode.ImageIndex = int.Parse(messageCondition.IconIndex, _objCurrentCulture.NumberFormat);
							_diagRadTreeNode.SelectedImageIndex = int.Parse(messageCondition.IconIndex, _objCurrentCulture.NumberFormat);
						}
					}
				}
				else
				{
					// Zero or negative: the icon is reset to 2 only when the node is unchecked,
					// and visibility is never changed here.
					if (!_diagRadTreeNode.Checked)
					{
						_diagRadTreeNode.ImageIndex = 2;
						_diagRadTreeNode.SelectedImageIndex = 2;
					}
				}

				if (_diagRadTreeNode.Name != "nodeHealth")
				{
					if (_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1) != null)
					{
						if (_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex != _diagRadTreeNode.ImageIndex)
						{
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex = 2;
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).SelectedImageIndex = 2;
							foreach (RadTreeNode node in _diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).Nodes)
							{
								if (node.ImageIndex > _diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex)
								{
									_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex = node.ImageIndex;
									_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).SelectedImageIndex = node.ImageIndex;
								}
							}
						}
						// Unlike the overview refresh, expansion happens before the grandparent
						// pass.
						if (_diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.OK, _objCurrentCulture.NumberFormat))
						{
							_diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 1).Expand();
							_diagRadTreeNode.Expand();
						}

						if (_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 2).ImageIndex != _diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 1).ImageIndex)
						{
							// Here the grandparent baseline is 5 rather than 2, then raised by any
							// child at or above it.
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 2).ImageIndex = 5;
							_diagRadTreeNode.GetParentByDepth((_diagRadTreeNode.Level) - 2).SelectedImageIndex = 5;
							foreach (RadTreeNode node in _diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 2).Nodes)
							{
								if (node.ImageIndex >= node.GetParentByDepth(node.Level - 1).ImageIndex)
								{
									node.GetParentByDepth((node.Level) - 1).ImageIndex = node.ImageIndex;
									node.GetParentByDepth((node.Level) - 1).SelectedImageIndex = node.SelectedImageIndex;
								}
							}
						}
					}
				}

				// In Overview_simulation mode this overrides the pass above, even for the health
				// node: index 5, the DTM_DEV_TEST caption, and FunctionCheck written to the status
				// item.
				if (EnmControlType == DiagnosisControlType.Overview_simulation)
				{
					_diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 2).ImageIndex = 5;
					_diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 2).SelectedImageIndex = 5;
					_diagRadTreeNode.GetParentByDepth(_diagRadTreeNode.Level - 2).Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_DEV_TEST");
					ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.FunctionCheck);

				}
			}
			catch (Exception ex)
			{
				// Only the message is logged here, without the stack trace.
				_objDebugger.DTGDebugMessage("Diagnosis Exception", Severity.Informational, ex.Message);
			}
		}

		/// <summary>
		/// Leaves the three strings untouched unless all five statistic items exist. TimeSpan.Hours
		/// is the hours component only, so whole days inside a millisecond value are not shown; for
		/// example 90061000 ms appends "1h1m1s".
		/// </summary>
		private void FillAdditionalDiagnosis()
		{
			if ((_objSvItemAlramCounter != null) && (_objSvItemTimeStampDay != null) && (_objSvItemTimeStampMsec != null) && (_objSvItemAlarmDurationDay != null) && (_objSvItemAlarmDurationMsec != null))
			{
				object objData = ObjSvItems.GetItemCurrentValue(_objSvItemAlramCounter);
				_strAlarmCounter = objData.ToString();

				objData = ObjSvItems.GetItemCurrentValue(_objSvItemTimeStampDay);
				_strAlarmTimeStamp = objData + "d";

				objData = ObjSvItems.GetItemCurrentValue(_objSvItemTimeStampMsec);
				TimeSpan timespan = TimeSpan.FromMilliseconds(Convert.ToDouble(objData, _objCurrentCulture.NumberFormat));
				_strAlarmTimeStamp += timespan.Hours + "h" + timespan.Minutes + "m" + timespan.Seconds + "s";

				objData = ObjSvItems.GetItemCurrentValue(_objSvItemAlarmDurationDay);
				_strAlarmDuration = objData + "d";

				objData = ObjSvItems.GetItemCurrentValue(_objSvItemAlarmDurationMsec);
				timespan = TimeSpan.FromMilliseconds(Convert.ToDouble(objData, _objCurrentCulture.NumberFormat));
				_strAlarmDuration += timespan.Hours + "h" + timespan.Minutes + "m" + timespan.Seconds + "s";
			}
		}

		#endregion

		/*******************************************************************
                 * PROCEDURE   : InitSVdObjects
                 * NOTE        : Checks whether it is correct or not
                 *******************************************************************/
		#region Members / SVDObject Member Functions

		public bool InitSVdObjects()
		{
			// The status item is registered once per collection: later instances find it by name
			// and skip.
			if (null == ObjSvItems.GetItemByName("&&private&&DiagnosisStatus"))
				ObjSvItems.Register(DataTypeId.Integer, "&&private&&DiagnosisStatus", false, DTGSVItemType.Logical);

			// The history item is subscribed to svItemAlarmHistory_OnValueChanged; UpdateInterval
			// is set to 20 as for the value and counter items.
			if ((_strsvdHistoryObjectValue != null) && (_strsvdHistoryObjectValue.Length > 0))
			{
				ObjSvItemHistoryObject = new DTGSVItem(_strsvdHistoryObjectValue, DataTypeId.Integer, 0, true);
				ObjSvItemHistoryObject.ItemType = DTGSVItemType.Logical;
				ObjSvItemHistoryObject.UpdateInterval = 20;
				ObjSvItemHistoryObject.ValueChanged += svItemAlarmHistory_OnValueChanged;
			}
			// If there exists an Enable/Disable SV pointer/variable in msm file, then register that variable
			if ((_strsvdObjectEnable != null) && (_strsvdObjectEnable.Length > 0))
			{
				// Boolean item; its last constructor argument is false, unlike the integer items.
				ObjSvItemEnable = new DTGSVItem(_strsvdObjectEnable, DataTypeId.Boolean, 0, false);
				ObjSvItemEnable.ItemType = DTGSVItemType.Logical;
				ObjSvItemEnable.ValueChanged += svItemEnable_OnValueChanged;
			}

			// If there exists a DiagnosisValue SV pointer/variable in msm file, then register that variable
			if ((_strsvdObjectValue != null) && (_strsvdObjectValue.Length > 0))
			{
				// Subscribed so each new value is cached in _diagValue and marks the simulation
				// refresh as due.
				_objSvItemValue = new DTGSVItem(_strsvdObjectValue, DataTypeId.Integer, 0, true);
				_objSvItemValue.ItemType = DTGSVItemType.Logical;
				_objSvItemValue.UpdateInterval = 20;
				_objSvItemValue.ValueChanged += svItemValue_OnValueChanged;
			}
			// If there exists an alarm counter pointer/variable in msm file, then register that variable
			if ((_strsvdObjectAlarmCounter != null) && (_strsvdObjectAlarmCounter.Length > 0))
			{
				// The counter has no event handler; FillAdditionalDiagnosis reads it on demand.
				_objSvItemAlramCounter = new DTGSVItem(_strsvdObjectAlarmCounter, DataTypeId.Integer, 0, true);
				_objSvItemAlramCounter.ItemType = DTGSVItemType.Logical;
				_objSvItemAlramCounter.UpdateInterval = 20;
			}

			if ((_strsvdObjectAlarmDurationDay != null) && (_strsvdObjectAlarmDurationDay.Length > 0))
			{
				_objSvItemAlarmDurationDay = new DTGSVItem(_strsvdObjectAlarmDurationDay, DataTypeId.Integer, 0, true);
				_objSvItemAlarmDurationDay.ItemType = DTGSVItemType.Logical;
			}

			if ((_strsvdObjectAlarmDurationMsec != null) && (_strsvdObjectAlarmDurationMsec.Length > 0))
			{
				_objSvItemAlarmDurationMsec = new DTGSVItem(_strsvdObjectAlarmDurationMsec, DataTypeId.Integer, 0, true);
				_objSvItemAlarmDurationMsec.ItemType = DTGSVItemType.Logical;
			}

			if ((_strsvdObjectTimeStampDay != null) && (_strsvdObjectTimeStampDay.Length > 0))
			{
				_objSvItemTimeStampDay = new DTGSVItem(_strsvdObjectTimeStampDay, DataTypeId.Integer, 0, true);
				_objSvItemTimeStampDay.ItemType = DTGSVItemType.Logical;
			}

			if ((_strsvdObjectTimeStampMsec != null) && (_strsvdObjectTimeStampMsec.Length > 0))
			{
				_objSvItemTimeStampMsec = new DTGSVItem(_strsvdObjectTimeStampMsec, DataTypeId.Integer, 0, true);
				_objSvItemTimeStampMsec.ItemType = DTGSVItemType.Logical;
			}

			// Created on every call whatever the XML holds; registration happens later in
			// Register.
			ObjSvItemAlarmBellEnable = new DTGSVItem("ALARM_BELL_ENABLE", DataTypeId.Integer, 0, false);
			ObjSvItemAlarmBellEnable.ItemType = DTGSVItemType.Logical;

			// Returns true on every path.
			return true;
		}

		/// <summary>
		/// With allowpencil true, a node whose Checked differs from the baseline gets the Modified
		/// icon; with false, the current Checked state becomes the new baseline.
		/// </summary>
		public void SetModifiedState(bool allowpencil)
		{
			try
			{
				if (allowpencil)
				{
					if (_blnInitialCheckState != _diagRadTreeNode.Checked)
					{
						_diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, CultureInfo.CurrentCulture);
						_diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, CultureInfo.CurrentCulture);
					}
					
					#region Version 5.0.0 adaptations in VT5

					if (Diagnosis.BlnConnected)
					{
						SetRootNodeText(_diagRadTreeNode);
					}

					#endregion


				}
				else _blnInitialCheckState = _diagRadTreeNode.Checked;

			}
			catch (NullReferenceException ex)
			{
				// Only NullReferenceException is caught; other exceptions reach the caller.
				_objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Informational, ex.Message + ex.StackTrace);
			}
		}

		public bool Register()
		{
			// The enable registration result replaces this value, while the alarm bell result is
			// ANDed into it.
			bool blnRetVal = true;

			try
			{
				if (_objSvItemValue != null)
				{
					blnRetVal = ObjSvItems.Register(_objSvItemValue);
					// The starting value is read right after registering, so the refresh at the
					// end of this method has data.
					if (blnRetVal == true) _diagValue = ObjSvItems.GetItemCurrentValue(_objSvItemValue);
				}

				if ((ObjSvItemEnable != null) && (EnmControlType != DiagnosisControlType.Overview_simulation))
				{
					blnRetVal = ObjSvItems.Register(ObjSvItemEnable);
					if (blnRetVal == true)
					{
						object oValue = ObjSvItems.GetItemCurrentValue(ObjSvItemEnable);
						_blnenableValue = Convert.ToBoolean(oValue, _objCurrentCulture.NumberFormat);
						// The device's enable value becomes both the baseline and the node's
						// Checked state.
						_blnInitialCheckState = _blnenableValue;
						_diagRadTreeNode.Checked = _blnenableValue;
					}
				}

				if (ObjSvItemAlarmBellEnable != null) blnRetVal &= ObjSvItems.Register(ObjSvItemAlarmBellEnable);

				// The simulation refresh does anything here only if a value event has already set
				// _blnValueChanged; other control types just register.
				if (EnmControlType == DiagnosisControlType.Overview)
				{
					SetMessageNodesForOverview();
				}
				else if (EnmControlType == DiagnosisControlType.Overview_simulation)
				{
					SetMessageNodesForOverviewSimulation();
				}
				return blnRetVal;
			}
			catch (NullReferenceException ex)
			{
				_objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Informational, ex.Message + ex.StackTrace);
				// Returns whatever had been assigned before the exception.
				return blnRetVal;
			}
		}

		/// <summary>
		/// The enable item uses the one-argument overload; the value and statistic items pass true.
		/// </summary>
		public void UnRegister()
		{
			if (ObjSvItemEnable != null)
				ObjSvItems.UnRegister(ObjSvItemEnable);
			if (_objSvItemValue != null) ObjSvItems.UnRegister(_objSvItemValue, true);
			if (_objSvItemAlramCounter != null) ObjSvItems.UnRegister(_objSvItemAlramCounter, true);
			if (_objSvItemTimeStampDay != null) ObjSvItems.UnRegister(_objSvItemTimeStampDay, true);
			if (_objSvItemTimeStampMsec != null) ObjSvItems.UnRegister(_objSvItemTimeStampMsec, true);
			if (_objSvItemAlarmDurationMsec != null) ObjSvItems.UnRegister(_objSvItemAlarmDurationMsec, true);
			if (_objSvItemAlarmDurationDay != null) ObjSvItems.UnRegister(_objSvItemAlarmDurationDay, true);
		}

		#endregion Members / SVDObject Member Functions

		/*******************************************************************
                 * PROCEDURE   : RegisterHistoryObjects
                 *******************************************************************/
		#region SVDObject Events

		public void RegisterHistoryObjects()
		{
			// Registers the history item and the statistic items FillAdditionalDiagnosis reads,
			// separately from Register.
			bool blret = true;

			if (ObjSvItemHistoryObject != null)
				blret = ObjSvItems.Register(ObjSvItemHistoryObject);

			if (_objSvItemAlarmDurationDay != null)
				blret &= ObjSvItems.Register(_objSvItemAlarmDurationDay);

			if (_objSvItemAlarmDurationMsec != null)
				blret &= ObjSvItems.Register(_objSvItemAlarmDurationMsec);

			if (_objSvItemAlramCounter != null)
				blret &= ObjSvItems.Register(_objSvItemAlramCounter);

			if (_objSvItemTimeStampDay != null)
				blret &= ObjSvItems.Register(_objSvItemTimeStampDay);

			if (_objSvItemTimeStampMsec != null)
				blret &= ObjSvItems.Register(_objSvItemTimeStampMsec);
		}

		public void UnRegisterHistoryObjects()
		{
			// Undoes RegisterHistoryObjects item by item, skipping any that were never created.
			if (_objSvItemAlramCounter != null)
				ObjSvItems.UnRegister(_objSvItemAlramCounter, true);
			if (ObjSvItemHistoryObject != null)
				ObjSvItems.UnRegister(ObjSvItemHistoryObject, true);
			if (_objSvItemTimeStampDay != null)
				ObjSvItems.UnRegister(_objSvItemTimeStampDay, true);
			if (_objSvItemTimeStampMsec != null)
				ObjSvItems.UnRegister(_objSvItemTimeStampMsec, true);
			if (_objSvItemAlarmDurationMsec != null) ObjSvItems.UnRegister(_objSvItemAlarmDurationMsec, true);
			if (_objSvItemAlarmDurationDay != null) ObjSvItems.UnRegister(_objSvItemAlarmDurationDay, true);
		}

		private void svItemValue_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			// Both operands are typed object, so != compares references; a different value object
			// counts as a change even if it holds the same number.
			if ((e.Value != _diagValue))
			{
				_diagValue = e.Value;
				_blnValueChanged = true;
			}
		}

		private void svItemEnable_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			_blnenableValue = Convert.ToBoolean(e.Value, _objCurrentCulture.NumberFormat);
		}

		private void svItemAlarmHistory_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			// Only a history value of 1 refreshes the statistics and re-reads the diagnosis value
			// before raising RadTreeNodeDataHandler.
			if (Convert.ToInt16(e.Value,_objCurrentCulture.NumberFormat) == 1)
			{
				if (ObjSvItemHistoryObject != null)
				{
					FillAdditionalDiagnosis();
					_diagValue = ObjSvItems.GetItemCurrentValue(_objSvItemValue);
					_radTreeNodeDataHandler.Invoke(_diagRadTreeNode,Convert.ToInt32(_diagValue,_objCurrentCulture.NumberFormat));
				}
			}
		}

		#endregion  SVDObject Events

		/// <summary>
		/// Adds and removes handlers without a lock: the new delegate is built from a snapshot and
		/// stored only if the field still holds that snapshot, otherwise the loop retries with the
		/// current value.
		/// </summary>
		public event RadTreeNodeData RadTreeNodeDataHandler
		{
			add
			{
				RadTreeNodeData handler = _radTreeNodeDataHandler;
				RadTreeNodeData assumed;

				do
				{
					assumed = handler;
					RadTreeNodeData loc = (RadTreeNodeData)System.Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange<RadTreeNodeData>(ref _radTreeNodeDataHandler, loc, assumed);
				} while (handler != assumed);
			}
			remove
			{
				RadTreeNodeData handler = _radTreeNodeDataHandler;
				RadTreeNodeData assumed;

				do
				{
					assumed = handler;
					RadTreeNodeData loc = (RadTreeNodeData)System.Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange<RadTreeNodeData>(ref _radTreeNodeDataHandler, loc, assumed);
				} while (handler != assumed);
			}
		}
		/// <summary>
		/// Same compare-and-swap loop as RadTreeNodeDataHandler, for the status delegate.
		/// </summary>
		public event RadTreeNodeData RadTreeNodeStatusData
		{
			add
			{
				RadTreeNodeData handler = _radTreeNodeStatusData;
				RadTreeNodeData assumed;

				do
				{
					assumed = handler;
					RadTreeNodeData loc = (RadTreeNodeData)System.Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange<RadTreeNodeData>(ref _radTreeNodeStatusData, loc, assumed);
				} while (handler != assumed);
			}
			remove
			{
				RadTreeNodeData handler = _radTreeNodeStatusData;
				RadTreeNodeData assumed;

				do
				{
					assumed = handler;
					RadTreeNodeData loc = (RadTreeNodeData)System.Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange<RadTreeNodeData>(ref _radTreeNodeStatusData, loc, assumed);
				} while (handler != assumed);
			}
		}

	}
}
