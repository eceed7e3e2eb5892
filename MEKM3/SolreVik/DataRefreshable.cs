namespace SolreVik
{
    /// <summary>
    /// A page of the driver settings that shows the data of its configuration row: refreshed with
    /// the user's rights when it is shown; read-only while another computer's drivers are shown.
    /// </summary>
    public interface DataRefreshable
    {
        bool ReadonlyMode { get; set; }

        void RefreshData(bool mayEdit, bool mayStart, bool mayStop);
    }
}
