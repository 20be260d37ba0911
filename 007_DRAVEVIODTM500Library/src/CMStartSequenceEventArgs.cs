using System;
using DRAVEVIO.DTM500.Library;
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Event arguments for start sequence action
    /// </summary>
    public class CMStartSequenceEventArgs : EventArgs
    {
        /// <summary>
        /// The action can only be set, never read back through this class, after the constructor
        /// stores it.
        /// </summary>
        private SequenceAction enumDoAction;

        /// <summary>
        /// Constructor
        /// </summary>
        public CMStartSequenceEventArgs(SequenceAction doAction)
        {
            this.enumDoAction = doAction;
        }

        /// <summary>
        /// Property for sequence action
        /// </summary>
        public SequenceAction DoAction
        {
            set
            {
                this.enumDoAction = value;
            }
        }
    }
}
