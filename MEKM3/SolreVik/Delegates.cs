using System;


namespace SolreVik
{
    /// <summary>
    /// A parameterless notification with nothing more than the fact that the service changed.
    /// </summary>
    public delegate void ServiceChanged();

    /// <summary>
    /// Delegat zum starten eines einzelnen Workers
    /// </summary>
    /// <param name="WorkerID">Eindeutige ID des Worker-Ports</param>
    /// <returns>Queststring DB-Informationen der Umgebung</returns>
    public delegate string StartWorkerDelegate(Guid WorkerID, int index);

    /// <summary>
    /// Delegat zum Stoppen eines einzelnen Workers
    /// </summary>
    /// <param name="WorkerID">Eindeutige ID des Worker-Ports</param>
    /// <returns>wahr wenn erfolgreich, im Fehlerfall wird eine Exception geworfen</returns>
    public delegate bool StoppWorkerDelegate(Guid WorkerID);
}
