namespace SolreVik
{
    /// <summary>
    /// Why an order worker lets a module go (ModulDisconnect).
    /// </summary>
    public enum DisconnectReasons
    {
        /// <summary>Everything for the module is done.</summary>
        Ready,
        /// <summary>The module went offline.</summary>
        ModulDisconnectedOffline,
        /// <summary>The module is locked.</summary>
        ModulLocked,
        /// <summary>The module is not in the database.</summary>
        ModulUnknown,
        /// <summary>The connection is dropped to be made again.</summary>
        Reconnect,
        Error
    }
}
