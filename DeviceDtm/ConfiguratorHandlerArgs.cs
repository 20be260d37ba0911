/*
 * Event argument types that each carry one value to event handlers: an affected object name, a
 * current sequence name, or a user level of type SV4USER.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace QUADAZO.Src
{
    public class UnitsChangeEventArgs : EventArgs
    {
        public UnitsChangeEventArgs(string affectedObjectName)
        {
            AffectedObjectName = affectedObjectName;
        }

        /// <summary>
        /// Leaves AffectedObjectName null until a caller sets it through the public setter.
        /// </summary>
        public UnitsChangeEventArgs()
        {
        }

        public string AffectedObjectName { get; set; }
    }

    public class UpdateAdjustSetValuesArgs : EventArgs
    {
        public UpdateAdjustSetValuesArgs(string sequenceName)
        {
            CurrSequenceName = sequenceName;
        }

        public string CurrSequenceName { get; set; }
    }

    public class UserLevelArgsEventArgs : EventArgs
    {
        public UserLevelArgsEventArgs(SV4USER userLevel)
        {
            UserLevel = userLevel;
        }

        public SV4USER UserLevel { get; set; }
    }
}
