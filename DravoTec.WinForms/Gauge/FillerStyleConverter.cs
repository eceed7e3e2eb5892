/*
 * Type converter for FillerStyle; it adds nothing to the StaticPropertyConverter base except the
 * target type, so any conversion behaviour is inherited.
 */
using System.ComponentModel;
using System.Security.Permissions;
using SysaVo.WinForms.Internal;
using Attribute=System.Attribute;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	internal class FillerStyleConverter : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
	{
		public FillerStyleConverter() : base(typeof(FillerStyle))
		{
		}
	}
}
