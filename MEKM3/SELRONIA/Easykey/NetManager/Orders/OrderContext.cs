namespace SELRONIA.Easykey.NetManager.Orders
{
    /// <summary>
    /// What the parts of one order share while it runs.
    /// </summary>
    internal class OrderContext
    {
        /// <summary>
        /// The update number the module holds (its master entry); parts with older updates are
        /// skipped.
        /// </summary>
        public int UpdateNrInModule { get; set; }

        /// <summary>
        /// An update part failed, so the update is not committed.
        /// </summary>
        public bool UpdateFailed { get; set; }
    }
}
