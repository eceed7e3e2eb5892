/*
 * Declares one member that yields the database connection string as text.
 */
namespace EvroLin.Common.Services
{
    public interface IDatabaseService
    {
        string GetDatabaseConnectionString();
    }
}
