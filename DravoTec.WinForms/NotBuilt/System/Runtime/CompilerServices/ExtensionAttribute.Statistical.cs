/*
 * Supplies the attribute type that C# compilers use to mark extension methods.
 */
namespace System.Runtime.CompilerServices
{
    internal class ExtensionAttribute : Attribute
    {
        public ExtensionAttribute()
        {
        }
    }
}
