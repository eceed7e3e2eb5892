using System;
using System.Runtime.CompilerServices;
using static NorlaRix.NorlaRixLocal;

namespace SolreVik
{
    public class FileProgressEventArgs : EventArgs
    {
        public int Progress { get; }

        public FileProgressEventArgs(int progress)
        {
            Progress = progress;
        }
    }
}
