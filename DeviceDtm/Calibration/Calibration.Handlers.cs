using System;
using System.Windows.Forms;
using System.Diagnostics;

using DRAVEVIO.DTM500.Library;
using CALREREL.Src;

namespace CALREREL.Src.Calibration
{
	public sealed partial class Calibration : UserControl, Jigfdt.Fdt100.IDtmActiveXControl , IView , IResource , IContextHelp 
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// _objSvItems is released only on the disposing path and set to null, so the OK
			// handler's null check skips CloseActivex once the control is gone.
			if(disposing && (components != null))
			{
				components.Dispose();
				if(_objSvItems != null)
				{
					_objSvItems.Dispose();
					this._objSvItems = null;
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Radio button which enables/disables adjustment modes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RbtAdjustment4mACheckedChanged(object sender, EventArgs e)
		{
			// This one handler serves both radio buttons, so it must test which one is checked
			// instead of trusting the sender.
			if(rbtAdjustment4mA.Checked)
			{
				txtMeasCurrent_1.Enabled = true;
				btnAdjust.Enabled = true;
				
				txtMeasCurrent_1.Text="4.0";
				
				rbtAdjustment4mA.Checked = true;
				
				txtMeasCurrent_1.ToolTipText = _objAlwaysView.LoadResString("ADJUST4MA");
				// Changing ObjectNameText rebinds the text box to another device object; the
				// UnRegister/Register pair below makes the binding take effect, so the typed value
				// goes to the lower endpoint here.
				txtMeasCurrent_1.ObjectNameText = "trimDacLowerEndpoint";
				
				((IRegUnregister)txtMeasCurrent_1).UnRegister();
				((IRegUnregister)txtMeasCurrent_1).Register(_objAppletItemManager, this);
				
				// The SVD values must be written before the sequence is forced, because
				// SEQ_FIXED_OUTPUT_VALUE_WRITE sends whatever fixedOutputValue holds at that
				// moment: here the output is driven to 4.0 mA.
				DTMHelper.UpdateFloatSVDObject("trimDacLowerEndpoint", 4.0f);
				DTMHelper.UpdateFloatSVDObject("fixedOutputValue", 4.0f);
				
				// Start sequence SEQ_FIXED_OUTPUT_VALUE_WRITE, write analog output value 
				_rc = _objAlwaysView.ForceSequence("SEQ_FIXED_OUTPUT_VALUE_WRITE");
				
				// A failed start is only logged; the radio button stays selected and the text box
				// stays enabled.
				if(_rc != GeneralCodes.OK)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Failed to start sequenceSEQ_FIXED_OUTPUT_VALUE_WRITE"+_rc);
				}
			 
			}
			
			else if(rbtAdjustment20mA.Checked)
			{
				txtMeasCurrent_1.Enabled = true;
				btnAdjust.Enabled = true;
				
				txtMeasCurrent_1.Text="20.0";
				
				rbtAdjustment20mA.Checked = true;
				
				txtMeasCurrent_1.ToolTipText = _objAlwaysView.LoadResString("ADJUST20MA");
				// Same rebinding as the 4 mA branch, but to the upper endpoint object.
				txtMeasCurrent_1.ObjectNameText = "trimDacUpperEndpoint";
				
				((IRegUnregister)txtMeasCurrent_1).UnRegister();
				((IRegUnregister)txtMeasCurrent_1).Register(_objAppletItemManager, this);
				
				// Drives the output to 20.0 mA before the user measures it.
				DTMHelper.UpdateFloatSVDObject("trimDacUpperEndpoint", 20.0f);
				DTMHelper.UpdateFloatSVDObject("fixedOutputValue", 20.0f);
				
				// Start sequence SEQ_FIXED_OUTPUT_VALUE_WRITE, write analog output value 
				_rc = _objAlwaysView.ForceSequence("SEQ_FIXED_OUTPUT_VALUE_WRITE");
				
				if(_rc != GeneralCodes.OK)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Failed to start sequenceSEQ_FIXED_OUTPUT_VALUE_WRITE"+_rc);
				}
			}
			
			else if(!rbtAdjustment20mA.Checked && !rbtAdjustment4mA.Checked)
			{
				// Reached after Trim clears both radio buttons, so no measured current can be sent
				// while the output is held at a fixed value.
				txtMeasCurrent_1.Enabled = false;
				btnAdjust.Enabled = false;
				
			}
		}
		
