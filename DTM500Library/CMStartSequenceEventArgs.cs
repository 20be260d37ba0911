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
        /// The action stored by the constructor, readable and settable through DoAction.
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
            get
            {
                return this.enumDoAction;
            }
            set
            {
                this.enumDoAction = value;
            }
        }
    }
}
