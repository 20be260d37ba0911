using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One entry of an enumeration: its value and its text.
    /// </summary>
    public struct Enum_struct
    {
        public int Value;
        public string sString;
    }

    /// <summary>
    /// The object names of one observed value (Diagnostics page).
    /// </summary>
    public struct ObserveObject_struct
    {
        public string DisplaySVDObject;
        public string DisplaySVDObjectValue;
        public string EnableObject;
        public string EnableSVDObject;
        public string GraphTypeSVDObject;
        public string HiHiLimitSVDObject;
        public string HiLimitSVDObject;
        public string LoLimitSVDObject;
        public string LoLoLimitSVDObject;
        public string MaxSVDObject;
        public string MinSVDObject;
        public string StatusSVDObject;
        public string UnitSVDObject;
        public string ValueSVDObject;
        public short Order;
        public int Precision;
        public bool IsOutputCurrent;
    }

    /// <summary>
    /// An observed value as the device description lists it: its keys and object names.
    /// </summary>
    public class ObserveObjects
    {
        public Dictionary<string, string> objDictObserveObjects = new Dictionary<string, string>();
        public short shOrder;
    }

    /// <summary>
    /// One field of a record's data layout.
    /// </summary>
    public class RecordStructureField
    {
        public string ObjectName { get; set; }
        public int Offset { get; set; }
        public int Length { get; set; }
    }
}
