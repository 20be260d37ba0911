using System;
using DRAVEVIO.DTM500.Library;
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Event arguments for progress state event
    /// </summary>
    public class CMProgressStateEventArgs : EventArgs
    {
        /// <summary>
        /// Progress value is fixed at construction; no range is enforced, so any int passes
        /// through.
        /// </summary>
        private int intProgressValue;


        /// <summary>
        /// Constructor
        /// </summary>
        public CMProgressStateEventArgs(int progressValue)
        {
            this.intProgressValue = progressValue;
        }

        /// <summary>
        /// Property for progressValue
        /// </summary>
        public int ProgressValue
        {
            get
            {
                return this.intProgressValue;
            }
        }
    }
}
