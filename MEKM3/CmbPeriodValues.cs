namespace MEKM3
{
    /// <summary>
    /// The entries of the period combo of an invoice (frmModulFinance.cmbPeriod), by their index.
    /// The stored FiInvoice.Period of the first five is -3, -2, -1, 0 and 1; Amortization stands
    /// for a number of months (2 or more).
    /// </summary>
    public enum CmbPeriodValues
    {
        FullService = 0,
        MBV = 1,
        Leasing = 2,
        Rent = 3,
        Directly = 4,
        Amortization = 5,
    }
}
