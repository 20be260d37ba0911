using System;

namespace DALTADEX.Src
{
    /// <summary>
    /// Implements the FrameCultureArgsEventArgs class with the culture information
    /// </summary>

    public class FrameCultureArgsEventArgs : EventArgs
    {        
        private int _countrycode;
        /// <summary>
        /// Sets the culture information.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        public FrameCultureArgsEventArgs(int countryCode)
        {
            // Unlike CultureArgsEventArgs, this code can be changed after construction through the
            // setter.
            Countrycode = countryCode;
        }

        /// <summary>
        /// Gets and sets the Country code.
        /// </summary>
        public int Countrycode
        {
            get { return _countrycode; }
            set { _countrycode = value; }
        }
    }
}
