/*
 * Declares two flag enums whose combined members OR the single bits together, for example
 * WithMembers = Itself 1 | Members 2 = 3.
 */
using System;

namespace JetBrains.Annotations {
	[Flags]
	internal enum ImplicitUseKindFlags {
		Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
		Access = 1,
		Assign = 2,
		InstantiatedWithFixedConstructorSignature = 4,
		InstantiatedNoFixedConstructorSignature = 8,
	}

	[Flags]
	internal enum ImplicitUseTargetFlags {
		Default = Itself,
		Itself = 1,
		Members = 2,
		WithMembers = Itself | Members,
	}
}
