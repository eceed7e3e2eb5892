// Stands in for Nancy.ModelBinding.ModelBindingException of the outside assembly Nancy 1.x: a request that could not
// be bound to the model type.
using System;

namespace Nancy.ModelBinding
{
    public class ModelBindingException : Exception
    {
        public ModelBindingException(Type boundType, Exception innerException)
            : base("Unable to bind to type: " + boundType, innerException)
        {
            BoundType = boundType;
        }

        public Type BoundType { get; }
    }
}
