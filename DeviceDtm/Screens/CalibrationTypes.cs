namespace CALREREL.Src
{
    /// <summary>
    /// The K-factor set the device calibrates with (item KSET): the gas/steam table or the liquid
    /// table.
    /// </summary>
    public enum KFactorType
    {
        GAS = DTMConstants.GASSTEAM,
        LIQUID = DTMConstants.LIQUID
    }

    /// <summary>
    /// The K-factor linearization (item KLinearisation_New): the average K-factor, or a table of
    /// one to eight frequency/K-factor points.
    /// </summary>
    public enum NPlinearizationType
    {
        AvgK = DTMConstants.AVGK,
        OnePt = DTMConstants.ONEPT_K,
        TwoPt = DTMConstants.TWOPT_K,
        ThreePt = DTMConstants.THREEPT_K,
        FourPt = DTMConstants.FOURPT_K,
        FivePt = DTMConstants.FIVEPT_K,
        SixPt = DTMConstants.SIXPT_K,
        SevenPt = DTMConstants.SEVENPT_K,
        EightPt = DTMConstants.EIGHTPT_K
    }
}
