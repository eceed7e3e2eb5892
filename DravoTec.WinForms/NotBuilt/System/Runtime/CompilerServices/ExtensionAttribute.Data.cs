/*
 * Empty internal attribute type named ExtensionAttribute in System.Runtime.CompilerServices.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    internal class ExtensionAttribute : Attribute
    {
    }
}
