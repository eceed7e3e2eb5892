/*
 * Abstract base for forward workers; it passes the translated worker type, two empty strings and
 * true to MekmWorker.
 */
using System;

namespace SolreVik {


    public abstract class MekmForwardWorker : MekmWorker {
        public MekmForwardWorker(Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, string Name) 
            : base(WorkerID, WorkerType, Name, 
                 MekmTranslator.MekmLanguages.TranslateEnum(WorkerType), "", "", true) {
        }
    }
}
