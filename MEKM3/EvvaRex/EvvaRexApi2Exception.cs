/*
 * Exception types for the Api2 layer; Api2ParamException also carries the name and value of the
 * offending parameter.
 */
using System;

namespace EvvaRex
{
    public class Api2Exception : Exception
    {
        public Api2Exception() : base()
        {
        }
    }

    public class Api2ParamException : Api2Exception
    {
        public readonly string param;
        public readonly string value;

        public Api2ParamException(string Param, string Value) : base()
        {
            this.param = Param;
            this.value = Value;
        }
    }
}
