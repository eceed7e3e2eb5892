/*
 * Raised by MekmCrypt when no key is set; the parameterless constructor also writes its name to
 * the console.
 */
using System;

namespace ElviLix
{
    class MekmCryptNoKeyException : Exception
    {
        public MekmCryptNoKeyException()
        {
            Console.WriteLine("MekmCryptNoKeyException");
        }
        public MekmCryptNoKeyException(string message) : base(message)
        { }
    }
}
