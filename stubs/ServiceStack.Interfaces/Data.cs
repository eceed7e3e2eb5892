// Stand-in for ServiceStack.Interfaces: ServiceStack.Data.IDbConnectionFactory, the source of
// ADO.NET connections that the program's repositories are given.
using System.Data;

namespace ServiceStack.Data
{
    public interface IDbConnectionFactory
    {
        /// <summary>A new connection, already open.</summary>
        IDbConnection OpenDbConnection();

        /// <summary>A new connection, not yet open.</summary>
        IDbConnection CreateDbConnection();
    }
}
