/*
 * Shows context help for the control: on a help request, it opens the file named by _objSvItems
 * through _objHelp and passes the country code from _objAlwaysView as an integer.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;
using Jigfdt.Fdt100;

#pragma warning disable 1591
namespace MELVIVIO.Src.EasySetup
{
    public sealed partial class EasySetup : UserControl, IView, DRAVEVIO.DTM500.Library.IResource, IDtmActiveXControl, IContextHelp
    {
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            var strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
    }
 }
#pragma warning restore 1591
