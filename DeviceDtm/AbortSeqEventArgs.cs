using System;

namespace QUADAZO.Src
{
    /// <summary>
    ///     The event handling routine for an 'Abort' event.
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
        /// <summary>
        ///     The record name. This is the HART record that
        ///     aborted.
        /// </summary>
        /// <remarks>Optional</remarks>
        private readonly string _recordName;

        /// <summary>
        ///     The integer response code. This is the failed
        ///     cmd48 response code.
        /// </summary>
        /// <remarks>Mandatory</remarks>
        private readonly int _responseCode;

        /// <summary>
        ///     The sequence name. This is the step sequence that
        ///     aborted when the abort event occurred.
        /// </summary>
        /// <remarks>Optional</remarks>
        private readonly string _seqName;

        /// <summary>
        ///     Initializes a new instance of the <see cref="AbortSeqEventArgs" /> class.
        /// </summary>
        /// <param name="respCode">The response code.</param>
        public AbortSeqEventArgs(int respCode)
        {
            // Only the code is stored here; SequenceName and RecordName stay null, so listeners
            // must check them before use.
            _responseCode   = respCode;                                    
        }

        /// <summary>
        /// Used when the stopped sequence and step record are known. Either name may be passed as
        /// null, since both are optional; the properties then return null.
        /// </summary>
        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            _seqName        = seqName;
            _recordName     = recName;
            _responseCode   = respCode;                        
        }

        /// <summary>
        /// Leaves ResponseCode at 0 and both names null, so a listener cannot tell this apart from
        /// a real response code of 0.
        /// </summary>
        public AbortSeqEventArgs()
        {
        }

        /// <summary>
        ///     Gets the response code associated with the abort
        ///     event.
        /// </summary>
        /// <value>
        ///     The response code.
        /// </value>
        public int ResponseCode
        {
            get { return _responseCode; }
        }

        /// <summary>
        ///     Gets the sequence name that the event is being
        ///     attached to/associated with.
        /// </summary>
        /// <value>
        ///     The name of the sequence that the event is
        ///     being attached to/associated with.
        /// </value>
        public string SequenceName
        {
            // Null unless the three-argument constructor was used with a sequence name.
            get { return _seqName; }
        }

        /// <summary>
        ///     Gets the name of the record that aborted. This
        ///     is the 'SelectedStepSeq' step sequence recrd
        ///     name contained within the 'CurrentState' step
        ///     sequence.
        /// </summary>
        /// <value>
        ///     The name of the step sequence record that
        ///     caused the 'CurrentState' step sequence to
        ///     abort.
        /// </value>
        public string RecordName
        {
            // Null unless the three-argument constructor supplied a record name.
            get { return _recordName; }
        }
    }
}
