/*
 * Protocol-layer exception deriving from MekmConnectionException, so any catch for
 * MekmConnectionException also catches protocol failures.
 */
using System;

namespace MEKM3.Connect
{
    /// <summary>MEKM3 プロトコル層の例外。</summary>
    public class MekmProtocolException : MekmConnectionException
    {
        public MekmProtocolException() { }
        public MekmProtocolException(string message) : base(message) { }
        public MekmProtocolException(string message, Exception inner) : base(message, inner) { }
    }
}
