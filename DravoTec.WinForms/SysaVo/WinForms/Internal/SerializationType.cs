namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Which properties a writer serializes.
	/// </summary>
	public enum SerializationType
	{
		/// <summary>Only the properties that were set.</summary>
		SerializeSetProperties = 0,
		Optimized = SerializeSetProperties,
		/// <summary>Only the properties that changed.</summary>
		SerializeDirtyProperties = 1,
		/// <summary>Every property.</summary>
		Full = 2,
		Total = Full,
		/// <summary>Every property is loaded whatever flags the file holds.</summary>
		CompatibilityMode = 3,
	}
}
