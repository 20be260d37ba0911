using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUADAZO.Src;

namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// The AGA/GERG calculations page of Parameterize: hosts the gas medium page (MediumGasAGA).
    /// </summary>
    public sealed class Medium : UserControl, IView
    {
        private MediumGasAGA mediumGasAGA1;

        public Medium()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The always-view shared by the pages of Parameterize, handed on to the gas medium page.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { mediumGasAGA1.SetAlwaysView = value; }
        }

        /// <summary>
        /// Loads the page's texts in the frame's language.
        /// </summary>
        internal void RefreshStrings(IAlwaysView alwaysView)
        {
            mediumGasAGA1.RefreshStrings(alwaysView);
        }

        #region IView Members: passed on to the gas medium page
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ((IView)mediumGasAGA1).SetAppletItemManagRef(lViewHandle, clsAppletItemManager);
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ((IView)mediumGasAGA1).NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
        }

        ViewResult IView.Show()
        {
            return ((IView)mediumGasAGA1).Show();
        }

        ViewResult IView.Hide()
        {
            return ((IView)mediumGasAGA1).Hide();
        }

        ViewResult IView.Destroy()
        {
            return ((IView)mediumGasAGA1).Destroy();
        }
        #endregion

        private void InitializeComponent()
        {
            mediumGasAGA1 = new MediumGasAGA();
            SuspendLayout();
            mediumGasAGA1.Dock = DockStyle.Fill;
            mediumGasAGA1.Name = "mediumGasAGA1";
            Controls.Add(mediumGasAGA1);
            Name = "Medium";
            Size = new System.Drawing.Size(567, 390);
            ResumeLayout(false);
        }
    }
}
