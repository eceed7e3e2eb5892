/*
 * Options for ITemplateParser.Format, held in separate bits 1, 2 and 4.
 */
namespace DravoTec.WinForms.Adornments
{
    internal enum ParseOptions
    {
        TrimEntries = 1,
        IgnoreCase = 2,
        KeepEmpty = 4
    }
}
