using System;

namespace LansaTra
{
    /// <summary>
    /// Wird beim Ereignis "ConnectionReady" verwendet. Enthält Informationen, die mit dem verbundenen Modul
    /// in Zusammenhang stehen
    /// </summary>
    public class MekmConnectionReadyEventArgs:EventArgs
    {
        /// <summary>
        /// Aufbereiteter, verschlüsselter, authentifizierter TCP-Stream.
        /// Steht erst zur Verfügung, wenn der Treiber das Modul erfolgreich kontaktiert hat.
        /// Kann mit dem Adapter verbunden werden.
        /// </summary>
        public ModulConnection Connection { get;  }


        /// <summary>
        /// Initialisiert neue Informationen mit den angegebenen Parametern
        /// </summary>
        /// <param name="connection">TCP-Stream des neuen Moduls</param>
        public MekmConnectionReadyEventArgs(ModulConnection connection) : base()
        {
            // The connection is handed over as is; the WLAN driver disposes the underlying socket
            // as soon as the ConnectionReady handlers return.
            Connection=connection;
        }
    }
}
