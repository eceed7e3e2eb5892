namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The baud rates a hybrid can be switched to.
    /// </summary>
    public enum HybridBaudrate
    {
        BR9600,
        BR115200
    }
}
