namespace IndoorLocator.Util
{
    /// <summary>
    /// Defines whether periodic updates should update the target or the source element.
    /// </summary>
    public enum PeriodicBindingUpdateMode
    {
        /// <summary>Update the target element.</summary> 
        UpdateTarget = 0,

        /// <summary>Update the source element.</summary>
        UpdateSource
    }
}
