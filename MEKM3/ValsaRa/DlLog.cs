namespace ValsaRa
{
    /// <summary>
    /// Log-entry constants the log view reads from the stored DxLog rows.
    /// </summary>
    public static class DlLog
    {
        /// <summary>
        /// MemPos values that are no memory position of the module: D:n is a position in the
        /// module's memory (0 and up), negative values mark entries of other origin. Cs3 marks
        /// entries of a crash sensor (the log check moves their LogNr with MemPos -3); values
        /// below it are file positions, stored negated.
        /// </summary>
        public static class MemberPosTypes
        {
            /// <summary>Entry inserted by hand in the correction mode.</summary>
            public const int ManInserted = -2;
            /// <summary>Entry of a CS-III crash sensor.</summary>
            public const int Cs3 = -3;
        }
    }
}
