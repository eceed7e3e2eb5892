// Stands in for Nancy.Bootstrapper.ModuleRegistration of the outside assembly Nancy 1.x: one module type the
// application serves.
using System;

namespace Nancy.Bootstrapper
{
    public sealed class ModuleRegistration
    {
        public ModuleRegistration(Type moduleType)
        {
            ModuleType = moduleType;
        }

        public Type ModuleType { get; }
    }
}
