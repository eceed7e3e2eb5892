using System;

namespace LansaTra
{

    /// <summary>
    /// StepsCompleted and StepsTotal count packets; StepsResumed counts packets skipped at connect
    /// time.
    /// </summary>
    [Serializable]
    public class OrderProgressEventArgs : EventArgs
    {

        /// <summary>
        /// Eindeutige Auftrags-ID
        /// </summary>
        public int OrderId { get; private set; }

        /// <summary>
        /// Gesamtanzahl der bisher abgearbeiteten Pakete
        /// </summary>
        public int StepsCompleted { get; }

        /// <summary>
        /// Gesamtanzahl der Pakete, die der Auftrag beim Verbindungsaufbau übersprungen hat (zum Beispiel wegen CutOn-Cells)
        /// </summary>
        public int StepsResumed { get; private set; }
                    
        /// <summary>
        /// Gesamtanzahl der Pakete im Auftrag
        /// </summary>
        public int StepsTotal { get; }

        /// <summary>
        /// Fortschritt im angegebenen Auftrag in Prozent, zwischen 0 und 100.
        /// </summary>
        public int PercentDone => StepsCompleted * 100 / StepsTotal;




        /// <summary>
        /// StepsTotal must be greater than zero, because PercentDone divides by it and throws
        /// DivideByZeroException at 0. Example: 37 of 120 gives 37*100/120 = 30, with integer
        /// division rounding down.
        /// </summary>
        internal OrderProgressEventArgs(int orderId, int stepsCompleted, int stepsTotal, int stepsResumed)
        {
            OrderId = orderId;
            StepsCompleted = stepsCompleted;
            StepsTotal = stepsTotal;
            StepsResumed = stepsResumed;
        }
    }
}
