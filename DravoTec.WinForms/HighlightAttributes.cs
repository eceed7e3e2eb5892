/*
 * Holds a chart's highlight settings and runs mouse-driven highlighting. Mouse moves arm a
 * WinForms timer whose interval is Speed times the system hover time. When the timer fires, or at
 * once for a changed Immediate match while already highlighting, DoHighlight takes the source's
 * resolver and raises Highlighting, which may swap or cancel it, and then Highlighted. One flags
 * word is shared by the Enabled, Dimmed, IgnorePointAttributes and Url settings and by runtime
 * lock, ignore and transition bits; its low three bits are copied into the mode. Settings persist
 * through PropertyManager as binary state and through IPersistable, whose Load can fall back to
 * defaults for values not read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Expandable in a property grid. Public settings are stored as bits of flags or in hoverSpeed
	/// and points, and each is also recorded in Properties under its PropertyIndex slot.
	/// </summary>
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public sealed class HighlightAttributes
		: IPropertyManagerContainer, IHighlightManager, IDisposable, IPersistable, IRequiresAmbient
	{

		#region PropertyIndex
		/// <summary>
		/// Slot numbers into Properties. Each value is the position of the matching name in
		/// PropertyNames.
		/// </summary>
		private static class PropertyIndex
		{
			public const int FlagsIndex = 0;
			public const int SpeedIndex = 1;
			public const int PointAttributesIndex = 2;
			public const int DimmedIndex = 3;
			public const int EnabledIndex = 4;
			public const int IgnorePointAttributesIndex = 5;
		}
		#endregion
		#region HighlightFlags (enum)
		/// <summary>
		/// LockedFlag set means mouse-driven highlighting may run: DoHighlight and OnMouseMove
		/// return early without it. Only DimmedFlag and UrlFlag fall in the low three bits that are
		/// copied into mode.
		/// </summary>
		[Flags]
		private enum HighlightFlags
		{
			DimmedFlag = 0x0002,
			UrlFlag = 0x0004,
			LockedFlag = 0x0100,
			IgnoredFlag = 0x0200,
			HighlightedFlag = 0x0400,
			EnabledFlag = 0x0800,
			TransitionFlag = 0x1000,
			IgnorePointAttributesFlag = 0x2000,
			CombinedFlags = 0x2902,
			/// <summary>
			/// DimmedFlag | LockedFlag | EnabledFlag (0x0002 + 0x0100 + 0x0800), so a new instance
			/// is enabled, dimmed and active.
			/// </summary>
			DefaultFlags = 0x0902
		}
		#endregion

		/// <summary>
		/// Order must match the PropertyIndex constants, so adding a property means changing both.
		/// </summary>
		private static readonly string[] PropertyNames = new string[] { "Flags", "Speed", "PointAttributes", "Dimmed", "Enabled", "IgnorePointAttributes" };

		/// <summary>
		/// The current highlight mode: the On bit while a highlight is shown, plus the low three
		/// flag bits.
		/// </summary>
		private HighlightModes mode;
		private HighlightSpeed hoverSpeed;
		/// <summary>
		/// The source named by Ignore. Entering a different source ends the ignore.
		/// </summary>
		private IHighlightSource ignoredSource;
		private Chart chart;
		/// <summary>
		/// Nesting count for Lock. While it is above zero, LockedFlag stays cleared.
		/// </summary>
		private int lockCount;
		/// <summary>
		/// The resolver of the current highlight, or null when none is shown.
		/// </summary>
		private IHighlightResolver resolver;
		private Timer timer;
		/// <summary>
		/// The source and point from the last mouse move, read by OnHover when the timer fires.
		/// </summary>
		private IHighlightSource hoverSource;
		private Point hoverPoint;
		private PointAttributes points;
		/// <summary>
		/// Cached highlight attributes for gallery and galleryMode, rebuilt by ApplyHighlight when
		/// either no longer matches.
		/// </summary>
		private PointAttributes galleryPoints;
		private Gallery gallery;
		private HighlightModes galleryMode;
		private HighlightFlags flags;

		private PropertyManager Properties = new PropertyManager(PropertyNames, new int[0]);

		#region IPropertyManagerContainer Members
		/// <summary>
		/// The only nested container is points, in the PointAttributesIndex slot, so its state is
		/// saved and restored one level below this object's own.
		/// </summary>
		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add((IPropertyManagerContainer)points, PropertyIndex.PointAttributesIndex);
			return containers;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int level, int index, bool all, out bool isDirty, out bool isSet)
		{
			Properties.SaveState(writer, level, index);
			isSet = false;
			isDirty = false;
			// isDirty and isSet start false and are accumulated by the nested containers through
			// ref.
			GetContainers().ResolveNestedProperties(ref Properties, writer, level + 1, 0, all, ref isDirty, ref isSet);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int level, int index, bool all)
		{
			Properties.RestoreFromState(reader, level, index);
			GetContainers().RestorePropertyManagers(ref Properties, reader, level + 1, 0, all);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			GetContainers().ResetDirty(ref Properties);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			GetContainers().MakeSetDirty(ref Properties);
		}
		#endregion

		#region IPersistable Members
		void IPersistable.Save(IPersistWriter writer)
		{
			Properties.Save(writer);
			// Bit 2 of the writer style selects the full set. Without it only Flags, Speed and
			// PointAttributes are written.
			bool all = (((int)((IPersistBase)writer).Style) & 2) != 0;

			if (Properties.ShouldSerialize(writer, PropertyIndex.FlagsIndex))
				writer.WriteEnum("Flags", (ulong)(int)Flags, typeof(HighlightFlags));
			if (Properties.ShouldSerialize(writer, PropertyIndex.SpeedIndex))
				writer.WriteEnum("Speed", (ulong)(int)hoverSpeed, typeof(HighlightSpeed));
			if (Properties.ShouldSerialize(writer, PropertyIndex.PointAttributesIndex))
				writer.WriteObject("PointAttributes", points, typeof(PointAttributes));

			if (!all)
				return;

			if (Properties.ShouldSerialize(writer, PropertyIndex.DimmedIndex))
				writer.Write("Dimmed", Dimmed);
			if (Properties.ShouldSerialize(writer, PropertyIndex.EnabledIndex))
				writer.Write("Enabled", Enabled);
			if (Properties.ShouldSerialize(writer, PropertyIndex.IgnorePointAttributesIndex))
				writer.Write("IgnorePointAttributes", IgnorePointAttributes);
		}

		/// <summary>
		/// Reads each property in the same order Save writes them. Flags comes first, so the
		/// Dimmed, Enabled and IgnorePointAttributes booleans are folded into it afterwards.
		/// </summary>
		void IPersistable.Load(IPersistReader reader)
		{
			Properties.Load(reader);
			bool all = (((int)((IPersistBase)reader).Style) & 2) != 0;
			// A style without bit 1 makes every property that is not read fall back to its Reset
			// value.
			bool reset = (((int)((IPersistBase)reader).Style) & 1) == 0;
			bool read = false;

			if (Properties.ShouldSerialize(reader, PropertyIndex.FlagsIndex))
			{
				HighlightFlags flagsValue = (HighlightFlags)(int)reader.ReadEnum("Flags", typeof(HighlightFlags), out read);
				if (read)
					Flags = Properties.Set(flagsValue, PropertyIndex.FlagsIndex);
			}
			if (reset && !read)
				ResetFlags();

			read = false;
			if (Properties.ShouldSerialize(reader, PropertyIndex.SpeedIndex))
			{
				HighlightSpeed speed = (HighlightSpeed)(int)reader.ReadEnum("Speed", typeof(HighlightSpeed), out read);
				if (read)
					Speed = speed;
			}
			if (reset && !read)
				ResetSpeed();

			read = false;
			if (Properties.ShouldSerialize(reader, PropertyIndex.PointAttributesIndex))
			{
				PointAttributes pointAttr = (PointAttributes)reader.ReadObject("PointAttributes", points, typeof(PointAttributes), out read);
				if (read)
					points = Properties.Set(pointAttr, PropertyIndex.PointAttributesIndex);
			}
			if (reset && !read)
				points = Properties.Reset<PointAttributes>(PropertyIndex.PointAttributesIndex, null);

			if (!all)
				return;

			read = false;
			if (Properties.ShouldSerialize(reader, PropertyIndex.DimmedIndex))
			{
				bool dimmed = false;
				read = reader.Read("Dimmed", ref dimmed);
				// The boolean becomes one bit of Flags: for example, with Flags = 0x0902 and
				// dimmed false, the value is 0x0900.
				HighlightFlags value = dimmed ? (Flags | HighlightFlags.DimmedFlag) : (Flags & ~HighlightFlags.DimmedFlag);
				if (read)
					Flags = Properties.Set(value, PropertyIndex.DimmedIndex);
			}
			if (reset && !read)
				ResetDimmed();

			read = false;
			if (Properties.ShouldSerialize(reader, PropertyIndex.EnabledIndex))
			{
				bool enabled = false;
				read = reader.Read("Enabled", ref enabled);
				HighlightFlags value = enabled ? (Flags | HighlightFlags.EnabledFlag) : (Flags & ~HighlightFlags.EnabledFlag);
				if (read)
					Flags = Properties.Set(value, PropertyIndex.EnabledIndex);
			}
			if (reset && !read)
				ResetEnabled();

			read = false;
			if (Properties.ShouldSerialize(reader, PropertyIndex.IgnorePointAttributesIndex))
			{
				bool ignore = false;
				read = reader.Read("IgnorePointAttributes", ref ignore);
				HighlightFlags value = ignore ? (Flags | HighlightFlags.IgnorePointAttributesFlag) : (Flags & ~HighlightFlags.IgnorePointAttributesFlag);
				if (read)
					Flags = Properties.Set(value, PropertyIndex.IgnorePointAttributesIndex);
			}
			if (reset && !read)
				ResetIgnorePointAttributes();
		}
		#endregion

		#region ShouldSerialize / Reset
		private bool ShouldSerializeFlags()
		{
			return Properties.IsSet(PropertyIndex.FlagsIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFlags()
		{
			Flags = Properties.Reset<HighlightFlags>(PropertyIndex.FlagsIndex, HighlightFlags.DefaultFlags);
		}

		private bool ShouldSerializeSpeed()
		{
			return Properties.IsSet(PropertyIndex.SpeedIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSpeed()
		{
			hoverSpeed = Properties.Reset<HighlightSpeed>(PropertyIndex.SpeedIndex, HighlightSpeed.Normal);
			// The interval must follow the speed. For example, a speed value of 2 and a hover time
			// of 400 ms give an 800 ms delay.
			timer.Interval = ((int)hoverSpeed) * SystemInformation.MouseHoverTime;
		}

		private bool ShouldSerializeDimmed()
		{
			return Properties.IsSet(PropertyIndex.DimmedIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDimmed()
		{
			// The default for Dimmed is on, so this sets DimmedFlag and leaves the other bits
			// alone.
			Flags = Properties.Reset<HighlightFlags>(PropertyIndex.DimmedIndex, Flags | HighlightFlags.DimmedFlag);
		}

		private bool ShouldSerializeEnabled()
		{
			return Properties.IsSet(PropertyIndex.EnabledIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEnabled()
		{
			// Restores EnabledFlag, and restores LockedFlag only while nothing holds a Lock, the
			// same rule the Enabled setter uses.
			Flags = Properties.Reset<HighlightFlags>(PropertyIndex.EnabledIndex, Flags | ((lockCount != 0) ? HighlightFlags.EnabledFlag : (HighlightFlags.EnabledFlag | HighlightFlags.LockedFlag)));
		}

		private bool ShouldSerializeIgnorePointAttributes()
		{
			return Properties.IsSet(PropertyIndex.IgnorePointAttributesIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIgnorePointAttributes()
		{
			Flags = Properties.Reset<HighlightFlags>(PropertyIndex.IgnorePointAttributesIndex, Flags & ~HighlightFlags.IgnorePointAttributesFlag);
		}
		#endregion

		#region Construction
		public HighlightAttributes()
			: this( (Chart)null )
		{
		}

		/// <summary>
		/// chart is null when the public constructor is used, until SetAmbient supplies it.
		/// </summary>
		internal HighlightAttributes(Chart chart)
		{
			hoverSpeed = HighlightSpeed.Normal;
			Flags = HighlightFlags.DefaultFlags;
			this.chart = chart;
			this.timer = new Timer();
			// Each timer tick runs OnHover, which stops the timer, so one armed hover gives at
			// most one highlight test.
			this.timer.Tick += new EventHandler( OnHover );
			this.timer.Interval = ((int)hoverSpeed) * SystemInformation.MouseHoverTime;
		}
		#endregion

		[DefaultValue(HighlightFlags.DefaultFlags)]
		private HighlightFlags Flags
		{
			get
			{
				return flags;
			}

			set
			{
				flags = value;
			}
		}

		/// <summary>
		/// Drops the cached gallery highlight attributes. ApplyHighlight rebuilds them when this
		/// gallery no longer equals the one it is given.
		/// </summary>
		void ResetPointAttributes()
		{
			galleryPoints = null;
			gallery = (Gallery)(-1);
		}

		#region IDisposable Members
		void IDisposable.Dispose()
		{
			if( points != null )
			{
				((IDisposable)points).Dispose();
			}
			ResetPointAttributes();
			timer.Dispose();
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			// Anything that is not a Chart leaves chart null.
			chart = ambient as Chart;
		}
		#endregion

		#region IHighlightManager Members

		void IHighlightManager.HighlightItem(object item, HighlightEventArgs e)
		{
			DoHighlight(item, e, true);
		}

		/// <summary>
		/// Runs only while LockedFlag is set and the chart does not have mouse capture, so drags
		/// and explicit locks are not disturbed.
		/// </summary>
		void IHighlightManager.OnMouseMove(Point mpt, IHighlightSource source)
		{
			if ((Flags & HighlightFlags.LockedFlag) == 0)
				return;

			if (chart.Capture)
				return;

			// Any movement cancels the Highlighted state that OnHover sets for an ignored source.
			if ((Flags & HighlightFlags.HighlightedFlag) != 0)
				Flags &= ~HighlightFlags.HighlightedFlag;

			hoverSource = source;
			hoverPoint = mpt;

			// With nothing highlighted yet, highlighting waits for the hover timer. Restarting it
			// on each move delays the test until the mouse rests.
			if (!IsHighlighting)
			{
				timer.Start();
				return;
			}

			HighlightEventArgs e = new HighlightEventArgs();
			if (!source.IsHighlight(chart, mpt, e))
			{
				ResetHighlight(source, false);
			}
			else
			{
				// Two null resolvers count as the same. With the same resolver nothing changes, so
				// the current highlight stays in place.
				bool sameResolver = (resolver != null) ? resolver.Equals(e.Resolver) : (e.Resolver == null);
				if (!sameResolver)
				{
					// A different target is highlighted at once only if its args ask for
					// Immediate; otherwise the old highlight is cleared and the next hover
					// decides.
					if ((e.Mode & HighlightModes.Immediate) == 0)
						ResetHighlight(source, false);
					else
						DoHighlight(source, e, false);
				}
			}
			timer.Stop();
		}

		private void OnHover(object sender, EventArgs args)
		{
			timer.Stop();
			// A tick while a source is ignored only turns the ignore into the Highlighted state
			// and skips the hit test.
			if ((Flags & HighlightFlags.IgnoredFlag) != 0)
			{
				Flags &= ~HighlightFlags.IgnoredFlag;
				Flags |= HighlightFlags.HighlightedFlag;
			}
			else
			{
				HighlightEventArgs e = new HighlightEventArgs();
				if (hoverSource.IsHighlight(chart, hoverPoint, e))
					DoHighlight(hoverSource, e, false);
				else
					ResetHighlight(hoverSource, false);
			}
			// Cleared so that only a later mouse move supplies the next point.
			hoverSource = null;
		}

		void IHighlightManager.OnMouseLeave(IHighlightSource source)
		{
			if ((Flags & HighlightFlags.LockedFlag) != 0)
			{
				timer.Stop();
				ResetHighlight(source, false);
			}
		}

		/// <summary>
		/// Used only while an ignore is active. The first source entered is stored, and entering
		/// any other source ends the ignore.
		/// </summary>
		void IHighlightManager.OnMouseEnter(IHighlightSource source)
		{
			if ((Flags & HighlightFlags.IgnoredFlag) == 0)
				return;

			if (ignoredSource == null)
			{
				ignoredSource = source;
				return;
			}

			if (ignoredSource != source)
			{
				Flags &= ~HighlightFlags.IgnoredFlag;
				ignoredSource = null;
			}
		}

		IHighlightResolver IHighlightManager.Resolver
		{
			get
			{
				return resolver;
			}
		}

		HighlightState IHighlightManager.GetState(HighlightType type, object obj)
		{
			if (resolver == null)
				return HighlightState.Normal;
			return resolver.GetState(type, obj);
		}

		Highlightable IHighlightManager.CanHighlight(HighlightType type, object obj)
		{
			if (resolver == null)
				return Highlightable.No;
			return resolver.CanHighlight(type, obj);
		}

		HighlightModes IHighlightManager.Mode
		{
			get
			{
				return mode;
			}
		}

		/// <summary>
		/// Rebuilds the gallery highlight attributes only when the gallery or the mode has changed
		/// since the last call. The gallery attributes are applied before the user's points, so the
		/// user's points are applied last.
		/// </summary>
		void IHighlightManager.ApplyHighlight(AttributesBase attr)
		{
			if (gallery != attr.gallery || galleryMode != mode)
			{
				ResetPointAttributes();
				galleryMode = mode;
				gallery = attr.gallery;
				Gallery galleryId = attr.gallery;
				IGalleryType galleryType = attr.galleryType;
				object highlightAttr = galleryType.GetAttr((int)galleryId, GalleryAttribute.Highlight, this, null);
				// A gallery may point to another gallery for its highlight look. The chain is
				// followed until a value that is not a Gallery comes back, which is then cast to
				// PointAttributes.
				while (highlightAttr is Gallery)
				{
					galleryId = (Gallery)highlightAttr;
					IGalleryTypeEx galleryTypeEx;
					chart.AllSeries.CreateGalleryType(galleryId, out galleryType, out galleryTypeEx);
					highlightAttr = galleryType.GetAttr((int)galleryId, GalleryAttribute.Highlight, this, null);
				}
				galleryPoints = (PointAttributes)highlightAttr;
			}

			if (galleryPoints != null)
				galleryPoints.Apply(attr);

			if (points != null)
				points.Apply(attr);
		}

		void IHighlightManager.Ignore(IHighlightSource source)
		{
			Flags |= HighlightFlags.IgnoredFlag;
			ignoredSource = source;
		}

		IHitTestElement IHighlightManager.GetHitTestElement(HighlightEventArgs e)
		{
			return null;
		}

		/// <summary>
		/// Nested lock counter. Going from zero to positive clears LockedFlag. Returning to zero
		/// with a zero or negative delta sets LockedFlag again only if Enabled. For example,
		/// Lock(1) then Lock(-1) on an enabled instance ends with count 0 and LockedFlag set.
		/// </summary>
		int IHighlightManager.Lock(int delta)
		{
			if (lockCount == 0 && delta > 0)
				Flags &= ~HighlightFlags.LockedFlag;

			lockCount += delta;

			if (lockCount == 0 && delta <= 0)
			{
				if ((Flags & HighlightFlags.EnabledFlag) == 0)
					Flags &= ~HighlightFlags.LockedFlag;
				else
					Flags |= HighlightFlags.LockedFlag;
			}
			return lockCount;
		}

		/// <summary>
		/// Only Url events are passed on, to the chart's URL handling.
		/// </summary>
		void IHighlightManager.GenerateEvent(HighlightEvent highlightEvent, IHitTestElement element)
		{
			if (highlightEvent == HighlightEvent.Url)
				chart.OnProcessUrl(element);
		}

		event HighlightEventHandler IHighlightManager.Highlighted
		{
			add
			{
				Highlighted += value;
			}
			remove
			{
				Highlighted -= value;
			}
		}

		/// <summary>
		/// Highlights an object chosen in code rather than by the mouse. The object fills hargs
		/// from the current resolver, using the hit-test context if it has one. Nothing happens
		/// unless it reports a highlight with a resolver.
		/// </summary>
		void IHighlightManager.ShowHighlightedObject(IHighlightObject obj, bool locked)
		{
			if (obj == null)
				return;

			HighlightEventArgs hargs = new HighlightEventArgs();
			hargs.Resolver = resolver;
			hargs.Locked = locked;
			IHitTestElement iht = obj as IHitTestElement;
			object context = (iht != null) ? iht.Context : null;

			if (!obj.IsHighlight(chart, context, hargs))
				return;

			if (hargs.Resolver != null)
				DoHighlight(null, hargs, true);
		}

		void IHighlightManager.ClearHighlight(object sender)
		{
			ResetHighlight(sender, false);
		}

		#endregion

		internal event HighlightEventHandler Highlighted;

		public event HighlightingEventHandler Highlighting;

		/// <summary>
		/// True while the On bit of mode is set, meaning a highlight is currently shown.
		/// </summary>
		internal bool IsHighlighting
		{
			get
			{
				return (mode & HighlightModes.On) != 0;
			}
		}

		/// <summary>
		/// Raises the public Highlighting event first so handlers can replace the resolver or
		/// cancel it. If a handler sets Handled, the result is null and Highlighted is not raised.
		/// Otherwise Highlighted gets args, and the final resolver is returned.
		/// </summary>
		private IHighlightResolver ResolveHighlight(object sender, HighlightEventArgs args, IHighlightResolver newResolver)
		{
			if (Highlighting != null)
			{
				HighlightingEventArgs hargs;
				if (newResolver == null)
				{
					// Clearing has no resolver to supply args, so a left-button MouseEventArgs
					// with zero clicks position and delta is built instead.
					MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					hargs = new HighlightingEventArgs(e, (IHitTestElement)null);
				}
				else
				{
					hargs = newResolver.GetHighlightingEventArgs();
					hargs.Resolver = newResolver;
				}

				Highlighting(sender, hargs);

				if (hargs.Handled)
					return null;

				newResolver = hargs.Resolver;
			}

			if (Highlighted != null)
				Highlighted(sender, args);

			return newResolver;
		}

		/// <summary>
		/// While a highlight is already shown and Highlighted has listeners, a Transition event
		/// carrying the old resolver is raised first. immediate skips the work when the same
		/// resolver is asked for again.
		/// </summary>
		private void DoHighlight(object sender, HighlightEventArgs e, bool immediate)
		{
			if ((Flags & HighlightFlags.LockedFlag) == 0)
				return;

			if (Highlighted != null && IsHighlighting)
			{
				if (immediate && resolver.Equals(e.Resolver))
					return;

				// mode is reduced to the low flag bits, dropping On, before the transition is
				// raised.
				mode = (HighlightModes)((int)Flags & 7);
				HighlightEventArgs transition = new HighlightEventArgs(HighlightModes.Transition);
				transition.Resolver = resolver;
				resolver = e.Resolver;
				resolver = ResolveHighlight(sender, transition, resolver);
			}

			// TransitionFlag records whether the last resolver could highlight series. When that
			// changes, the cached gallery attributes are dropped.
			bool wasSeries = (Flags & HighlightFlags.TransitionFlag) != 0;
			bool isSeries = e.Resolver.CanHighlight(HighlightType.Series, new SeriesPointInfo()) != Highlightable.No;
			if (isSeries != wasSeries)
				ResetPointAttributes();

			if (isSeries)
				Flags |= HighlightFlags.TransitionFlag;
			else
				Flags &= ~HighlightFlags.TransitionFlag;

			// The caller's mode, plus On, plus the low flag bits, is written back into e so
			// listeners see the final mode.
			mode = e.Mode | HighlightModes.On;
			resolver = e.Resolver;
			mode = (HighlightModes)((int)mode | (int)Flags & 7);
			e.Mode = mode;
			resolver = ResolveHighlight(sender, e, resolver);
			// A cancelled highlight turns On off again, so IsHighlighting reports false.
			if (resolver == null)
				mode &= ~HighlightModes.On;
		}

		/// <summary>
		/// Lets the current resolver react to a key. If it reports a change, the same resolver is
		/// highlighted again with Immediate; immediate is false so the equal resolver is not
		/// skipped.
		/// </summary>
		internal void ProcessKey(IHighlightSource source)
		{
			if (resolver == null)
				return;

			if (!resolver.OnKey())
				return;

			HighlightEventArgs e = new HighlightEventArgs(HighlightModes.Immediate);
			e.Resolver = resolver;
			DoHighlight(source, e, false);
		}

		/// <summary>
		/// Replaces the low three bits of mode with the flag bits and notifies listeners with
		/// GlobalChange. The resolver is left as it is, and the returned resolver is discarded.
		/// </summary>
		internal void ApplyModeFlags()
		{
			mode &= ~(HighlightModes)7;
			mode = (HighlightModes)((int)mode | (int)Flags & 7);
			ResolveHighlight(null, new HighlightEventArgs(mode | HighlightModes.GlobalChange), resolver);
		}

		internal bool Url
		{
			get
			{
				return (Flags & HighlightFlags.UrlFlag) != 0;
			}

			set
			{
				if (value)
					Flags |= HighlightFlags.UrlFlag;
				else
					Flags &= ~HighlightFlags.UrlFlag;
				ApplyModeFlags();
			}
		}

		/// <summary>
		/// With unlock, Lock(-lockCount) brings the count to zero, which restores LockedFlag when
		/// Enabled. The highlight is cleared, with a None event, only if one is shown and
		/// LockedFlag is set.
		/// </summary>
		private void ResetHighlight(object sender, bool unlock)
		{
			if (unlock)
				((IHighlightManager)this).Lock(-lockCount);

			if (IsHighlighting && (Flags & HighlightFlags.LockedFlag) != 0)
			{
				mode = (HighlightModes)((int)Flags & 7);
				if (Highlighted != null)
					ResolveHighlight(sender, new HighlightEventArgs(HighlightModes.None), null);
				resolver = null;
			}
			timer.Stop();
		}

		/// <summary>
		/// value true ORs the bits into Flags and false clears them. The result is recorded in the
		/// Flags slot as well as the caller's own slot.
		/// </summary>
		private void SetFlag(HighlightFlags flag, bool value)
		{
			if (value)
				flag |= Flags;
			else
				flag = Flags & ~flag;
			Flags = Properties.Set(flag, PropertyIndex.FlagsIndex);
		}

		public override string ToString()
		{
			return "Highlight Attributes";
		}

		[DefaultValue(true)]
		[XmlDocDescription("HighlightAttributes.Enabled")]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get
			{
				return (Flags & HighlightFlags.EnabledFlag) != 0;
			}

			set
			{
				// LockedFlag is switched along with EnabledFlag only when no Lock is held; during
				// a Lock it is left for Lock to restore.
				HighlightFlags flag = (lockCount != 0) ? HighlightFlags.EnabledFlag : (HighlightFlags.EnabledFlag | HighlightFlags.LockedFlag);
				SetFlag(flag, Properties.Set(value, PropertyIndex.EnabledIndex));
			}
		}

		[XmlDocDescription("HighlightAttributes.Dimmed")]
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Dimmed
		{
			get
			{
				return (Flags & HighlightFlags.DimmedFlag) != 0;
			}

			set
			{
				SetFlag(HighlightFlags.DimmedFlag, Properties.Set(value, PropertyIndex.DimmedIndex));
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("HighlightAttributes.IgnorePointAttributes")]
		[DefaultValue(false)]
		public bool IgnorePointAttributes
		{
			get
			{
				return (Flags & HighlightFlags.IgnorePointAttributesFlag) != 0;
			}

			set
			{
				SetFlag(HighlightFlags.IgnorePointAttributesFlag, Properties.Set(value, PropertyIndex.IgnorePointAttributesIndex));
			}
		}

		[XmlDocDescription("HighlightAttributes.Speed")]
		[NotifyParentProperty(true)]
		[DefaultValue(HighlightSpeed.Normal)]
		public HighlightSpeed Speed
		{
			get
			{
				return hoverSpeed;
			}

			set
			{
				hoverSpeed = Properties.Set(value, PropertyIndex.SpeedIndex);
				// The hover delay is kept in step with the new speed; see ResetSpeed for a worked
				// value.
				timer.Interval = ((int)hoverSpeed) * SystemInformation.MouseHoverTime;
			}
		}

		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		public PointAttributes PointAttributes
		{
			get
			{
				// Created on first access, so points stays null until it is asked for or loaded.
				if( points == null )
				{
					points = new PointAttributes();
				}
				return points;
			}
		}

		/// <summary>
		/// Clears and unlocks any current highlight, shows item, then takes Lock(1). The lock
		/// clears LockedFlag so later mouse moves cannot replace the highlight until
		/// ClearHighlight. The highlight is shown before the lock because DoHighlight needs
		/// LockedFlag.
		/// </summary>
		public void HighlightItem(object item)
		{
			ClearHighlight(null);
			IHitTestElement iht = item as IHitTestElement;
			if (iht == null)
				return;

			PointAttributes attr = item as PointAttributes;
			// A PointAttributes item is replaced by a UI object for its series and point, which is
			// what gets highlighted.
			if (attr != null)
				iht = new PointAttributesUIObject(chart, attr.Series, attr.Point, true, false);

			chart.LayoutChart();
			((IHighlightManager)this).ShowHighlightedObject(iht as IHighlightObject, false);
			((IHighlightManager)this).Lock(1);
		}

		/// <summary>
		/// Passes unlock true, so every Lock taken by HighlightItem is released along with the
		/// highlight.
		/// </summary>
		public void ClearHighlight(object sender)
		{
			ResetHighlight(sender, true);
		}
	}
}
