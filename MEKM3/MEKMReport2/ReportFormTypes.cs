namespace MEKMReport2
{
    /// <summary>
    /// The layout of a report, which decides the export formats it offers.
    /// </summary>
    public enum ReportFormTypes
    {
        /// <summary>A list of rows; exported to PDF, Word or Excel.</summary>
        Form_list_with_save = 0,
        /// <summary>Diagrams; exported to PDF only.</summary>
        Graph_list = 1,
        /// <summary>Sums per element; exported to PDF or Word.</summary>
        Aggregation_list = 2
    }
}
