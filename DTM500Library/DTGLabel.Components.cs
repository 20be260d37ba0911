using System.Windows.Forms;
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Partial part of main class
    /// </summary>
    public partial class DTGLabel : Label
    {
        #region Variables

        /// <summary>
        /// Owns the tooltip created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        #endregion
    }
}
