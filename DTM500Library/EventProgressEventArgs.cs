/*
 * Carries one progress report for an event: an AppletProgress kind and an integer value, both set
 * by the constructor and still writable through the properties afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Hides this type from COM clients, even if the assembly is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class EventProgressEventArgs : EventArgs
    {
        AppletProgress enmAppletProgress;
        int intValue;

        public AppletProgress AppletType
        {
            get { return enmAppletProgress; } 
            set {enmAppletProgress = value; }
        }

        public int Value
        {
            get { return intValue; } 
            set { intValue = value; }
        }


        public EventProgressEventArgs(AppletProgress enmValue, int iValue)
        {
            enmAppletProgress = enmValue;
            intValue = iValue;
        }

    }
}
