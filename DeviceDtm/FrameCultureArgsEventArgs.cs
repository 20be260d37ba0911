using System;
using System.Windows.Forms;

namespace QUADAZO.Src
{
    /// <summary>
    /// Passes a country code to frame handlers. Unlike CultureArgsEventArgs there is no
    /// parameterless constructor, so a code must always be supplied.
    /// </summary>
    public class FrameCultureArgsEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameCultureArgsEventArgs"/> class.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        public FrameCultureArgsEventArgs(int countryCode)
        {
            Countrycode = countryCode;
        } 
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the countrycode.
        /// </summary>
        /// <value>The countrycode.</value>
        public int Countrycode
        {
            get;
            set;
        } 
        #endregion
    }
}
