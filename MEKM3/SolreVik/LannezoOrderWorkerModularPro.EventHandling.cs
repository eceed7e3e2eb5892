/*
 * Event data that carries a single integer progress value for reporting file transfer progress.
 */
using System;
using System.Runtime.CompilerServices;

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
