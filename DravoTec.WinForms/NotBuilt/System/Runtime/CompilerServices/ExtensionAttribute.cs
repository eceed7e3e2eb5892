/*
 * Supplies the attribute that C# compilers apply to mark extension methods.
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
