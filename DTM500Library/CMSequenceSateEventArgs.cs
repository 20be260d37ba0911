using System;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
   /// <summary>
   /// Event arguments for sequence state
   /// </summary>
   public class CMSequenceSateEventArgs : EventArgs
   {
      /// <summary>
      /// Set once in the constructor; there is no setter, so the state a handler reads is always
      /// the one raised.
      /// </summary>
      private SequenceState enumState;

      /// <summary>
      /// Constructor
      /// </summary>
      public CMSequenceSateEventArgs(SequenceState state)
      {
         this.enumState = state;
      }

      /// <summary>
      /// Property for sequence state
      /// </summary>
      public SequenceState State
      {
         get
         {
            return this.enumState;
         }
      }
   }
}
