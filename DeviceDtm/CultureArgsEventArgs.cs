/*
 * Event data carrying one integer country code, which callers read back through the CountryCode
 * method.
 */
using System;
using System.Windows.Forms;

namespace QUADAZO.Src
{
    public class CultureArgsEventArgs : EventArgs
    {
        private readonly int _intCountrycode;

        #region Constructor
        public CultureArgsEventArgs(int countryCode)
        {
            _intCountrycode = countryCode;
        } 

        /// <summary>
        /// Leaves the country code at zero, the int default.
        /// </summary>
        public CultureArgsEventArgs()
        {

        } 
        #endregion

        #region Methods
        public int CountryCode()
        {
            return _intCountrycode;
        } 
        #endregion
    }
}
