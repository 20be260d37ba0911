using System;

namespace DALTADEX.Src
{

    /// <summary>
    /// Implements the CustomEventArgs class with the arguments to GUI and Value properties
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        /// <summary>
        /// Each constructor fills only some fields; the rest keep their defaults, null for strings
        /// and 0 for the value.
        /// </summary>
        private string _gui;
        private string _object;
        private int _value;
        private string _getSequenceName;
         
        /// <summary>
        /// Hold a given value
        /// </summary>
        public CustomEventArgs(int value)
        {
            GetValue = value;
        }

        /// <summary>
        /// Hold a given string
        /// </summary>
        public CustomEventArgs(string value)
        {
            // Leaves GUI null, so handlers reading GUI must allow for null.
            Object = value;
        }

        /// <summary>
        /// Hold a given string value
        /// </summary>        
        public CustomEventArgs(string value, string strGUI)
        {
            // The object name and the GUI state travel together in a single event.
            Object = value;
            GUI = strGUI;
        }

        /// <summary>
        /// Holds a DP Value
        /// </summary>        
        public CustomEventArgs()
        {
        }

        /// <summary>
        /// Get/Set a GUI state
        /// </summary>
        public string GUI
        {
            get { return _gui; }
            set { _gui = value; }
        }

        /// <summary>
        /// Get/Set a Object
        /// </summary>
        public string Object
        {
            get { return _object; }
            set { _object = value; }
        }

        /// <summary>
        /// Get/Set a new value
        /// </summary>
        public int GetValue
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Get SequenceName
        /// </summary>
        public string GetSequenceName
        {
            // No constructor sets this, so it stays null unless assigned after construction.
            get { return _getSequenceName; }
            set { _getSequenceName = value; }
        }
    }
}
