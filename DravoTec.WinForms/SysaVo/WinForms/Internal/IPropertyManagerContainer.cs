using System;
using System.IO;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// An object that holds one or more <see cref="PropertyManager"/>s, directly or in nested objects, so their set and
	/// dirty flags can be saved, restored and reset as one tree.
	/// </summary>
	public interface IPropertyManagerContainer
	{
		/// <summary>
		/// Saves the state of the property managers of this container and its children to <paramref name="savedPropertyManagers"/>
		/// and returns whether any property is set or dirty.
		/// </summary>
		void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty);

		/// <summary>
		/// Restores the state saved by <see cref="ResolveNestedProperties"/>.
		/// </summary>
		void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations);

		/// <summary>
		/// Marks every property of this container and its children clean.
		/// </summary>
		void ResetDirty();

		/// <summary>
		/// Marks every set property of this container and its children dirty.
		/// </summary>
		void MakeSetDirty();
	}
}
