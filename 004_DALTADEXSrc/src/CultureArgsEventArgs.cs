using System;

namespace DALTADEX.Src
{
    /// <summary>
    /// Implements the CultureArgsEventArgs class with the culture information
    /// </summary>

    public class CultureArgsEventArgs : EventArgs
    {
        /// <summary>
        /// Readonly, so the code is fixed once the event is built; the parameterless constructor
        /// leaves it 0.
        /// </summary>
        private readonly int _intCountrycode;

        /// <summary>
        /// Holds a culture information
        /// </summary>        
        public CultureArgsEventArgs(int countryCode)
        {
            _intCountrycode = countryCode;
        }

        /// <summary>
        /// Holds a culture information as default
        /// </summary>        
        public CultureArgsEventArgs()
        {
        }

        /// <summary>
        /// Returns the counrty code.
        /// </summary>        
        public int CountryCode()
        {
            // Returns 0 when the parameterless constructor was used.
            return _intCountrycode;
        }
    }
}
