/*
 * Fades the colors of an attribute set, either by giving them a fixed alpha or, when translucency
 * is off, by blending them toward opaque white. The two settings, Alpha and UseTranslucency, live
 * in fields whose set and dirty state is tracked by a PropertyManager. Save, Load and the
 * nested-state methods call the base class first and then the manager. Apply hands the current
 * values to ApplyDimColor, which passes each color through BlendColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using System.IO;

namespace DravoTec.WinForms
{
	/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect"]/*' />
	public class DimColorEffect : AttributeEffect, IPropertyManagerContainer
	{
		/// <summary>
		/// The order of these names matches PropertyIndex: Alpha is index 0 and UseTranslucency is
		/// index 1.
		/// </summary>
		static readonly string[] plist = new string[] { "Alpha", "UseTranslucency" };
		int alpha;
		bool useTranslucency;

		private PropertyManager.ContainerCollection PropertyManagers { get { return null; } }
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This level's manager state is written before the base class writes at level + 1,
			// index 0, and RestorePropertyManagers must read it back in the same order.
			pm.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= pm.IsAnySet;
			isAnyPropertyDirty |= pm.IsAnyDirty;
		}
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads in the same order that ResolveNestedProperties wrote: this manager first, then
			// the base class one level deeper.
			pm.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		protected override void ResetDirty()
		{
			base.ResetDirty();
			pm.ResetDirty();
		}
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			pm.MakeSetDirty();
		}
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			pm.Save(writer);
			// Each property is written only when the manager says its index should be serialized
			// for this writer.
			if (pm.ShouldSerialize(writer, PropertyIndex.AlphaIndex))
				writer.Write("Alpha", alpha);
			if (pm.ShouldSerialize(writer, PropertyIndex.UseTranslucencyIndex))
				writer.Write("UseTranslucency", useTranslucency);
		}
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			pm.Load(reader);
			// Without KeepOldValues, a property missing from the stream is reset to its default.
			// With it, the current value is kept.
			var isAttributeLoaded = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			var isAlphaLoaded = false;
			if (pm.ShouldSerialize(reader, PropertyIndex.AlphaIndex))
			{
				int tempAlpha = 0;
				// The value is read into a temporary, so a failed read leaves alpha untouched. A
				// successful one goes through pm.Set like the public setter does.
				isAlphaLoaded = reader.Read("Alpha", ref tempAlpha);
				if (isAlphaLoaded)
					alpha = pm.Set(tempAlpha, PropertyIndex.AlphaIndex);
			}
			if (isAttributeLoaded && !isAlphaLoaded)
				ResetAlpha();
			var isUseTranslucencyLoaded = false;
			if (pm.ShouldSerialize(reader, PropertyIndex.UseTranslucencyIndex))
			{
				var tempUseTranslucency = false;
				isUseTranslucencyLoaded = reader.Read("UseTranslucency", ref tempUseTranslucency);
				if (isUseTranslucencyLoaded)
					useTranslucency = pm.Set(tempUseTranslucency, PropertyIndex.UseTranslucencyIndex);
			}
			if (isAttributeLoaded && !isUseTranslucencyLoaded)
				ResetUseTranslucency();
		}
		/// <undocaucsmeta>
		/// <aucs type="parameterless" ret="bool" dir="r" xdoc='DimColorEffect.xdoc#ShouldSerializeAlpha'/>
		/// </undocaucsmeta>
		/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect.Alpha"]/*' />
		[DefaultValue(32)]
		public int Alpha { get { return alpha; } set { alpha = pm.Set(value, PropertyIndex.AlphaIndex); } }
		/// <summary>
		/// Same value as the DefaultValue attribute; the constructor and ResetAlpha use it.
		/// </summary>
		const int alphaDefault = 32;

		private bool ShouldSerializeAlpha()
		{
			return pm.IsSet(PropertyIndex.AlphaIndex);
		}
		/// <undocaucsmeta>
		/// <aucs type="parameterless" ret="void" dir="n" xdoc='DimColorEffect.xdoc#ResetAlpha'/>
		/// </undocaucsmeta>
		/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect.ResetAlpha"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAlpha()
		{
			alpha = pm.Reset(PropertyIndex.AlphaIndex, alphaDefault);
		}

		/// <undocaucsmeta>
		/// <aucs type="parameterless" ret="bool" dir="r" xdoc='DimColorEffect.xdoc#ShouldSerializeUseTranslucency'/>
		/// </undocaucsmeta>
		/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect.UseTranslucency"]/*' />
		[DefaultValue(true)]
		public bool UseTranslucency { get { return useTranslucency; } set { useTranslucency = pm.Set(value, PropertyIndex.UseTranslucencyIndex); } }
		const bool useTranslucencyDefault = true;

		private bool ShouldSerializeUseTranslucency()
		{
			return pm.IsSet(PropertyIndex.UseTranslucencyIndex);
		}
		/// <undocaucsmeta>
		/// <aucs type="parameterless" ret="void" dir="n" xdoc='DimColorEffect.xdoc#ResetUseTranslucency'/>
		/// </undocaucsmeta>
		/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect.ResetUseTranslucency"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseTranslucency()
		{
			useTranslucency = pm.Reset(PropertyIndex.UseTranslucencyIndex, useTranslucencyDefault);
		}

		/// <summary>
		/// The field initializer runs before the constructor body, so pm exists before any Set or
		/// Reset call.
		/// </summary>
		PropertyManager pm = new PropertyManager(plist, new int[0]);
		/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect.DimColorEffect"]/*' />
		public DimColorEffect()
		{
			// The fields are assigned directly rather than through pm.Set, so a new effect starts
			// with neither property marked as set.
			alpha = alphaDefault;
			useTranslucency = useTranslucencyDefault;
		}
		internal static Color GetDimmedColor(Color value)
		{
			// Uses the default strength of 32 with translucency on.
			return BlendColor(value, alphaDefault, true);
		}
		internal static Color BlendColor(Color value, int alpha, bool useTranslucency)
		{
			// Empty and fully transparent colors come back unchanged, so invisible parts stay
			// invisible.
			if (value.IsEmpty || value.A == 0)
				return value;
			if (useTranslucency)
				return Color.FromArgb(alpha, value);
			else
				return Dim(value, alpha);
		}
		static Color Dim(Color value, int alpha)
		{
			// Each channel becomes c*alpha/255 + 255 - alpha, with truncating division, and the
			// result is opaque. With alpha 32, a channel of 0 gives 223 and 255 stays 255. Alpha
			// 255 leaves the color as it is, and alpha 0 gives white.
			return Color.FromArgb(value.R * alpha / 255 + 255 - alpha, value.G * alpha / 255 + 255 - alpha, value.B * alpha / 255 + 255 - alpha);
		}
		internal static void ApplyDimColor(AttributesBase attributes, int alpha, bool useTranslucency)
		{
			attributes.color = BlendColor(attributes.color, alpha, useTranslucency);
			// The border color is blended only when no border effect is set.
			if (attributes.borderEffect == BorderEffect.None)
				attributes.border.color = BlendColor(attributes.border.color, alpha, useTranslucency);
			attributes.alternateColor = BlendColor(attributes.alternateColor, alpha, useTranslucency);
			attributes.pointLabels.textColor = BlendColor(attributes.pointLabels.textColor, alpha, useTranslucency);
			attributes.pointLabels.backColor = BlendColor(attributes.pointLabels.backColor, alpha, useTranslucency);
			attributes.pointLabels.borderColor = BlendColor(attributes.pointLabels.borderColor, alpha, useTranslucency);
			// These flags are ORed in whether or not the border color was blended above.
			attributes.multiMask |= MultiFlag.Color | MultiFlag.BorderColor | MultiFlag.PointLabelTextColor | MultiFlag.PointLabelBackColor | MultiFlag.PointLabelBorderColor;
		}
		/// <include file='DimColorEffect.xdoc' path='docs/doc[@for="DimColorEffect.Apply"]/*' />
		protected internal override void Apply(AttributesBase attributes)
		{
			// Reads through the public properties, so the values are the ones the manager holds
			// now.
			ApplyDimColor(attributes, Alpha, UseTranslucency);
		}

		/// <summary>
		/// Indices into pm that must stay in step with the order of plist.
		/// </summary>
		private static class PropertyIndex
		{
			public const int AlphaIndex = 0;
			public const int UseTranslucencyIndex = 1;
		}
	}
}
