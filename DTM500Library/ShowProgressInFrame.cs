/*
 * Passes sequence progress from an applet item manager to a progress callback shown in a frame.
 * Once IView.SetAppletItemManagRef supplies the manager, the view registers for each sequence's
 * progress item. The manager then reports changes through IView.NotifyChanged, tagged with the
 * user value given at registration. A progress change updates the current sequence and value, and
 * while a run is under way it also registers for that sequence's state item; when the state
 * returns to idle, the last progress is pushed once more. ShowProgressByDriver picks the source:
 * when true only IFrameProgress.Show forwards values, when false only NotifyChanged does.
 */
using System;
namespace DRAVEVIO.DTM500.Library
{
	public class ShowProgressInFrame : IShowProgressInFrame, IFrameProgress, IView
	{
		private const string strComponenetName = "ShowProgressInFrame";
		/// <summary>
		/// Each prefix is joined to a sequence name to build that sequence's progress, control or
		/// state item name.
		/// </summary>
		private const string SequenceProgressPrefix = "&&Sequence_Progress&&";
		private const string SequenceControlPrefix = "&&Sequence_Control&&";
		private const string SequenceStatePrefix = "&&Sequence_State&&";
		/// <summary>
		/// User values given at registration come back as lUserlong, which NotifyChanged uses to
		/// tell progress from state notifications.
		/// </summary>
		private const int USR_SEQUENCE_PROGRESS = 21;
		private const bool LOGONVALUE = false;
		private const int USR_SEQ_PROGRESS = 12;
		private const int MASK = 28;
		private const int USR_SEQUENCE_STATE = 25;
		private GetFrameDialogsEnabledDelegate _getFrameDialogsEnabledDelegate;
		private IAppletItemManager _appletItemManager = null;
		private ShowProgress _showProgress = null;
		private string[] arrSequenceNames;
		private int intSequenceCount;

		private string _sequenceIdentifier = string.Empty;

		/// <summary>
		/// Sequence name from the last progress notification; a new name triggers a fresh lookup of
		/// its control item handle.
		/// </summary>
		private string strCurSequence;
		private int intCurSeqCtrlItemHdl;
		private int intSequenceProgressHdl = -1;
		private int intViewHdl = -1;
		/// <summary>
		/// The idle branch of NotifyChanged reuses this value, and blnSeqStateRegistered keeps the
		/// state item from being registered twice in one run.
		/// </summary>
		private int intCurrSeqProgress;
		private bool blnSeqStateRegistered = false;

		public bool ShowProgressByDriver { get; set; }
		protected static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

		public ShowProgressInFrame(GetFrameDialogsEnabledDelegate enabledDelegate, ShowProgress showProgress)
		{
			_getFrameDialogsEnabledDelegate = enabledDelegate;
			_showProgress = showProgress;
		}

		/// <summary>
		/// Counts the SEQUENCE entries, walks them from the first handle and collects their names.
		/// An unreadable name is blanked, lowers the count and later shrinks the array. The view is
		/// then registered at each progress item: entries A, B and C give
		/// &amp;&amp;Sequence_Progress&amp;&amp;A, &amp;&amp;Sequence_Progress&amp;&amp;B and
		/// &amp;&amp;Sequence_Progress&amp;&amp;C. If the count or first handle can't be read,
		/// nothing is registered.
		/// </summary>
		private void Register_Sequence_Progress()
		{
			int intSequenceHdl = 0;
			int loopcount = 0;
			string strItemName;
			bool blnSeqDDEmpty = false;

			GeneralCodes gc = _appletItemManager.DDManagInst.NumberOfEntries("SEQUENCE", out intSequenceCount);
			if(gc != GeneralCodes.OK)
			{
				intSequenceCount = 0;
				return;
			}

			gc = _appletItemManager.DDManagInst.GetFirstEntryHandle("SEQUENCE", out intSequenceHdl);
			if (GeneralCodes.OK == gc)
			{
				arrSequenceNames = new string[intSequenceCount];
				gc = _appletItemManager.DDManagInst.GetEntryName(intSequenceHdl, out arrSequenceNames[loopcount]);
				if (!(GeneralCodes.OK == gc))
				{
					arrSequenceNames[loopcount] = string.Empty;
					--intSequenceCount;
					blnSeqDDEmpty = true;
				}

				while (loopcount < intSequenceCount - 1)
				{
					gc = _appletItemManager.DDManagInst.GetNextEntryHandle(ref intSequenceHdl);
					if (GeneralCodes.OK == gc)
					{
						gc = _appletItemManager.DDManagInst.GetEntryName(intSequenceHdl, out arrSequenceNames[++loopcount]);
						if (!(GeneralCodes.OK == gc))
						{
							--loopcount;
							arrSequenceNames[loopcount] = string.Empty;
							--intSequenceCount;
							blnSeqDDEmpty = true;
						}
					}
					else
					{
						//All sequence names are registered.
						break;
					}
				}
			}
			else
			{
				intSequenceCount = 0;
			}

			if (0 < intSequenceCount)
			{
				if (blnSeqDDEmpty)
				{
					string[] value = (string[])(arrSequenceNames.Clone());
					arrSequenceNames = new string[intSequenceCount];
					Array.Copy(value, arrSequenceNames, intSequenceCount);
				}

				strItemName = string.Empty;
				loopcount = 0;

				// Every registration writes its handle back into intSequenceHdl, so only the last
				// one remains there.
				while (loopcount < intSequenceCount)
				{
					strItemName = ShowProgressInFrame.SequenceProgressPrefix + arrSequenceNames[loopcount];
					ViewHelper_Register(strItemName, ref intSequenceHdl, ShowProgressInFrame.USR_SEQUENCE_PROGRESS);
					++loopcount;
				}
			}
		}

