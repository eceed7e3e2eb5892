/*
 * Models the cap drawn at the centre of a radial gauge scale, holding a style and a size ratio and
 * asking the gauge to redraw after either changes. A PropertyManager tracks both values by slot, 0
 * for the style and 1 for the size, and records which were explicitly set and which are dirty. The
 * owning scale supplies the gauge and the default visibility, and GetNeedle links the cap to a
 * needle only when the style's metadata says it rotates with one. Save writes only the slots the
 * manager marks for serialization, and Load reads them back, resetting unread values unless the
 * reader asks to keep them.
 */
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
namespace DravoTec.WinForms.Gauge
{
	public sealed class RadialCap : BaseElement, Primitives.ISizeable
	{
		/// <summary>
		/// Bit tested against the reader's Style in Load: when set, properties missing from the
		/// input keep their current values instead of being reset.
		/// </summary>
		private const int KeepUnsetPropertiesFlag = 1;
		private static readonly RadialCapStyle defaultStyle;
		/// <summary>
		/// Array order fixes the slot indices used throughout: 0 is RadialCapStyle, 1 is Size.
		/// </summary>
		private static readonly string[] propertyNames;
		/// <summary>
		/// Each cap keeps its own stored look.
		/// </summary>
		private RadialCapStyle radialCapStyle;
		private PropertyManager propertyManager;
		private float sizeRatio;
		private RadialScale owner;
		internal RadialCap(RadialScale scale)
		{
			propertyManager = new PropertyManager(propertyNames, new int[0]);
			radialCapStyle = defaultStyle;
			sizeRatio = 0.1f;
			owner = scale;
		}
		internal override BaseGauge GetGauge()
		{
			return owner.RelatedGauge;
		}
		protected internal override bool DefaultVisible
		{
			get
			{
				// Only the cap on the main scale is visible by default.
				if (owner.Main)
				{
					return true;
				}
				return false;
			}
		}
		internal Needle GetNeedle()
		{
			Needle needle = null;
			MetaDataRadialCap metaDataRadialCap = ResourceLibrary.Current.GetMetaData(RadialCapStyle);
			// Styles that do not rotate with a needle return null without scanning the indicators.
			if (!metaDataRadialCap.RotateWithNeedle)
			{
				return needle;
			}
			foreach (Indicator indicator in owner.Indicators)
			{
				// Exact type match, so subclasses of Needle are skipped; the first match wins and
				// null is returned when none exists.
				if (indicator.GetType() == typeof(Needle))
				{
					needle = (Needle)indicator;
					break;
				}
			}
			return needle;
		}
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[EldevexDescription("RadialCap.Style"), Editor("DravoTec.Designer.Gauge.StyleEditor,DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		public RadialCapStyle RadialCapStyle
		{
			get
			{
				return propertyManager.Get<RadialCapStyle>(radialCapStyle, 0, defaultStyle);
			}
			set
			{
				radialCapStyle = propertyManager.Set(value, 0);
				UpdateGauge();
			}
		}
		[Obsolete("Property Style is obsolete. Use RadialCapStyle instead."), Browsable(false)]
		public RadialCapStyle Style
		{
			get
			{
				return RadialCapStyle;
			}
			set
			{
				RadialCapStyle = value;
			}
		}
		/// <summary>
		/// Keeps the obsolete Style property out of designer serialization, since RadialCapStyle
		/// already carries the value.
		/// </summary>
		private bool ShouldSerializeStyle()
		{
			return false;
		}
		[NotifyParentProperty(true)]
		[CategoryType(EldevexCategoryType.Layout)]
		[EldevexDescription("RadialCap.Size"), Percentage(0.02f, 0.3f), Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), DefaultValue(0.1f)]
		public float Size
		{
			get
			{
				return sizeRatio;
			}
			set
			{
				// Zero and negatives throw; the 0.02 to 0.3 Percentage range is not enforced here.
				if (!(value <= 0f))
				{
					sizeRatio = propertyManager.Set(value, 1);
					UpdateGauge();
					return;
				}
				throw new ArgumentException("The size ratio should be greater than zero.");
			}
		}
		private void OnChanged()
		{
			UpdateGauge();
		}
		private PropertyManager.ContainerCollection GetPropertyManagers()
		{
			return null;
		}
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This cap's state is written at the given level and index before the base writes at
			// level + 1, index 0; RestorePropertyManagers must read in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// OR-ing merges the base result with this cap's own flags.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		protected override void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);
			// Slot 0 is the style, slot 1 the size.
			if (propertyManager.ShouldSerialize(writer, 0))
			{
				writer.WriteObject("RadialCapStyle", radialCapStyle, typeof(RadialCapStyle));
			}
			if (propertyManager.ShouldSerialize(writer, 1))
			{
				writer.Write("Size", sizeRatio);
			}
		}
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			propertyManager.Load(reader);
			// True when the flag bit is clear, for example Style 0 gives true (missing values
			// reset) and Style 1 gives false (kept).
			bool level = ((int)((IPersistBase)reader).Style & KeepUnsetPropertiesFlag) == 0;
			bool flag = false;
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				RadialCapStyle style = (RadialCapStyle)reader.ReadObject("RadialCapStyle", radialCapStyle, typeof(RadialCapStyle), out flag);
				if (flag)
				{
					radialCapStyle = propertyManager.Set(style, 0);
				}
			}
			if (level && !flag)
			{
				ResetRadialCapStyle();
			}
			// Cleared so the style's read result does not decide whether Size is reset.
			flag = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				float size = 0f;
				flag = reader.Read("Size", ref size);
				if (flag)
				{
					sizeRatio = propertyManager.Set(size, 1);
				}
			}
			if (level && !flag)
			{
				ResetSize();
			}
		}
		private bool ShouldSerializeRadialCapStyle()
		{
			return propertyManager.IsSet(0);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRadialCapStyle()
		{
			radialCapStyle = propertyManager.Reset<RadialCapStyle>(0, default(RadialCapStyle));
			OnChanged();
		}
		private bool ShouldSerializeSize()
		{
			return propertyManager.IsSet(1);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSize()
		{
			// Matches the constructor's 0.1 and the DefaultValue attribute.
			sizeRatio = propertyManager.Reset<float>(1, 0.100000001f);
			OnChanged();
		}
		static RadialCap()
		{
			defaultStyle = RadialCapStyle.Cap01;
			propertyNames = new string[]
			{
				"RadialCapStyle",
				"Size"
			};
		}
	}
}
