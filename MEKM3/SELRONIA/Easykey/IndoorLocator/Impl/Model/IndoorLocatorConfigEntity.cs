/*
 * Table row that holds the whole configuration text in one column of unbounded length.
 */
using ServiceStack.DataAnnotations;

namespace SELRONIA.Easykey.IndoorLocator.Impl.Model
{
    [Schema("dbo")]
    [Alias("IndoorLocatorConfig")]
    public class IndoorLocatorConfigEntity
    {
        [AutoIncrement]
        public int Id { get; set; }

        [StringLength(int.MaxValue)]
        public string Config { get; set; }
    }

}
