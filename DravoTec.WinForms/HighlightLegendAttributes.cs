using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Drawing = System.Drawing;

using DravoTec.WinForms.Adornments;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	/// <include file='DravoTec40.Doc.Interactivity.xml' path='doc/type[@fileid="DravoTec.WinForms.HighlightLegendAttributes"]/*'/>
	public class HighlightLegendAttributes : IPropertyManagerContainer, IPersistable, IRequiresAmbient
	{
		#region Private Static Data

		/// <summary>
		/// List of property names corresponding to the property indices used in <see cref="PropertyManager"/>.
		/// </summary>
		private static readonly string[] _apropertyNames = { "Flags", "Enabled" };

		/// <summary>
		/// Property indices used in <see cref="PropertyManager"/>.
		/// </summary>
		private static class PropertyIndexes
		{
			public const int FlagsIndex = 0;
			public const int EnabledIndex = 1;
		}

		/// <summary>
		/// Control's flags.
		/// </summary>
		[Flags]
		internal enum LegendFlags : int
		{
			Tracking = 32,
			Enabled4 = 256,
			Selectable = 512,
			Clickable = 1024,
			/// <summary>
			/// 1792 = 256 | 512 | 1024, that is Enabled4, Selectable and Clickable. The low three
			/// bits, values 1 to 7, are reserved for the highlight mode copied in by SetModeFlags.
			/// </summary>
			Default = 1792,
			Standard = 1792,
		}

		#endregion

		#region Private Fields

		/// <summary>
		/// Manager of property default values, currently assigned values and Dirty (changed) flags.
		/// </summary>
		private PropertyManager _propertyManager = new PropertyManager(_apropertyNames, new int[0]);

		/// <summary>
		/// Flag indicating whether the legend is visible.
		/// </summary>
		private bool _isVisible;

		/// <summary>
		/// Event handler for highlight changes, attached to <see cref="HighlightManager"/>.
		/// </summary>
		private HighlightEventHandler _ehHighlighted;

		/// <summary>
		/// Reference to the control this <see cref="HighlightLegendAttributes"/> is assigned to.
		/// </summary>
		private Control _control;

		/// <summary>
		/// Control's flags.
		/// </summary>
		private LegendFlags _eFlags;

		/// <summary>
		/// Reference to compatibility ambient.
		/// </summary>
		private IAmbient _iAmbient;

		/// <summary>
		/// Reference to control's <see cref="HighlightManager"/>.
		/// </summary>
		private IHighlightManager _iHighlightManager;

		/// <summary>
		/// Reference to the listener this <see cref="HighlightLegendAttributes"/> is assigned to.
		/// </summary>
		private IHighlightListener _target;

		#endregion

		#region Implementation of IPropertyManagerContainer

		/// <summary>
		/// Returns the nested property containers; there are none.
		/// </summary>
		private PropertyManager.ContainerCollection GetNestedContainers()
		{
			// Null signals that this container has no nested property containers.
			return null;
		}

		/// <summary>
		/// Saves the state of the property manager.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			_propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = _propertyManager.IsAnySet;
			isAnyPropertyDirty = _propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		/// <summary>
		/// Restores the state of the property manager.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		/// <summary>
		/// Clears the Dirty flags.
		/// </summary>
		protected virtual void ResetDirty()
		{
			_propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		/// <summary>
		/// Marks all set properties as Dirty.
		/// </summary>
		protected virtual void MakeSetDirty()
		{
			_propertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		#endregion

		#region Implementation of IPersistable

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		/// <summary>
		/// Writes the properties to the specified writer.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			_propertyManager.Save(writer);
			// Bit 2 of the writer style controls whether Enabled is written at all. Flags is
			// written whenever the property manager allows it.
			bool includeAll = ((int)((IPersistBase)writer).Style & 2) != 0;
			if (_propertyManager.ShouldSerialize(writer, PropertyIndexes.FlagsIndex))
				writer.WriteEnum("Flags", (ulong)(int)Flags, typeof(LegendFlags));
			if (includeAll && _propertyManager.ShouldSerialize(writer, PropertyIndexes.EnabledIndex))
				writer.Write("Enabled", Enabled);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		/// <summary>
		/// Reads the properties from the specified reader.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			_propertyManager.Load(reader);
			int style = (int)((IPersistBase)reader).Style;
			bool includeAll = (style & 2) != 0;
			// When bit 1 of the style is clear, a property missing from the stream is reset to its
			// default instead of keeping its current value.
			bool resetMissing = (style & 1) == 0;
			bool found = false;
			if (_propertyManager.ShouldSerialize(reader, PropertyIndexes.FlagsIndex))
			{
				// found stays false if Flags is not serialized, so the reset below also runs in
				// that case.
				LegendFlags flags = (LegendFlags)(int)reader.ReadEnum("Flags", typeof(LegendFlags), out found);
				if (found)
					Flags = _propertyManager.Set<LegendFlags>(flags, PropertyIndexes.FlagsIndex);
			}
			if (resetMissing && !found)
				ResetFlags();
			if (includeAll)
			{
				// found is reset here so that the Flags result cannot suppress the reset of a
				// missing Enabled.
				found = false;
				if (_propertyManager.ShouldSerialize(reader, PropertyIndexes.EnabledIndex))
				{
					bool enabled = false;
					found = reader.Read("Enabled", ref enabled);
					// The candidate flags are computed from the current Flags before it is known
					// whether Enabled was present. They are only stored when it was found.
					LegendFlags flags = enabled ? Flags | LegendFlags.Enabled4 : Flags & ~LegendFlags.Enabled4;
					if (found)
						Flags = _propertyManager.Set<LegendFlags>(flags, PropertyIndexes.EnabledIndex);
				}
				if (resetMissing && !found)
					ResetEnabled();
			}
		}

		private bool ShouldSerializeFlags()
		{
			return _propertyManager.IsSet(PropertyIndexes.FlagsIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFlags()
		{
			Flags = _propertyManager.Reset<LegendFlags>(PropertyIndexes.FlagsIndex, LegendFlags.Default);
		}

		private bool ShouldSerializeEnabled()
		{
			return _propertyManager.IsSet(PropertyIndexes.EnabledIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEnabled()
		{
			// Resetting Enabled sets only the Enabled4 bit, as in the default flags, and keeps every
			// other bit of the current flags. The Selectable bit, which the Enabled setter turns on
			// and off together with Enabled4, is left as it is.
			Flags = _propertyManager.Reset<LegendFlags>(PropertyIndexes.EnabledIndex, Flags | LegendFlags.Enabled4);
		}

		#endregion

		#region Construction/Destruction

		/// <summary>
		/// Constructs new instance of <see cref="HighlightLegendAttributes"/>.
		/// </summary>
		public HighlightLegendAttributes()
		{
		}

		/// <summary>
		/// Constructs new instance of <see cref="HighlightLegendAttributes"/> and assigns it to specified target.
		/// </summary>
		/// <param name="target">Listener the object is being assigned to.</param>
		internal HighlightLegendAttributes(IHighlightListener target)
		{
			// Only this constructor applies the default flags. The public parameterless
			// constructor leaves the flags at 0, which means disabled and not selectable.
			_Init();
			Target = target;
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// Control's flags.
		/// </summary>
		[DefaultValue(LegendFlags.Default)]
		private LegendFlags Flags
		{
			get
			{
				return _eFlags;
			}
			set
			{
				_eFlags = value;
			}
		}

		#endregion

		#region Implementation of IRequiresAmbient

		/// <summary>
		/// Assigns the ambient and takes its highlight manager.
		/// </summary>
		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{			
			// Order matters here. The manager is read from the ambient just assigned, the mode
			// bits are copied in next, and only then are handlers rebuilt, since rebuilding needs
			// the manager. The ambient must be non-null and must supply a manager.
			Ambient = ambient;
			HighlightManager = Ambient.HighlightManager;
			SetModeFlags(HighlightManager.Mode);
			_RebuildHandlers();
		}
	
		/// <summary>
		/// Reference to compatibility ambient.
		/// </summary>
		internal IAmbient Ambient
		{
			get
			{
				return _iAmbient;
			}
			private set
			{
				_iAmbient = value;
			}
		}

		/// <summary>
		/// Reference to control's highlight manager.
		/// </summary>
		internal IHighlightManager HighlightManager
		{
			get
			{
				return _iHighlightManager;
			}
			private set
			{
				_iHighlightManager = value;
			}
		}

		/// <summary>
		/// Listener this object is assigned to.
		/// </summary>
		internal IHighlightListener Target
		{
			get
			{
				return _target;
			}
			set
			{
				_target = value;
			}
		}

		#endregion

		#region Implementation of Init

		/// <summary>
		/// Sets the initial flags.
		/// </summary>
		private void _Init()
		{
			Flags = LegendFlags.Default;
		}

		#endregion

		#region Implementation of Enabled

		/// <include file='DravoTec40.Doc.Interactivity.xml' path='doc/property[@fileid="DravoTec.WinForms.HighlightLegendAttributes.Enabled"]/*'/>
		public bool Enabled
		{
			get
			{
				return (Flags & LegendFlags.Enabled4) != 0;
			}
			set
			{
				LegendFlags flags = Flags;
				// Enabled4 and Selectable are switched together according to the result of the Set
				// call. The combined flags are then stored under the Flags index, so both indexes
				// become set.
				if (_propertyManager.Set<bool>(value, PropertyIndexes.EnabledIndex))
					flags |= LegendFlags.Enabled4 | LegendFlags.Selectable;
				else
					flags &= ~(LegendFlags.Enabled4 | LegendFlags.Selectable);
				Flags = _propertyManager.Set<LegendFlags>(flags, PropertyIndexes.FlagsIndex);
				// Turning Selectable on or off decides whether the Highlighted handler must be
				// attached or detached.
				_RebuildHandlers();
			}
		}

		#endregion

		#region Implementation of Highlighting

		/// <summary>
		/// Forwards pointer leaving to the highlight manager.
		/// </summary>
		internal void HandleMouseLeave(IHighlightSource source)
		{
			// Every forwarding method checks Enabled4 first, so nothing reaches the highlight
			// manager while highlighting is disabled.
			if ((Flags & LegendFlags.Enabled4) != 0)
				HighlightManager.OnMouseLeave(source);
		}

		/// <summary>
		/// Forwards pointer entering to the highlight manager.
		/// </summary>
		internal void HandleMouseEnter(IHighlightSource source)
		{
			if ((Flags & LegendFlags.Enabled4) != 0)
				HighlightManager.OnMouseEnter(source);
		}

		/// <summary>
		/// Sets the visibility state and rebuilds event handlers.
		/// </summary>
		internal void SetVisibleState(bool visible)
		{
			_isVisible = visible;
			_RebuildHandlers();
		}

		/// <summary>
		/// Copies the highlight mode bits into the flags.
		/// </summary>
		internal void SetModeFlags(HighlightModes mode)
		{
			// Clears the low three bits (mask 7) so that mode bits left from an earlier mode
			// cannot survive. The next line then copies in only the low three bits of the mode.
			// For example, flags 1797 (1792 | 5) with mode 2 become 1792, then 1794.
			Flags &= (LegendFlags)~7;
			Flags = (LegendFlags)((int)Flags | (int)mode & 7);
		}

		/// <summary>
		/// Highlights the specified point of the specified series.
		/// </summary>
		internal void HighlightPoint(Chart chart, int series, int point)
		{
			if ((Flags & LegendFlags.Enabled4) != 0)
			{
				// Immediate mode is set after construction, so the item is highlighted at once for
				// the given series and point.
				HighlightEventArgs args = new HighlightEventArgs(HighlightModes.On);
				args.Resolver = new SeriesPointResolver(chart, series, point);
				args.Mode = HighlightModes.Immediate;
				HighlightManager.HighlightItem(Target, args);
			}
		}

		/// <summary>
		/// Clears the current highlight.
		/// </summary>
		internal void ClearHighlighting()
		{
			if ((Flags & LegendFlags.Enabled4) != 0)
			{
				HighlightManager.ClearHighlight(Target);
			}
		}

		/// <summary>
		/// Locks the highlight with the specified mask.
		/// </summary>
		internal void LockHighlight(int mask)
		{
			if ((Flags & LegendFlags.Enabled4) != 0)
			{
				HighlightManager.Lock(mask);
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns the element under the specified point if it carries a link; otherwise null.
		/// </summary>
		private IHitTestElement _HitTestElement(int x, int y, IHighlightSource source)
		{
			// Immediate mode is used for the hit test. A null result from IsHighlight means no
			// element is reported at this point.
			HighlightEventArgs args = new HighlightEventArgs();
			args.Mode = HighlightModes.Immediate;
			if (!source.IsHighlight(null, new Point(x, y), args))
				return null;

			IHitTestElement element = HighlightManager.GetHitTestElement(args);
			if (element != null)
			{
				// Assumes every hit-test element returned by the manager also implements IHotSpot;
				// otherwise this cast throws.
				ILink link = ((IHotSpot)element).Link;
				// Only elements whose link has a non-null FinalUrl count. Any other element under
				// the point is treated as a miss, which gives an arrow cursor and no link event.
				if (link == null || link.FinalUrl == null)
					element = null;
			}
			return element;
		}

		/// <summary>
		/// Rebuilds event handlers if neccessary
		/// </summary>
		private void _RebuildHandlers()
		{
			// Handlers are attached only while the legend is visible and Selectable is set.
			// Attaching happens only once, while _ehHighlighted is null, so repeated rebuilds
			// never subscribe the same handler twice. The step is also deferred until a highlight
			// manager exists.
			if (_isVisible && (Flags & LegendFlags.Selectable) != 0)
			{
				if (_ehHighlighted == null && HighlightManager != null)
				{
					_ehHighlighted = new HighlightEventHandler(Target.OnHighlight);
					HighlightManager.Highlighted += _ehHighlighted;
					// Picks up the manager's current mode at the moment of subscribing, so the
					// mode bits match the manager even if the mode changed while no handler was
					// attached.
					SetModeFlags(HighlightManager.Mode);
				}
			}
			else if (_ehHighlighted != null)
			{
				// The stored delegate is cleared even when there is no manager to detach from, so
				// a later rebuild can attach again.
				if (HighlightManager != null)
					HighlightManager.Highlighted -= _ehHighlighted;
				_ehHighlighted = null;
			}
		}

		#endregion

		internal Control Control
		{
			get
			{
				return _control;
			}
			set
			{
				_control = value;
				if (_control != null)
				{
					// Takes the current visibility from the control so handlers can be attached or
					// detached right away. A null control leaves the visibility and handlers
					// unchanged.
					_isVisible = _control.Visible;
					_RebuildHandlers();
				}
			}
		}

		/// <summary>
		/// Forwards pointer movement and updates the cursor over linked elements.
		/// </summary>
		internal void HandleMouseMove(MouseEventArgs e, IHighlightSource source)
		{
			if ((Flags & LegendFlags.Enabled4) != 0)
				HighlightManager.OnMouseMove(e.Location, source);

			// The cursor is only changed when both Tracking (32) and Clickable (1024) are set.
			// Default (1792) includes Clickable but not Tracking, so with default flags the cursor
			// is left alone. Control must be non-null when both bits are set.
			if ((Flags & (LegendFlags.Tracking | LegendFlags.Clickable)) == (LegendFlags.Tracking | LegendFlags.Clickable))
				Control.Cursor = this._HitTestElement(e.X, e.Y, source) != null ? Cursors.Hand : Cursors.Arrow;
		}

		/// <summary>
		/// Raises the link event for a clicked linked element.
		/// </summary>
		internal void HandleMouseClick(MouseEventArgs e, IHighlightSource source)
		{
			// This uses the same Tracking-and-Clickable test as the cursor update, so a click only
			// raises the link event where the hand cursor would have been shown.
			if ((Flags & (LegendFlags.Tracking | LegendFlags.Clickable)) == (LegendFlags.Tracking | LegendFlags.Clickable))
			{
				IHitTestElement hte = _HitTestElement(e.X, e.Y, source);
				if (hte != null)
					HighlightManager.GenerateEvent(HighlightEvent.Url, hte);
			}
		}
	}
}
