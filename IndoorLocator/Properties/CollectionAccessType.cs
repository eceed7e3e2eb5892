using System;

// ReSharper disable once CheckNamespace
namespace IndoorLocator.Properties
{
    /// <summary>
    /// Indication how method uses collection or enumerable passed as parameter.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>Method does not use collection content.</summary>
        None = 0,
        /// <summary>Method only reads collection content.</summary>
        Read = 1,
        /// <summary>Method can change collection content.</summary>
        ModifyExistingContent = 2,
        /// <summary>Method can change collection content by adding, removing or replacing elements.</summary>
        UpdatedContent = ModifyExistingContent | 4,
    }
}
