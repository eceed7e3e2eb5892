using System;

namespace SolreVik
{
    /// <summary>
    /// A transponder read by a table reader or cable: its number and type. A handler that takes the
    /// transponder (e.g. for the record being edited) sets Used.
    /// </summary>
    [Serializable]
    public class MekmTransponderEventArgs : EventArgs
    {
        public readonly long Transponder;
        public readonly int TransponderType;
        public bool Used;

        public MekmTransponderEventArgs(long Transponder, int TransponderType)
        {
            this.Transponder = Transponder;
            this.TransponderType = TransponderType;
        }
    }
}
