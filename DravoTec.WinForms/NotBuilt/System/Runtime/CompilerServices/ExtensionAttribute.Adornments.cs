/*
 * Declares the attribute type that C# uses to mark extension methods.
 */
using System;

namespace System.Runtime.CompilerServices
{
	internal class ExtensionAttribute : Attribute
	{
	}
}
