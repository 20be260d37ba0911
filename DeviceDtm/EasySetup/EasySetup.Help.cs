/*
 * Handles a help request on the easy setup control by fetching a help file name from _objSvItems,
 * then asking _objHelp to show that file for this control with the country code from
 * _objAlwaysView as an integer.
 */
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Jigfdt.Fdt100;

using System;
using System.Windows.Forms;

namespace CALREREL.Src.EasySetup
{
    /// <summary>
    /// Easy setup
    /// </summary>
    public sealed partial class EasySetup : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Public events handled by Easy Setup User Control

        /// <summary>
        /// When Help is requested.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="hlpevent">Event to handle.</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string str;
            // The file name is fetched anew on each request rather than stored.
            str = _objSvItems.FetchHelpFileName();
            // Convert.ToInt32 runs before ShowHelp, so a country code it cannot convert throws and
            // no help is shown.
            _objHelp.ShowHelp(this, System.Convert.ToInt32((_objAlwaysView.GetCountryCode)), str);
            
        }
        #endregion Public events handled by Easy Setup User Control
    }

}