		/// <summary>
		/// Start the corresponding sequence 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnAdjustClick(object sender, EventArgs e)
		{
			// The typed current must be committed before the sequence runs, or the sequence would
			// send the previous value of the bound endpoint object.
			((IRegUnregister)txtMeasCurrent_1).CommitParameterChange();
			
			// The checked radio button decides which endpoint sequence runs; with neither checked
			// the click does nothing.
			if(rbtAdjustment4mA.Checked)
			{
				_rc = _objAlwaysView.ForceSequence("SEQ_MEASURED_CURRENT_4_WRITE");

				if(_rc != GeneralCodes.OK)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Failed to start sequence SEQ_MEASURED_CURRENT_4_WRITE"+_rc);
				}
			}
			
			else if(rbtAdjustment20mA.Checked)
			{
				_rc = _objAlwaysView.ForceSequence("SEQ_MEASURED_CURRENT_20_WRITE");
				
				if(_rc != GeneralCodes.OK)
				{
					_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Failed to start sequence SEQ_MEASURED_CURRENT_20_WRITE"+_rc);
				}
			}	
		}
		
		/// <summary>
		/// Start Trim current sequence to transmit fixed output value 0.0
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnTrimClick(object sender, EventArgs e)
		{
			// fixedOutputValue is set to 0.0 before the sequence so the device receives 0.0, not
			// the last endpoint value.
			txtMeasCurrent_1.Text="0.0";
			// Start sequence SEQ_FIXED_OUTPUT_VALUE_WRITE, write analog output value 
			DTMHelper.UpdateFloatSVDObject("fixedOutputValue", 0.0f);
			_rc = _objAlwaysView.ForceSequence("SEQ_FIXED_OUTPUT_VALUE_WRITE");
			
			// Clearing both radio buttons raises CheckedChanged, which disables the text box and
			// the Adjust button.
			rbtAdjustment20mA.Checked = false;
			rbtAdjustment4mA.Checked = false;
			
			if(_rc != GeneralCodes.OK)
			{
				_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Failed to start sequenceSEQ_FIXED_OUTPUT_VALUE_WRITE"+_rc);
			}
		}
		
		/// <summary>
		/// Cancel Button Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
		{
			_objSvItems.CloseActivex(_strInvokeID);
		}
		
		/// <summary>
		/// OK Button Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
		{
			try
			{
				// With modified data SaveChanges does not close the applet itself, so OK closes it
				// here after the download sequence was started.
				DataState state = dtgCtrlItemHandler1.ControlDataModifiedStatus();
				SaveChanges(Parameterize.EnumCaller.OK);
				
				if(state == DataState.MODIFIED && _objSvItems != null)
					_objSvItems.CloseActivex(_strInvokeID);
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex);
			}
		}
		
		/// <summary>
		/// Apply Button Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
		{
			try
			{
				SaveChanges(Parameterize.EnumCaller.Apply);
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex);
			}
		}
		
		/// <summary>
		/// Save Modified Data
		/// </summary>
		/// <param name="caller"></param>
		private void SaveChanges(Parameterize.EnumCaller caller)
		{
			try
			{
				// The data state decides whether to ask, download or just close.
				DataState state = dtgCtrlItemHandler1.ControlDataModifiedStatus();
				
				switch(state)
				{
					case DataState.INVALIDDATA:
						//Ask user, states that OK button was initiated
						if(_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,_objAlwaysView.LoadResString("DTM_INVALID_DATA"),"" , 0) == DialogResult.Yes)
						{
							//Fetch all previously stored values from SVD
							dtgCtrlItemHandler1.DiscardDataChanges();
							//If user wants to quit DTM completly, just close
							if(caller != Parameterize.EnumCaller.Apply)
								_objSvItems.CloseActivex(_strInvokeID);
						}
						break;
						
					case DataState.MODIFIED:
						switch(caller)
						{
								//Once Ok button is clicked
							case Parameterize.EnumCaller.OK:
							// OK and Apply share this path: both commit to SVD and start the
							// download, since committing alone would not reach the device.
							case Parameterize.EnumCaller.Apply: //We start sequence for Apply as well. If any changes are made on the applet and we only
								//make a clik on Apply, the data will not reach the device
								//write only valid data to SVD and then, if changes were committed, write to device
								dtgCtrlItemHandler1.CommitDataChanges();
								
								//Start sequence SEQ_W_CAL_DOWNLOAD
								int lValue = DTMHelper.GetUIntObjectValue("KSET", false);
								GeneralCodes seqCalWCal ;
								if(lValue == 1)
									seqCalWCal = _objAlwaysView.ForceSequence("SEQ_W_CAL_DOWNLOAD_Liquid");
								else
									seqCalWCal = _objAlwaysView.ForceSequence("SEQ_W_CAL_DOWNLOAD");
								// A failed start is only logged; the user is not told and the
								// committed SVD values remain.
								if(seqCalWCal != GeneralCodes.OK)
								{
									_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo," Error starting Sequence SEQ_W_CAL_DOWNLOAD" + seqCalWCal);
								}
								else
								{
									_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo,"Started Sequence SEQ_W_CAL_DOWNLOAD succesfully" );
								}
								
								break;
						}
						break;
						
					case DataState.NOTMODIFIED:
						//Close applet if user is on OK button
						if(caller != Parameterize.EnumCaller.Apply)
							_objSvItems.CloseActivex(_strInvokeID);
						
						break;
					default:
						// Unknown states are treated like NOTMODIFIED.
						if(caller != Parameterize.EnumCaller.Apply)
							_objSvItems.CloseActivex(_strInvokeID);
						break;
				}
			}
			
			catch (NullReferenceException ex)
			{
				// Any null reference while saving shows DTM_UPDATE_FAILED and closes the applet.
				CloseOnError(ex, "DTM_UPDATE_FAILED");
			}
		}
		
		/// <summary>
		/// Close Applet With outputting  debug message and error message
		/// </summary>
		/// <param name="ex"></param>
		/// <param name="messageID"></param>
		private void CloseOnError(Exception ex, string messageID)
		{
			//Inform customer
			_objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.ERROR, _objAlwaysView.LoadResString(messageID));
			//Write to DebugInspector
			_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Exception:" +ex.Message);
			_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "Stack Trace :"+ex.StackTrace);
			//If user cancels DTM
			DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
		}
		
		/// <summary>
		/// Navigation button click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
		{
			// The header button state is copied to the menu item so both stay in step with the
			// collapsed navigation panel.
			if (dtgHeaderBar1.CheckNavigationButton)
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
				this.splitContainer1.Panel1Collapsed = false;
			}
			else
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
				this.splitContainer1.Panel1Collapsed = true;
			}
		}		
		
		/// <summary>
		/// Close Context menu item click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			dtgCtrlItemHandler1.DiscardDataChanges();
			_objSvItems.CloseActivex(_strInvokeID);		
		}
		
		/// <summary>
		/// About context menu item click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AboutToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The three values are put in this order: invoke id, view name, then the operation
			// request that opens the About view. A failed put shows a warning but the next put is
			// still tried.
			int intViewNameHdl, intOperationHdl;
			_objAppletItemManager.GetItemHandle("&&private_FDT&&FDT_InvokeId", out _intFDTInvokeIdHdl);
			_objAppletItemManager.GetItemHandle("&&private_FDT&&ActiveX_Viewname", out intViewNameHdl);
			_objAppletItemManager.GetItemHandle("&&private_FDT&&FDT_Operation", out intOperationHdl);
			GeneralCodes fncRet = _objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
			if(fncRet != GeneralCodes.OK)
			{
				_objDlg.DTGErrorMsg(Name, SeverityLevel.WARNING, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
			}
			
			fncRet = _objAppletItemManager.fncPutStringValue(intViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
			if(fncRet != GeneralCodes.OK)
			{
				_objDlg.DTGErrorMsg(Name, SeverityLevel.WARNING, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
			}	
			
			fncRet = _objAppletItemManager.fncPutStringValue(intOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
			if(fncRet != GeneralCodes.OK)
			{
				_objDlg.DTGErrorMsg(Name, SeverityLevel.WARNING, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
			}
		}
		//End of AboutToolStripMenuItemClick
		
		/// <summary>
		/// Register and Unregister objects
		/// </summary>
		/// <param name="viewHandle"></param>
		/// <param name="objectName"></param>
		/// <returns></returns>
		private bool RegisterUnregisterObjects(int viewHandle, string objectName)
		{
			// The view is registered and, on success, unregistered at once, so the result only
			// tells whether the object can be registered.
			if( _objAppletItemManager.fncRegisterViewAtAppletItem(objectName, false, viewHandle, ref _intFDTInvokeIdHdl, 0,0) != GeneralCodes.OK)
			{
				_objDlg.DTGErrorMsg(STR_COMPONENT_NAME,SeverityLevel.LogError,"Registering appletitems inside ActiveX "+objectName +" FAILED" );
				return false;
			}
			else
			{
				_objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle , _intFDTInvokeIdHdl, false);
				return true;
			}
		}
		//End of RegisterUnregisterObjects
		
		/// <summary>
		///Toolbar  menu strip
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
		{
			ShowHeaderBar();
		}
		
		/// <summary>
		/// Identification Button Context File Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The menu item and the identification button mirror each other; ShowHeaderBar then
			// redraws from that state.
			if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckIdentificationButton = true;
			}else
			{
				dtgHeaderBar1.CheckIdentificationButton = false;
			}
			ShowHeaderBar();
		}
		
		/// <summary>
		/// Identification button Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
		{
			if (dtgHeaderBar1.CheckIdentificationButton)
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
			}else
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
			}
			ShowHeaderBar();
		}
		
		/// <summary>
		/// Navigation Context File Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Mirror of DtgHeaderBar1NavigationClick, driven from the menu side.
			if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckNavigationButton = true;
				splitContainer1.Panel1Collapsed = false;
			}else
			{
				dtgHeaderBar1.CheckNavigationButton = false;
				splitContainer1.Panel1Collapsed = true;
			}
		}
		
		/// <summary>
		/// Help DTM Context File Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
		{
			string helpFileName = _objSvItems.FetchHelpFileName();
			// With no help file configured the request is only logged and no help is shown.
			if (helpFileName.Length == 0)
			{
				_objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.BasicInfo, "No Help file specified");
				return;
			}
			else
				_objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, helpFileName);
		}
		//End of HelpDTMToolStripMenuItemClick

		private void grpCurrentOutCalibration_Enter(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Adjust button click, starts the corresponding sequence
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdjust_Click(object sender, EventArgs e)
		{
			// The designer-wired handlers below only forward to the named handlers above.
			BtnAdjustClick(sender, e);
		}
		
		/// <summary>
		/// Trim button click, transmits fixed output value 0.0
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTrim_Click(object sender, EventArgs e)
		{
			BtnTrimClick(sender, e);
		}
		
		/// <summary>
		/// Radio button which enables/disables adjustment modes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtAdjustment4mA_CheckedChanged(object sender, EventArgs e)
		{
			RbtAdjustment4mACheckedChanged(sender, e);
		}

	}
}