		/// <summary>
		/// On any failure code the caller's handle is set to -1.
		/// </summary>
		private void ViewHelper_Register(string strAppletItemName, ref int intItemHdl, int UserDefinedHdl)
		{
			if (GeneralCodes.OK != _appletItemManager.fncRegisterViewAtAppletItem(strAppletItemName, ShowProgressInFrame.LOGONVALUE, intViewHdl, ref intItemHdl, UserDefinedHdl, 0))
			{
				intItemHdl = -1;
			}
		}

		/// <summary>
		/// Only one identifier is tracked at a time, so a previous one is ended first. The new
		/// handle lands in intSequenceProgressHdl for ProgressEnd. With frame dialogs disabled it
		/// returns NOK, but the identifier stays stored.
		/// </summary>
		public ViewResult ProgressStart(string sequenceIdentifier)
		{
			if (!string.IsNullOrEmpty(_sequenceIdentifier))
			{
				ProgressEnd(_sequenceIdentifier);
				_sequenceIdentifier = string.Empty;
			}

			_sequenceIdentifier = sequenceIdentifier;
			if(_getFrameDialogsEnabledDelegate.Invoke() == ViewResult.OK)
			{
				ViewResult intErrorCode = (ViewResult)_appletItemManager.fncRegisterViewAtAppletItem(ShowProgressInFrame.SequenceProgressPrefix + sequenceIdentifier, false, intViewHdl, ref intSequenceProgressHdl, ShowProgressInFrame.USR_SEQ_PROGRESS, 0);
				objDebugger.DTGTraceMessage(strComponenetName, Severity.Note, "Robin Registered " + ShowProgressInFrame.SequenceProgressPrefix + sequenceIdentifier + " " + intErrorCode.ToString());
				return intErrorCode;
			}
			else
			{
				return ViewResult.NOK;
			}
		}

		public ViewResult ProgressEnd(string appletitemName)
		{
			// A return of 1 counts as failure; any other value reports OK.
			if(_appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, intSequenceProgressHdl, ShowProgressInFrame.LOGONVALUE) == 1)
			{
				objDebugger.DTGTraceMessage(strComponenetName, Severity.Note, "UnRegistered failed" + _sequenceIdentifier);
				return ViewResult.NOK;
			}
			else
			{
				objDebugger.DTGTraceMessage(strComponenetName, Severity.Note, "UnRegistered success" + _sequenceIdentifier);
				return ViewResult.OK;
			}
		}

		public void Instance_Destroy()
		{
			objDebugger.DTGTraceMessage(strComponenetName, Severity.Note, "Robin showinprogressinframe destroyed");
			// The manager is only set by SetAppletItemManagRef, so before that call nothing is
			// unregistered.
			if (_appletItemManager != null)
				_appletItemManager.fncUnRegisterView(this);
		}

		#region IViewInterface

		ViewResult IView.Destroy()
		{
			return ViewResult.OK;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.OK;
		}

