/*
 * Event data with settable string, integer and sequence-name slots. Each constructor fills only
 * the slots it takes and leaves the rest null or zero.
 */
using System;

namespace QUADAZO.Src
{
    public class CustomEventArgs : EventArgs
    {
        #region Constructor
        public CustomEventArgs(int value)
        {
            GetValue = value;
        }

        public CustomEventArgs(string value)
        {
            Object = value;
        }
        /// <summary>
        /// Sets both Object and GUI. No constructor sets GetSequenceName, so it must be assigned
        /// after construction.
        /// </summary>
        public CustomEventArgs(string value,string strGUI)
        {
            Object = value;
            GUI = strGUI;

        }
        public CustomEventArgs()
        {

        } 
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the GUI.
        /// </summary>
        /// <value>The GUI.</value>
        public string GUI
        { get; set; }

        public string Object
        {
            get;
            set;
        }
        public int GetValue
        {
            get;
            set;
        }
        public string GetSequenceName
        {
            get;
            set;
        } 
        #endregion
    }
}
