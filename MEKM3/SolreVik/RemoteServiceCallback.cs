using System;

namespace SolreVik
{
    /// <summary>
    /// Passed to the service so it can notify the control screen of changes; deriving from
    /// MarshalByRefObject keeps the object on the caller's side, so raising Changed runs the
    /// screen's handlers there.
    /// </summary>
    public class RemoteServiceCallback : MarshalByRefObject
    {
        /// <summary>
        /// Wird ausgelöst, wenn sich die Welt aus Sicht des Remoting-Partners geändert hat.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Auslösen des Events Changed von außerhalb des Objekts.
        /// </summary>
        public void OnChanged()
        {
            // Nachsehen, ob jemand zuhört
            if (Changed != null)
            {
                // Event auslösen
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Initialisiert die Lebensdauer-Steuerung für dieses Objekt.
        /// Ein Ablaufen der Lebensdauer wird damit verhindert.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // Mit null kommt diesem Objekt eine unbegrenzte Lebensdauer zu.
            return null;
        }
    }
}
