namespace CALREREL.Src.Parameterize
{
    /// <summary>
    /// The display modes of the local display's pages (items displayMode_1 ... displayMode_4), as
    /// the Display page compares them with the values it reads. Pages 2 to 4 may also be off.
    /// </summary>
    internal static class eDisplayMode
    {
        internal const int SAMPLE_CYCLE_TIME_1_LINE = 0;
        internal const int SAMPLE_CYCLE_TIME_2_LINES = 1;
        internal const int SAMPLE_CYCLE_TIME_3_LINES = 2;
        internal const int BARGRAPH = 3;
        internal const int TAG_ONLY = 4;
        internal const int TAG_2_LINES = 5;
        internal const int BLANK = 6;
        internal const int NOT_ENABLED = 7;
    }
}
