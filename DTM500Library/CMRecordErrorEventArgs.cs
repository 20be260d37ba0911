using System;
using DRAVEVIO.DTM500.Library;
namespace DRAVEVIO.DTM500.Library
{
   /// <summary>
   /// Event arguments for error code and doAction code
   /// </summary>
   public class CMRecordErrorEventArgs : EventArgs
   {
      /// <summary>
      /// Both values come from the constructor; only DoAction can be changed later.
      /// </summary>
      private EnmErrorActionCode enumDoAction;
      /// <summary>
      /// The error code is read-only so handlers cannot alter what was reported.
      /// </summary>
      private RecordStateCode enmErrorCode;

      /// <summary>
      /// Constructor
      /// </summary>
      public CMRecordErrorEventArgs(RecordStateCode ErrorCode, EnmErrorActionCode doAction)
      {
         this.enmErrorCode = ErrorCode;
         this.enumDoAction = doAction;
      }

      /// <summary>
      /// Property for Error code
      /// </summary>
      public RecordStateCode ErrorCode
      {
         get
         {
            return this.enmErrorCode;
         }
      }
      
      /// <summary>
      /// Property for doAction
      /// </summary>
      public EnmErrorActionCode DoAction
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