		private int ViewGet_SequenceProgress(int SeqProgressHdl)
		{
			int intSeqProgress = 0;

			// On a failed read this returns -1, which fails the greater-than-zero test in
			// NotifyChanged, so no state registration follows; the -1 is still displayed.
			if (!(GeneralCodes.OK == _appletItemManager.fncGetIntValue(SeqProgressHdl, ref intSeqProgress)))
			{
				intSeqProgress = -1;
			}
			return intSeqProgress;
		}

		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			switch (lUserlong)
			{
				case ShowProgressInFrame.USR_SEQUENCE_STATE:
					// Both cases ignore notifications whose lStateInfo has the 8 flag set.
					if ((lStateInfo & 8) == 0)
					{
						int intSeqState = -1;
						_appletItemManager.GetUIntValue(lAppletItemHandle, ref intSeqState);
						Sequence enumSequenceState = (Sequence)intSeqState;
						switch (enumSequenceState)
						{
							// Idle drops the state registration and clears the flag so the next
							// run registers again, then shows the last progress regardless of
							// ShowProgressByDriver.
							case Sequence.SEQ_IDLE:
								_appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, lAppletItemHandle, ShowProgressInFrame.LOGONVALUE);
								blnSeqStateRegistered = false;
								if (_getFrameDialogsEnabledDelegate.Invoke() == ViewResult.OK)
									_showProgress(intCurrSeqProgress);
								break;
							default:
								break;
						}
					}
					break;

				case ShowProgressInFrame.USR_SEQUENCE_PROGRESS:
					if ((lStateInfo & 8) == 0)
					{
						GeneralCodes gc = GeneralCodes.NOK;

						string strItemName = string.Empty;
						gc = _appletItemManager.GetItemName(lAppletItemHandle, out strItemName);
						if (GeneralCodes.OK == gc)
						{
							// &&Sequence_Progress&&A gives the sequence name A.
							strItemName = strItemName.Substring(ShowProgressInFrame.SequenceProgressPrefix.Length);
							if (!strItemName.Equals(strCurSequence))
							{
								strCurSequence = strItemName;
								strItemName = ShowProgressInFrame.SequenceControlPrefix + strCurSequence;
								gc = _appletItemManager.GetItemHandle(strItemName, out intCurSeqCtrlItemHdl);
							}
						}

						intCurrSeqProgress = ViewGet_SequenceProgress(lAppletItemHandle);
						// The state item is watched only while progress is strictly between 0 and
						// 100: 40 registers it, but 0 or 100 do not. The flag is set before the
						// call, so a failed registration is not retried.
						if(!blnSeqStateRegistered && intCurrSeqProgress > 0 && intCurrSeqProgress < 100)
						{
							int intSeqStateItemHdl = -1;
							blnSeqStateRegistered = true;
							strItemName = ShowProgressInFrame.SequenceStatePrefix + strCurSequence;
							gc = _appletItemManager.fncRegisterViewAtAppletItem(strItemName, false, intViewHdl, ref intSeqStateItemHdl, ShowProgressInFrame.USR_SEQUENCE_STATE, 0);
						}

						if(_getFrameDialogsEnabledDelegate.Invoke() == ViewResult.OK && !ShowProgressByDriver)
							_showProgress(intCurrSeqProgress);
					}
					break;

				default:
					break;
			}
			return ViewResult.OK;
		}

		/// <summary>
		/// This must run before any member that uses the manager. It stores the view handle that
		/// every later registration uses, then registers all sequence progress items.
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			_appletItemManager = clsAppletItemManager;
			intViewHdl = lViewHandle;
			Register_Sequence_Progress();
			return ViewResult.OK;
		}

		ViewResult IView.Show()
		{
			return ViewResult.OK;
		}

		ViewResult IFrameProgress.Show(int value, string title)
		{
			// The value is forwarded only when dialogs are enabled, a callback exists and
			// ShowProgressByDriver is true.
			if (_getFrameDialogsEnabledDelegate == null || _getFrameDialogsEnabledDelegate.Invoke() != ViewResult.OK) 
				return ViewResult.NOK; 
			if (_showProgress != null && ShowProgressByDriver) 
			{
				//Send some progress
				_showProgress(value);
				return ViewResult.OK;
			}
			return ViewResult.NOK;
		}

		#endregion
	}
}
