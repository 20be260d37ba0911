/*
 * Outcomes of a record exchange: read outcomes use 0x10 to 0x12, write outcomes use 0x20 to 0x22,
 * and NoError is zero.
 */
using System;
using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    [Serializable]
    public enum RecordStateCode
    {
        NoError = 0,
        ReadResponseReceive = 0x10,	
        ReadRequestError = 0x11,		
        ReadDecodingError = 0x12,
        WriteResponseReceive = 0x20,
        WriteRequestError = 0x21,
        WriteDecodingError = 0x22
    }
}
