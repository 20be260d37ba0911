/*
 * Event data carrying an integer response code and, optionally, a sequence name and a record name,
 * all fixed at construction and read back through properties.
 */
namespace DALTADEX.Src
{
    public class AbortSeqEventArgs : System.EventArgs
    {
        private readonly string _recordName;
        private readonly int _responseCode;
        private readonly string _seqName;

        /// <summary>
        /// Both names stay null here.
        /// </summary>
        public AbortSeqEventArgs(int respCode)
        {
            _responseCode = respCode;
        }

        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            _seqName = seqName;
            _recordName = recName;
            _responseCode = respCode;
        }

        /// <summary>
        /// The response code is 0 and both names are null.
        /// </summary>
        public AbortSeqEventArgs()
        {
        }

        public int ResponseCode => _responseCode;
        public string SequenceName => _seqName;
        public string RecordName => _recordName;
    }
}
