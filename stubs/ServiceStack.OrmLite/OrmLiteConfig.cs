// Stand-in for ServiceStack.OrmLite: OrmLiteConfig, the global switches of OrmLite.
namespace ServiceStack.OrmLite
{
    public static class OrmLiteConfig
    {
        /// <summary>True: a column value that cannot be put into its property raises an error instead of being skipped.</summary>
        public static bool ThrowOnError { get; set; }

        /// <summary>The dialect of the last connection factory made; used for connections not opened through a factory.</summary>
        public static IOrmLiteDialectProvider DialectProvider { get; set; }
    }
}
