namespace ValsaRa
{
    /// <summary>The kind of a counter reading (DxBtr.Type).</summary>
    public enum DxBtrType : byte
    {
        /// <summary>A reading of the counters as the module or an import gives them.</summary>
        BTR_TYPE_DATA = 0x00,
    }
}
