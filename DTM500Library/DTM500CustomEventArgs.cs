/*
 * Event data that carries a single integer, set by the constructor and read or replaced through
 * Value.
 */
using System;

    public class DTM500CustomEventArgs : EventArgs
    {
        private int returnValue = 0;

        public DTM500CustomEventArgs(int value)
        {
            returnValue = value;
        }

        public int Value
        {
            get { return returnValue; }
            set { returnValue = value; }
        }
    }
