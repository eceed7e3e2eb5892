/*
 * Defines a class-level attribute whose GetLabel never returns null, plus product information and
 * version constants.
 */
using System;

namespace SysaVo.WinForms.Internal
{
	[AttributeUsage(AttributeTargets.Class)]
	internal sealed class LabelAttribute: Attribute
	{
		private readonly string m_value;

		public LabelAttribute(string value)
		{
			m_value = value;
		}

		public string GetLabel()
		{
			if (m_value != null)
			{
				return m_value;
			}                
			
			return string.Empty;
		}
	}
}
namespace SysaVo.WinForms.Internal
{
	// an internal class which holds the version number and name of the product
	internal class DravoTecProductInfo: ProductInfoBase<DravoTecProductInfo>
	{
		/// <summary>
		/// The constructor assigns the version and name, so every instance carries the same values.
		/// </summary>
		public DravoTecProductInfo()
		{
			Version = "8.0";
			Name = "DravoTec for .NET";
		}
	}

	internal class ProductVersionConstants
	{
		public const string VersionSuffix = ".8";
	}
}
