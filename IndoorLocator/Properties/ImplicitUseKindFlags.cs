using System;

// ReSharper disable once CheckNamespace
namespace IndoorLocator.Properties
{
    /// <summary>
    /// Describes in which way a symbol is used implicitly.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default combines Access, Assign and fixed-signature instantiation, 1 | 2 | 4 = 7; it is
        /// declared before those members, which C# allows.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>The member is read implicitly.</summary>
        Access = 1,
        /// <summary>The member is written implicitly.</summary>
        Assign = 2,
        /// <summary>The type is instantiated implicitly through a fixed constructor signature.</summary>
        InstantiatedWithFixedConstructorSignature = 4,
        /// <summary>The type is instantiated implicitly without a fixed constructor signature.</summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }
}
