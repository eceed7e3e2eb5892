namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The format a module sends its status in after SetStatusAddress; passed on as one byte.
    /// </summary>
    public enum DataOutputFormat : byte
    {
    }
}
