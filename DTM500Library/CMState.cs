using System.Xml.Serialization;

namespace DRAVEVIO.DTM500.Library
{
    ///<summary>
    ///This enum represents the various states of Communication Module i.e. CM
    ///</summary>
    public enum CMState
    {
        /// <summary>
        /// Null (-1) marks that no state is set. The other values follow the module from
        /// initialisation through to cyclic communication.
        /// </summary>
        Null = -1,
        InitializeCM = 0,
        WaitForStartSequence = 1,
        PreStartSequence = 2,
        StartSequence = 3,
        ReadActive = 4,
        WriteActive = 5,
        DynamicActive = 6,
        AdjustActive = 7,
        WaitForCyclicCom = 8,
        CyclicCom = 9

    }
}
