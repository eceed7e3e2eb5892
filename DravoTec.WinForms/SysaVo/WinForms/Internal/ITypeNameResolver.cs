/*
 * Resolves a type to a name and may update the PersistFlags passed by reference; resettable.
 */
using System;

namespace SysaVo.WinForms.Internal {
	internal interface ITypeNameResolver {
		string ResolveName(Type type, ref PersistFlags flags);

		void Reset();
	}
}
