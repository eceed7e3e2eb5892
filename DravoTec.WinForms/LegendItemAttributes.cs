/*
 * Holds the attributes that control how one legend entry's text is shown: visibility, inversion,
 * order index, text color, font style, expansion and a child flag. Each value lives in a backing
 * field and is also passed through a PropertyManager, which tracks by index whether it was set or
 * dirty. Setters and Reset methods update the field from the manager's return value and then ask
 * the ambient, once SetAmbient has supplied one, to repaint the legend box. Save and Load persist
 * only the values the manager selects, and the explicit interface members forward to protected
 * virtuals that a subclass can override.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Defines the look of the legend text.
	/// </summary>
	public class LegendItemAttributes : IPropertyManagerContainer, IRequiresAmbient, IPersistable
	{
		/// <summary>
		/// Each index matches the name at the same position in PropertyNames, which the manager is
		/// built from, so reordering either one alone would mismatch names and slots.
		/// </summary>
		private static class PropertyIndex { // Indices for subitems and values
			public const int Visible2 = 0;
			public const int Inverted2 = 1;
			public const int OrderIndex2 = 2;
			public const int TextColor3 = 3;
			public const int FontStyle3 = 4;
			public const int Expanded2 = 5;
			public const int HasChildren2 = 6;
		}
		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection NestedPropertyManagers {
			get { return null; }
		}
		
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = propertyManager.IsAnySet;
			isAnyPropertyDirty = propertyManager.IsAnyDirty;
		}
		/// <summary>
		/// The interface members only forward, so an override of the protected virtual is what runs
		/// when a caller goes through the interface.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter _0, int _1, int _2, bool _3, out bool _4, out bool _5) {
			ResolveNestedProperties(_0, _1, _2, _3, out _4, out _5);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Reads state back at the same level and index that ResolveNestedProperties used when
			// writing it.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader _0, int _1, int _2, bool _3) {
			RestorePropertyManagers(_0, _1, _2, _3);
		}
		
		protected virtual void ResetDirty() {
			propertyManager.ResetDirty();
		}
		void IPropertyManagerContainer.ResetDirty() {
			ResetDirty();
		}
		
		protected virtual void MakeSetDirty() {
			propertyManager.MakeSetDirty();
		}
		void IPropertyManagerContainer.MakeSetDirty() {
			MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter _0) {
			Save(_0);
		}
	
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer) {
			propertyManager.Save(writer);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.Visible2))
				writer.Write("Visible", Visible);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.Inverted2))
				writer.Write("Inverted", Inverted);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.OrderIndex2))
				writer.Write("OrderIndex", OrderIndex);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.TextColor3))
				writer.Write("TextColor", TextColor);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.FontStyle3))
				writer.WriteEnum("FontStyle", (ulong)FontStyle, typeof(FontStyle));
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.Expanded2))
				writer.Write("Expanded", Expanded);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.HasChildren2))
				writer.Write("HasChildren", HasChildren);
		}
		void IPersistable.Load(IPersistReader _0) {
			Load(_0);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader) {
			propertyManager.Load(reader);
			// When the lowest bit of the reader style is clear, each property after Visible that
			// was not read successfully is reset to its default; when the bit is set, absent
			// values are left as they are.
			bool resetMissing = ((int)reader.Style & 1) == 0;
			// ok is cleared before each property, so a property that ShouldSerialize skips counts
			// as missing for the reset check.
			bool ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.Visible2)) {
				bool vv = false;
				ok = reader.Read("Visible", ref vv);
				if (ok)
					visible = propertyManager.Set(vv, PropertyIndex.Visible2);
			}
			ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.Inverted2)) {
				bool vh = false;
				ok = reader.Read("Inverted", ref vh);
				if (ok)
					inverted = propertyManager.Set(vh, PropertyIndex.Inverted2);
			}
			if (resetMissing && !ok)
				ResetInverted();
			ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.OrderIndex2)) {
				int vo = 0;
				ok = reader.Read("OrderIndex", ref vo);
				if (ok)
					orderIndex = propertyManager.Set(vo, PropertyIndex.OrderIndex2);
			}
			if (resetMissing && !ok)
				ResetOrderIndex();
			ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.TextColor3)) {
				Color vt = default(Color);
				ok = reader.Read("TextColor", ref vt);
				if (ok)
					textColor = propertyManager.Set(vt, PropertyIndex.TextColor3);
			}
			if (resetMissing && !ok)
				ResetTextColor();
			ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.FontStyle3)) {
				// ReadEnum reports success through ok, unlike the other reads, which return it.
				FontStyle vf = (System.Drawing.FontStyle)reader.ReadEnum("FontStyle", typeof(FontStyle), out ok);
				if (ok)
					fontStyle = propertyManager.Set(vf, PropertyIndex.FontStyle3);
			}
			if (resetMissing && !ok)
				ResetFontStyle();
			ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.Expanded2)) {
				bool ve = false;
				ok = reader.Read("Expanded", ref ve);
				if (ok)
					expanded = propertyManager.Set(ve, PropertyIndex.Expanded2);
			}
			if (resetMissing && !ok)
				ResetExpanded();
			ok = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.HasChildren2)) {
				bool vc = false;
				ok = reader.Read("HasChildren", ref vc);
				if (ok)
					hasChildren = propertyManager.Set(vc, PropertyIndex.HasChildren2);
			}
			if (resetMissing && !ok)
				ResetHasChildren();
		}
		
		
		/// <summary>
		/// Properties with ShouldSerializeX and ResetX are picked up by the designer through that
		/// naming pattern; serialization here depends only on whether the manager marks the value
		/// as set.
		/// </summary>
		private bool ShouldSerializeVisible() { return propertyManager.IsSet(PropertyIndex.Visible2); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible()
		{
			// Reset<T> takes the value to fall back to and returns it, and the field is then
			// refreshed from that result.
			visible = propertyManager.Reset<bool>(PropertyIndex.Visible2, false);
			OnAttributeChanged();
		}
		
		private bool ShouldSerializeInverted() { return propertyManager.IsSet(PropertyIndex.Inverted2); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInverted()
		{
			inverted = propertyManager.Reset<bool>(PropertyIndex.Inverted2, false);
			OnAttributeChanged();
		}

		private bool ShouldSerializeOrderIndex() { return propertyManager.IsSet(PropertyIndex.OrderIndex2); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOrderIndex()
		{
			// The fallback here is 0, while the constructor starts orderIndex at -1, so a reset
			// instance reports 0.
			orderIndex = propertyManager.Reset<int>(PropertyIndex.OrderIndex2, 0);
			OnAttributeChanged();
		}

		private bool ShouldSerializeTextColor() { return propertyManager.IsSet(PropertyIndex.TextColor3); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTextColor()
		{
			textColor = propertyManager.Reset<Color>(PropertyIndex.TextColor3, Color.Empty);
			OnAttributeChanged();
		}

		private bool ShouldSerializeFontStyle() { return propertyManager.IsSet(PropertyIndex.FontStyle3); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFontStyle()
		{
			fontStyle = propertyManager.Reset<FontStyle>(PropertyIndex.FontStyle3, FontStyle.Regular);
			OnAttributeChanged();
		}

		private bool ShouldSerializeExpanded() { return propertyManager.IsSet(PropertyIndex.Expanded2); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetExpanded()
		{
			expanded = propertyManager.Reset<bool>(PropertyIndex.Expanded2, false);
			OnAttributeChanged();
		}

		private bool ShouldSerializeHasChildren() { return propertyManager.IsSet(PropertyIndex.HasChildren2); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHasChildren()
		{
			hasChildren = propertyManager.Reset<bool>(PropertyIndex.HasChildren2, false);
			OnAttributeChanged();
		}

		/// <summary>
		/// Order fixes each property's slot in the manager and must follow PropertyIndex.
		/// </summary>
		private static readonly string[] PropertyNames = new string[] { "Visible", "Inverted", "OrderIndex", "TextColor", "FontStyle", "Expanded", "HasChildren" };

		private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[0]);
		/// <summary>
		/// Constructs a default instance of a LegendItemAttributes.
		/// </summary>
		public LegendItemAttributes() { 
			// These start values are written to the fields directly, not through the manager, so
			// none of them counts as set and no repaint is requested.
			orderIndex = -1;
			fontStyle = (FontStyle)(-1);
			visible = true;
		}

		private IAmbient ambient;
		void IRequiresAmbient.SetAmbient(IAmbient ambient) { this.ambient = ambient; }
		/// <summary>
		/// Only values that were explicitly set override the caller's defaults. If only TextColor
		/// is set, color is replaced and font is left untouched. If FontStyle is set, a new Font is
		/// built from the caller's font with this style.
		/// </summary>
		internal void ApplyAmbientStyle(ref Color color, ref Font font) {
			if ( propertyManager.IsSet(PropertyIndex.TextColor3) ) color = this.TextColor;
			if ( propertyManager.IsSet(PropertyIndex.FontStyle3) ) font = new Font(font, this.FontStyle); 
		}
		bool visible;
		/// <summary>
		/// Toggles the visibility of the symbol.
		/// </summary>
		public bool Visible {
			get { return visible; }
			set {
				visible = propertyManager.Set(value, PropertyIndex.Visible2);
				// Visible, OrderIndex and Expanded request SizeChanged and Invalidate; the other
				// setters repaint with no extra flags.
				OnAttributeChanged(RepaintFlags.SizeChanged|RepaintFlags.Invalidate);
			}
		}
		bool inverted;
		/// <summary>
		/// Reverses the order of items when generating the legend.
		/// </summary>
		public bool Inverted {
			get { return inverted; }
			set {
				inverted = propertyManager.Set(value, PropertyIndex.Inverted2);
				OnAttributeChanged();
			}
		}
		int orderIndex;
		/// <summary>
		/// Overwrites the order set within the structure. Useful for series.
		/// </summary>
		public int OrderIndex {
			get { return orderIndex; }
			set {
				orderIndex = propertyManager.Set(value, PropertyIndex.OrderIndex2);
				OnAttributeChanged(RepaintFlags.SizeChanged|RepaintFlags.Invalidate);
			}
		}
		Color textColor;
		/// <summary>
		/// Color of the text.
		/// </summary>
		public Color TextColor { 
			get { return textColor; }
			set { textColor = propertyManager.Set(value, PropertyIndex.TextColor3); OnAttributeChanged(); }
		}
		FontStyle fontStyle;
		/// <summary>
		/// Specifies the font style of the legend text.
		/// </summary>
		public FontStyle FontStyle { 
			get { return fontStyle; }
			set {
				fontStyle = propertyManager.Set(value, PropertyIndex.FontStyle3);
				OnAttributeChanged();
			}
		}

		bool expanded;
		/// <summary>
		/// Enables or disables the hierarchical view if there are child legend items.
		/// </summary>
		public bool Expanded {
			get { return expanded; }
			set {
				expanded = propertyManager.Set(value, PropertyIndex.Expanded2);
				OnAttributeChanged(RepaintFlags.SizeChanged|RepaintFlags.Invalidate);
			}
		}
		bool hasChildren;
		internal bool HasChildren {
			get { return hasChildren; }
			// This setter records the value but raises no attribute change, so changing it
			// triggers no repaint.
			set { hasChildren = propertyManager.Set(value, PropertyIndex.HasChildren2); }
		}
		void OnAttributeChanged() { OnAttributeChanged(RepaintFlags.None); }
		/// <summary>
		/// LegendBox is always added to the requested flags; with no ambient set, a change is
		/// stored but nothing is repainted.
		/// </summary>
		void OnAttributeChanged(RepaintFlags flags) {
			if ( ambient != null )
				ambient.Repaint(flags|RepaintFlags.LegendBox);
		}
	}
}
