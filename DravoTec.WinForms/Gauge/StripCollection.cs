/*
 * The common base for the typed strip collections. It adds strip-typed lookups over the element
 * list that ScaleElementCollection keeps for the owning scale.
 */
using System;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	[global::System.ComponentModel.Editor("DravoTec.Designer.Gauge.StripCollectionEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
	public abstract class StripCollection : ScaleElementCollection
	{
		internal StripCollection(Scale scale)
			: base(scale)
		{
		}

		internal Strip GetStripAt(int index)
		{
			// This is an unchecked cast that relies on every element being a Strip.
			return (Strip)base.List[index];
		}

		internal int IndexOfStrip(Strip strip)
		{
			return base.IndexOfElement(strip);
		}
	}
}
