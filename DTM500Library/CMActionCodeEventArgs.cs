using System;
using DRAVEVIO.DTM500.Library;
namespace DRAVEVIO.DTM500.Library
{
   /// <summary>
   /// Event arguments for doAction code
   /// </summary>
   public class CMActionCodeEventArgs : EventArgs
   {
      /// <summary>
      /// Holds the adjustment action passed to handlers; the setter lets a handler replace the
      /// value the raiser reads back.
      /// </summary>
      private EnmAdjustAction enmdoAction;

      /// <summary>
      /// Constructor
      /// </summary>
      public CMActionCodeEventArgs(EnmAdjustAction doAction)
      {
         this.enmdoAction = doAction;
      }

      /// <summary>
      /// Property for doAction
      /// </summary>
      public EnmAdjustAction AdjustAction
      {
         get
         {
            return this.enmdoAction;
         }
         set
         {
            this.enmdoAction = value;
         }
      }
   }
}
