namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The answer byte of an ACC command (second to last byte of the reply).
    /// </summary>
    public enum AccResponse : byte
    {
        Good = 0x00
    }
}
