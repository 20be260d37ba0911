namespace VT5Calcs
{
    /// <summary>
    /// Process variables of the gas calculation.
    /// </summary>
    public static class ProcessVariable
    {
        /// <summary>
        /// Gas reference conditions (gasRef): the standard temperature and pressure that standard volume refers to.
        /// </summary>
        public enum VT_80W_ReferenceType
        {
            /// <summary>
            /// 60 °F, 14.7 psia (288.7055555556 K, 101.352825 kPa).
            /// </summary>
            VT_80W_STANDARD_60F_SEVENTYTHREE = 0,
            /// <summary>
            /// 70 °F, 14.7 psia (294.2611111111 K, 101.352825 kPa).
            /// </summary>
            VT_80W_STANDARD_70F_SEVENTYTHREE = 1,
            /// <summary>
            /// 0 °C, 1013.25 mbar (273.15 K, 101.325 kPa).
            /// </summary>
            VT_80W_STANDARD_0C_1013 = 2,
            /// <summary>
            /// 20 °C, 1013.25 mbar (293.15 K, 101.325 kPa).
            /// </summary>
            VT_80W_STANDARD_20C_1013 = 3
        }
    }
}
