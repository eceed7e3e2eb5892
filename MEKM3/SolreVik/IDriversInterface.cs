using System;
using NorlaRix;

namespace SolreVik
{
    /// <summary>
    /// Schnittstelle, über die Informationen an die GUI übergeben werden. 
    /// </summary>
    public interface IDriversInterface
    {
        /// <summary>
        /// Raised by the service so the screen can refresh worker lists and details.
        /// </summary>
        event EventHandler WorkerStateChanged;

        event EventHandler WorkerInfoChanged;

        /// <summary>
        /// Carries service errors to the screen as events rather than as return values.
        /// </summary>
        event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        /// <returns>Dienstversion</returns>
        string GetVersion();

        /// <returns>Lesender Zugriff auf Konfiguration</returns>
        string GetConfigReadAccess();

        /// <returns>Schreibender Zugriff auf Konfiguration</returns>
        string GetConfigWriteAccess();

        /// <returns>VorgangsNrn der laufenden Automatischen Summencodeerstellung</returns>
        string GetRunningAutoSumCodes();

        /// <returns>RandomNumber für GUI-Test</returns>
        int GetDummy();

        /// <returns>Worker mit gegebener ID</returns>
        IWorkersInterface GetWorker(Guid WorkerID);

        /// <returns>Worker mit gleicher ID</returns>
        IWorkersInterface[] GetWorkers(Guid WorkerID);

        /// <summary>
        /// Startet einen Worker
        /// </summary>
        /// <returns>Leerstring im Erfolgsfall oder Grund im Fehlerfall</returns>
        string StartWorker(Guid WorkerID, int index);

        /// <summary>
        /// Same as the two-argument overload, with a flag telling the service the start is part of
        /// a restart.
        /// </summary>
        string StartWorker(Guid WorkerID, int index, bool Restarting);

        /// <summary>
        /// Stoppt einen Worker
        /// </summary>
        /// <returns>wahr, wenn ein Worker mit der gegebenen ID gestoppt wurde. Im Fehlerfall wird eine Exception geworfen</returns>
        bool StoppWorker(Guid WorkerID);

        /// <returns>null, Exception Details im Fehlerfall</returns>
        Exception StartServiceChangedCallback(string portName);

        /// <returns>Querystring DB-Spezifikationen für Produktionstabelle</returns>
        string FullDatabaseName { get; }

        /// <returns>Leerstring im Erfolgsfall, Grund im Fehlerfall</returns>
        string RestartService(bool forceStop);
    }
}
