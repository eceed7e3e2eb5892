/*
 * Holds the visible flag and tick-mark style for an axis gridline on top of the inherited line
 * settings. Both values pass through a PropertyManager that tracks which of them are set and
 * dirty. Every setter or reset stores the value through the manager, then asks the ambient, if
 * there is one, to invalidate. Defaults come from the Major and ForceHide flags. The persistence
 * overrides call the base class and this manager in a fixed order that save and load mirror.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Defines gridline properties.
	/// </summary>
	/// <remarks>
	/// Use this class to manage layout, style and marker properties of axis gridlines.
	/// </remarks>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public sealed class GridLine : Line, IPropertyManagerContainer, IPersistable
	{
        #region Attribute properties

        /// <summary>
        /// The order of these names must match PropertyIndexes: "Visible" is index 0 and "TickMark"
        /// is index 1.
        /// </summary>
        private static readonly string[] PropertyNames = new string[] {
			"Visible", "TickMark"
		};

		/// <summary>
		/// The manager is built from the names above and an empty int array; all reads and writes
		/// of v and tm go through it by index.
		/// </summary>
		private PropertyManager nativePropertyManager = new PropertyManager(PropertyNames, new int[0]);

		#endregion

		#region Public interface

		#region Constructors/destructors

		/// <include file='Includes/Element.xml' path='Element/ctor[@name=""]/*'/>
		public GridLine() : base(null, ElementColor.AxesAndGridlines)
		{
			// PHASE - 0. Prepare

			this.tm = TickMark.Outside;
		}

		#endregion

		#region Methods

		/// <include file='Includes/Element.xml' path='Element/ResetVisible/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible()
		{
			// PHASE - 0. Reset the attribute

			this.v = nativePropertyManager.Reset<bool>((int)PropertyIndexes.VisibleIndex, DefaultVisible);

			// PHASE - 1. Take care of repainting

			ResetRepaintRequests();
		}

		/// <include file='Includes/Element.xml' path='Element/ResetTickMark/*'/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTickMark()
		{
			// PHASE - 0. Reset the attribute

			this.tm = nativePropertyManager.Reset<TickMark>((int)PropertyIndexes.TickMarkIndex, DefaultTickmark);

			// PHASE - 1. Take care of repainting

			ResetRepaintRequests();
		}

		/// <include file='Includes/Element.xml' path='Element/ShouldSerializeVisible/*'/>
		internal bool ShouldSerializeVisible()
		{
			// Visible is written only when the manager reports index 0 as set.
			return nativePropertyManager.IsSet((int)PropertyIndexes.VisibleIndex);
		}

		/// <include file='Includes/Element.xml' path='Element/ShouldSerializeTickMark/*'/>
		private bool ShouldSerializeTickMark()
		{
			return nativePropertyManager.IsSet((int)PropertyIndexes.TickMarkIndex);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets whether gridline or tickmark is visible.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("GridLine.Visible")]
		public bool Visible
        {
			get
			{
				return v;
			}
			set
			{
				// PHASE - 0. Set the property

				this.v = nativePropertyManager.Set<bool>(value, (int)PropertyIndexes.VisibleIndex);

				// PHASE - 1. Take care of repainting

				ResetRepaintRequests();
			}
		}

		/// <summary>
		/// Gets or sets the tickmark style.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("GridLine.TickMark")]
		public TickMark TickMark
        {
			get
			{
				return tm;
			}
			set
			{
				// PHASE - 0. Set the property

				tm = nativePropertyManager.Set<TickMark>(value, (int)PropertyIndexes.TickMarkIndex);

				// PHASE - 1. Take care of repainting

				ResetRepaintRequests();
			}
		}

		#endregion

		#endregion

		#region Internal interface

		#region Methods

		/// <summary>
		/// Unlike the public constructor, this one passes a parent ambient to the base, which lets
		/// ResetRepaintRequests reach a repaint target.
		/// </summary>
		internal GridLine(IAmbient parentAmbient) : base(parentAmbient, ElementColor.AxesAndGridlines)
		{
			// PHASE - 0. Prepare

			tm = TickMark.Outside;
		}

		/// <summary>
		/// With a null Ambient the new value is stored but no repaint is requested.
		/// </summary>
		private void ResetRepaintRequests()
        {
			if (Ambient != null)
				Ambient.Repaint(RepaintFlags.Invalidate);
        }

		public override string ToString()
		{
			// PHASE - 0. Return string based on the contents

			return "Gridlines and Tickmarks attributes";
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter resets both attributes, so any explicitly set Visible or TickMark is dropped
		/// and the defaults for the new flag apply; setting true gives Visible false and TickMark
		/// None.
		/// </summary>
		internal bool ForceHide
        {
			get
			{
				return _forcehide;
			}
			set
			{
				// PHASE - 0. Set the property

				_forcehide = value;

				// PHASE - 1. Take care of repainting

				ResetVisible();
				ResetTickMark();
			}
		}
 
		/// <summary>
		/// Changing Major only affects DefaultVisible; the current Visible value stays until
		/// ResetVisible runs.
		/// </summary>
		internal bool Major
		{
			get
			{
				return this.major;
			}
			set
			{
				this.major = value;
			}
		}

		/// <summary>
		/// Example: Major true and ForceHide false gives true; Major false gives false whatever
		/// ForceHide is.
		/// </summary>
		private bool DefaultVisible
        {
			get
			{
				return (major && (!_forcehide));
			}
		}

		/// <summary>
		/// ForceHide true gives None, otherwise Outside, the same value both constructors assign.
		/// </summary>
		private TickMark DefaultTickmark
		{
			get
			{
				return (_forcehide) ? TickMark.None : TickMark.Outside;
			}
		}

		protected override DashStyle DefaultStyle
        {
			get
			{
				return DashStyle.Solid;
			}
        }

		#endregion
		#endregion

		#region IPersistable overrides

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// This manager's state is written at the given level and index, then the base's at
			// level+1 and index 0; RestorePropertyManagers reads in that same order.
			nativePropertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// A property counts as set or dirty if the base or this manager reports one.
			isAnyPropertySet = isAnyPropertySet || nativePropertyManager.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || nativePropertyManager.IsAnyDirty;
        }

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			nativePropertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		/// <summary>
		/// Dirty state is cleared in the base first, then in this manager.
		/// </summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			nativePropertyManager.ResetDirty();
		}

		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			nativePropertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer) {
            // Base values come first, then this manager, then only the attributes the manager
            // marks for this writer; Load reads them in the same order.
            base.Save(writer);
			nativePropertyManager.Save(writer);
			if (nativePropertyManager.ShouldSerialize(writer, (int)PropertyIndexes.VisibleIndex))
				writer.Write("Visible", this.v);
			if (nativePropertyManager.ShouldSerialize(writer, (int)PropertyIndexes.TickMarkIndex))
				writer.WriteEnum("TickMark", (ulong)this.tm, typeof(TickMark));
        }

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
            base.Load(reader);
			this.nativePropertyManager.Load(reader);
			// Unless the reader style has KeepOldValues, an attribute that is absent or fails to
			// read is reset to its current default.
			bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            bool ok;
			// ok is cleared before each attribute, so a Visible result can't mask a missing
			// TickMark.
			ok = false;
            if (nativePropertyManager.ShouldSerialize(reader, (int)PropertyIndexes.VisibleIndex))
            {
				bool visible = false;
				ok = reader.Read("Visible", ref visible);
				if (ok)
					this.v = this.nativePropertyManager.Set<bool>(visible, (int)PropertyIndexes.VisibleIndex);
            }
			if (resetMissing && !ok)
				this.ResetVisible();
            ok = false;
            if (nativePropertyManager.ShouldSerialize(reader, (int)PropertyIndexes.TickMarkIndex))
            {
				// ReadEnum reports success through ok, and the value is stored only when ok is
				// true.
				TickMark tickMark = (TickMark)reader.ReadEnum("TickMark", typeof(TickMark), out ok);
				if (ok)
					this.tm = this.nativePropertyManager.Set<TickMark>(tickMark, (int)PropertyIndexes.TickMarkIndex);
            }
			if (resetMissing && !ok)
				this.ResetTickMark();
        }

		#endregion

		/// <summary>
		/// These indexes address the manager's slots and must match the order of PropertyNames.
		/// </summary>
		private static class PropertyIndexes
		{
			/// <summary>
			/// Index of 'Visible' attribute.
			/// </summary>
			public const int VisibleIndex = 0;

			/// <summary>
			/// Index of 'TickMark' attribute.
			/// </summary>
			public const int TickMarkIndex = 1;
		}

		#region Data members

		/// <summary>
		/// Until a parent sets Major, DefaultVisible is false, so a reset hides the gridline.
		/// </summary>
		private bool major = false;
		private bool v = false;
		private TickMark tm = TickMark.Outside;
		private bool _forcehide = false;

		#endregion
	}
}
