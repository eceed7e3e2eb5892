namespace DravoTec.WinForms {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.IO;
	using DravoTec.WinForms;
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Internal;

	/// <summary>Specifies the highlight attributes of a <see cref="DravoTec.WinForms.DataGrid"/>.</summary>
	/// <seealso cref="DravoTec.WinForms.DataGrid"/>
	/// <seealso cref="DravoTec.WinForms.Highlight"/>
	public sealed class HighlightDataGridAttributes: HighlightLegendAttributes, IPropertyManagerContainer, IPersistable {

		/// <summary>Initialize a new instance of this object.</summary>
		public HighlightDataGridAttributes() { Init(); }

		internal HighlightDataGridAttributes(IHighlightListener listener) : base(listener) { Init(); }

		[DefaultValue(HighlightDataGridAttributes.GridFlagOptions.None)]
		private HighlightDataGridAttributes.GridFlagOptions GridFlags { get { return m_gridFlags; } set { m_gridFlags = value; } }
		/// <summary>
		/// Defaults: immediate drawing on, Marker style, and Empty colours so that each colour is
		/// resolved from the ambient setting. The reset defaults differ, with None for flags and
		/// DataCells.
		/// </summary>
		private void Init() {
			GridFlags = HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag;
			m_ghl = DataGridHighlightStyle.Marker;
			m_textColor = Color.Empty;
			m_color = Color.Empty;
			m_borderColor = Color.Empty;
		}
		/// <summary>
		/// A new brush, pen and possibly font are created on every call. Font style Regular leaves
		/// the cell's font untouched and fontChanged is not set.
		/// </summary>
		internal void ApplyPaintState(CellStyleInfo style) {
			style.backBrush = new SolidBrush(Color);
			style.borderPen = new Pen(BorderColor);
			style.textColor = TextColor;
			// A fully transparent text colour is turned into Empty, so the cell uses its normal
			// text colour rather than drawing invisible text.
			if (style.textColor.A == 0) style.textColor = Color.Empty;
			if (m_flt != FontStyle.Regular) {
				style.textFont = new Font(style.textFont, m_flt);
				style.fontChanged = true;
			}
			style.dimText = DimText;
		}

		/// <summary>Gets or sets the color of the background.</summary>
		/// <value>The color of the background.</value>
		/// <include file='CoreDoc.xml' path='CoreDoc/PropExt[@name="AmbientPropertyNotice"]/*'/>
		public Color Color { get { return AmbientUtils.GetColor(m_mgr, Ambient, m_color, 4, ElementColor.HighlightBackText); } set { m_color = m_mgr.Set(value, 4); } }

		/// <summary>Gets or sets the highlight border color.</summary>
		/// <value>The highlight border color.</value>
		/// <include file='CoreDoc.xml' path='CoreDoc/PropExt[@name="AmbientPropertyNotice"]/*'/>
		public Color BorderColor { 
			get { 
				return AmbientUtils.GetColor(m_mgr, Ambient, m_borderColor, 5, ElementColor.HighlightBorder); 
			} 
			set { 
				m_borderColor = m_mgr.Set(value, 5); 
			} 
		}

		/// <summary>Gets or sets the highlight text color.</summary>
		/// <value>The highlight text color.</value>
		/// <include file='CoreDoc.xml' path='CoreDoc/PropExt[@name="AmbientPropertyNotice"]/*'/>
		public Color TextColor {
			get { return AmbientUtils.GetColor(m_mgr, Ambient, m_textColor, 6, ElementColor.HighlightText); }
			set { m_textColor = m_mgr.Set(value, 6); }
		}

		/// <summary>Gets or sets the highlight text font style.</summary>
		/// <value>The highlight text font style.</value>
		/// <seealso cref="FontStyle"/>
		public FontStyle FontStyle { get { return m_flt; } set { m_flt = m_mgr.Set(value, 7); } }

		/// <summary>Update the graphical element to show the highlight without a refresh.</summary>
		/// <value>A boolean indicating the drawing synchronization mode.</value>
		/// <seealso cref="HighlightAttributes.Immediate"/>
		public bool Immediate { get { return (GridFlags & HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag) != 0; } set { GridFlags = m_mgr.Set(m_mgr.Set(value, 3) ? GridFlags | HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag : GridFlags & ~HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag, 0); } }

		/// <summary>Gets or sets a boolean indicating if the series marker text that is being highlighted should be dimmed.</summary>
		/// <value>A boolean indicating if the series marker text that is being highlighted should be dimmed.</value>
		/// <seealso cref="DravoTec.WinForms.DataGrid"/>
		/// <seealso cref="Highlight"/>
		/// <seealso cref="BorderColor"/>
		public bool DimText { get { return (GridFlags & HighlightDataGridAttributes.GridFlagOptions.DimTextFlag) != 0; } set { GridFlags = m_mgr.Set(m_mgr.Set(value, 2) ? GridFlags | HighlightDataGridAttributes.GridFlagOptions.DimTextFlag : GridFlags & ~HighlightDataGridAttributes.GridFlagOptions.DimTextFlag, 0); } }

		/// <summary>Gets or sets the style of highlighting to use.</summary>
		/// <value>The style of highlighting to use.</value>
		/// <seealso cref="DravoTec.WinForms.DataGrid"/>
		/// <seealso cref="DataGridHighlightStyle"/>
		/// <seealso cref="BorderColor"/>
		public DataGridHighlightStyle DataCells { get { return m_ghl; } set { m_ghl = m_mgr.Set(value, 1); } }

		/// <summary>
		/// The manager is not serialized with the object; its set and dirty state travels through
		/// Save, Load and the SaveState and RestoreFromState calls instead.
		/// </summary>
		[field: NonSerialized]
		private SysaVo.WinForms.Internal.PropertyManager m_mgr
			= new SysaVo.WinForms.Internal.PropertyManager(TemporalAttrs, new int[0]);

		#region IPropertyManagerContainer Members
		[SuppressMessage("Microsoft.Maintainability", "CA1502")]
		/// <summary>
		/// Resolves the properties of the nested elements.
		/// </summary>
		/// <param name="savedPropertyManagers">If this parameter is not null, specifies that the current inheritance state should be saved.</param>
		/// <param name="level">The level of the current inheritance state.</param>
		/// <param name="index">The index of the element in the current state.</param>
		/// <param name="reverseOperations">Specifies that the save-restore/resolve operations are called in the reverse order.</param>
		/// <param name="isAnyPropertySet">Specifies if any of the nested properties are set.</param>
		/// <param name="isAnyPropertyDirty">Specifies if any of the nested properties are dirty.</param>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// The local state is saved at this level before the base class handles level + 1.
			// RestorePropertyManagers must keep the same order and levels or the state will be
			// read back into the wrong managers.
			m_mgr.SaveState(savedPropertyManagers, level, index); // save the state of the local property managers
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty); // resolve nested items
			// The result combines the nested properties with this object's own manager, so a set
			// or dirty property here is reported even when no nested property is.
			isAnyPropertySet |= m_mgr.IsAnySet;
			isAnyPropertyDirty |= m_mgr.IsAnyDirty;
		}
		[SuppressMessage("Microsoft.Maintainability", "CA1502")]
		/// <summary>
		/// Restores the state of the property managers.
		/// </summary>
		/// <param name="savedPropertyManagers">Specifies that the current inheritance state should be restored.</param>
		/// <param name="level">The level of the current inheritance state.</param>
		/// <param name="index">The index of the element in the current state.</param>
		/// <param name="reverseOperations">Specifies that the save-restore/resolve operations are called in the reverse order.</param>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Mirrors ResolveNestedProperties: this level is restored first, then the base class
			// at level + 1 and index 0.
			m_mgr.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations); // restore the state of the nested members
		}
		/// <summary>This method is for internal use only.</summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			m_mgr.ResetDirty();
		}
		/// <summary>This method is for internal use only.</summary>
		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			m_mgr.MakeSetDirty();
		}
		#endregion

		[CLSCompliant(false)]
		#region IPersistence Members
		protected override void Save(IPersistWriter writer) {
			// The base class data is written first and Load reads it first; the order of entries
			// after it must stay the same as in Load.
			base.Save(writer);
			m_mgr.Save(writer);

			if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.GridFlags2)) writer.WriteEnum("GridFlags", (ulong)(int)GridFlags, typeof(HighlightDataGridAttributes.GridFlagOptions));
			if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.DataCells2)) writer.WriteEnum("DataCells", (ulong)(int)DataCells, typeof(DataGridHighlightStyle));

			//
			// newer serialized (defaulted) properties
			//
			if (((int)((IPersistBase)writer).Style & 2) != 0) {
				if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.DimText2)) writer.Write("DimText", DimText);
				if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.Immediate2)) writer.Write("Immediate", Immediate);
			}
			// The raw fields are written rather than the properties, so an Empty colour stays
			// Empty and is not replaced by the ambient colour the getter would resolve.
			if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.Color2)) writer.Write("Color", m_color);
			if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.BorderColor2)) writer.Write("BorderColor", m_borderColor);
			if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.TextColor2)) writer.Write("TextColor", m_textColor);
			if (m_mgr.ShouldSerialize(writer, (int)PropertyIndex.FontStyle2)) writer.WriteEnum("FontStyle", (ulong)(int)FontStyle, typeof(FontStyle));
		}
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
			base.Load(reader);
			m_mgr.Load(reader);

			//
			// for backward compatibility, by default all the properties should be loaded
			//
			bool _serializeDefaulted = ((int)((IPersistBase)reader).Style & 2) != 0;
			// Style bit 1 clear means convert mode: any property not found in the stream is reset
			// to its default rather than keeping its current value.
			bool _convert = ((int)((IPersistBase)reader).Style & 1) == 0;
			bool _read = false;

			// GridFlags is read before DimText and Immediate because those two are then applied on
			// top of it as single bits; reading it last would overwrite them.
			if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.GridFlags2)) {
				HighlightDataGridAttributes.GridFlagOptions _gridFlags = (HighlightDataGridAttributes.GridFlagOptions)(int)reader.ReadEnum("GridFlags", typeof(HighlightDataGridAttributes.GridFlagOptions), out _read);
				if (_read) GridFlags = m_mgr.Set(_gridFlags, 0);
			}
			// In convert mode a missing GridFlags falls back to None, which clears the
			// ImmediateFlag that Init turned on.
			if (_convert && !_read) ResetGridFlags();

			_read = false;
			if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.DataCells2)) {
				DataGridHighlightStyle _dataCells = (DataGridHighlightStyle)(int)reader.ReadEnum("DataCells", typeof(DataGridHighlightStyle), out _read);
				if (_read) m_ghl = m_mgr.Set(_dataCells, 1);
			}
			if (_convert && !_read) ResetDataCells();

			// newer serialized (defaulted) properties
			if (_serializeDefaulted) {
				_read = false;
				if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.DimText2)) {
					bool _dimText = false;
					_read = reader.Read("DimText", ref _dimText);
					// Only the DimText bit changes; the other bits come from the GridFlags already
					// loaded above, for example GridFlags Immediate with DimText true becomes
					// Immediate and DimText (value 3).
					HighlightDataGridAttributes.GridFlagOptions _flags = _dimText ? GridFlags | HighlightDataGridAttributes.GridFlagOptions.DimTextFlag : GridFlags & ~HighlightDataGridAttributes.GridFlagOptions.DimTextFlag;
					if (_read) GridFlags = m_mgr.Set(_flags, 2);
				}
				if (_convert && !_read) ResetDimText();

				_read = false;
				if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.Immediate2)) {
					bool _immediate = false;
					_read = reader.Read("Immediate", ref _immediate);
					HighlightDataGridAttributes.GridFlagOptions _flags = _immediate ? GridFlags | HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag : GridFlags & ~HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag;
					if (_read) GridFlags = m_mgr.Set(_flags, 3);
				}
				if (_convert && !_read) ResetImmediate();
			}

			_read = false;
			if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.Color2)) {
				Color _color = Color.Empty;
				_read = reader.Read("Color", ref _color);
				if (_read) m_color = m_mgr.Set(_color, 4);
			}
			if (_convert && !_read) ResetColor();

			_read = false;
			if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.BorderColor2)) {
				Color _borderColor = Color.Empty;
				_read = reader.Read("BorderColor", ref _borderColor);
				if (_read) m_borderColor = m_mgr.Set(_borderColor, 5);
			}
			if (_convert && !_read) ResetBorderColor();

			_read = false;
			if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.TextColor2)) {
				Color _textColor = Color.Empty;
				_read = reader.Read("TextColor", ref _textColor);
				if (_read) m_textColor = m_mgr.Set(_textColor, 6);
			}
			if (_convert && !_read) ResetTextColor();

			_read = false;
			if (m_mgr.ShouldSerialize(reader, (int)PropertyIndex.FontStyle2)) {
				FontStyle _fontStyle = (FontStyle)(int)reader.ReadEnum("FontStyle", typeof(FontStyle), out _read);
				if (_read) m_flt = m_mgr.Set(_fontStyle, 7);
			}
			if (_convert && !_read) ResetFontStyle();
		}
		#endregion

		#region Reset

		private bool ShouldSerializeGridFlags() {
			return m_mgr.IsSet((int)PropertyIndex.GridFlags2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetGridFlags() {
			// A reset clears the whole field, both the DimText bit and the Immediate bit, although
			// slots 2 and 3 stay as they were.
			GridFlags = m_mgr.Reset(PropertyIndex.GridFlags2, HighlightDataGridAttributes.GridFlagOptions.None);
		}
		private bool ShouldSerializeDataCells() {
			return m_mgr.IsSet((int)PropertyIndex.DataCells2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDataCells() {
			// The reset default is None, not the Marker value that Init sets.
			m_ghl = m_mgr.Reset(PropertyIndex.DataCells2, DataGridHighlightStyle.None);
		}
		private bool ShouldSerializeDimText() {
			return m_mgr.IsSet((int)PropertyIndex.DimText2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDimText() {
			// Only the DimText bit is cleared; the Immediate bit stays as it is.
			GridFlags = m_mgr.Reset(PropertyIndex.DimText2, GridFlags & ~HighlightDataGridAttributes.GridFlagOptions.DimTextFlag);
		}
		private bool ShouldSerializeImmediate() {
			return m_mgr.IsSet((int)PropertyIndex.Immediate2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetImmediate() {
			// Only the Immediate bit is cleared, leaving DimText unchanged.
			GridFlags = m_mgr.Reset(PropertyIndex.Immediate2, GridFlags & ~HighlightDataGridAttributes.GridFlagOptions.ImmediateFlag);
		}
		private bool ShouldSerializeColor() {
			return m_mgr.IsSet((int)PropertyIndex.Color2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor() {
			m_color = m_mgr.Reset(PropertyIndex.Color2, Color.Empty);
		}
		private bool ShouldSerializeBorderColor() {
			return m_mgr.IsSet((int)PropertyIndex.BorderColor2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBorderColor() {
			m_borderColor = m_mgr.Reset(PropertyIndex.BorderColor2, Color.Empty);
		}
		private bool ShouldSerializeTextColor() {
			return m_mgr.IsSet((int)PropertyIndex.TextColor2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTextColor() {
			m_textColor = m_mgr.Reset(PropertyIndex.TextColor2, Color.Empty);
		}
		private bool ShouldSerializeFontStyle() {
			return m_mgr.IsSet((int)PropertyIndex.FontStyle2);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFontStyle() {
			m_flt = m_mgr.Reset(PropertyIndex.FontStyle2, FontStyle.Regular);
		}
		#endregion

		/// <summary>
		/// Slot order in TemporalAttrs must match PropertyIndex and the literal indexes passed to
		/// m_mgr.Set: GridFlags 0, DataCells 1, DimText 2, Immediate 3, Color 4, BorderColor 5,
		/// TextColor 6, FontStyle 7. Reordering one list without the others makes a setter mark the
		/// wrong property as set.
		/// </summary>
		static HighlightDataGridAttributes() {
			TemporalAttrs = new string[] {
				"GridFlags",
				"DataCells",
				"DimText",
				"Immediate",
				"Color",
				"BorderColor",
				"TextColor",
				"FontStyle"
			};
		}
		#region constants
		/// <exclude />
		[Flags]
		internal enum GridFlagOptions {
			None = 0,
			ImmediateFlag = 1,
			DimTextFlag = 2
		}
		#endregion
		#region fields
		private HighlightDataGridAttributes.GridFlagOptions m_gridFlags;
		private static readonly string[] TemporalAttrs;
		private Color m_color;
		private Color m_borderColor;
		private Color m_textColor;
		private FontStyle m_flt;
		private DataGridHighlightStyle m_ghl;

		/// <exclude />
		private static class PropertyIndex {
			/// <summary>
			/// These values are the manager slots named in TemporalAttrs; Save, Load and the Reset
			/// methods use these names while the setters pass the same numbers as literals.
			/// </summary>
			public const int GridFlags2 = 0;
			public const int DataCells2 = 1;
			public const int DimText2 = 2;
			public const int Immediate2 = 3;
			public const int Color2 = 4;
			public const int BorderColor2 = 5;
			public const int TextColor2 = 6;
			public const int FontStyle2 = 7;
		}
		#endregion
	}
}
