namespace EvroLin.Common.Services
{
    /// <summary>
    /// Schnittstelle für Datenbankzugriffe.
    /// </summary>
    public interface IDatabaseService
    {
        string GetDatabaseConnectionString();
    }
}
