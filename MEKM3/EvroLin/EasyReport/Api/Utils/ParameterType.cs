/*
 * Lists parameter locations Query, Path and Header; Undefined is the zero default.
 */
namespace EvroLin.EasyReport.Api.Utils
{
    internal enum ParameterType
    {
        Undefined = 0,
        Query,
        Path,
        Header
    }
}
