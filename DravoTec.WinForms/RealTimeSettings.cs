/*
 * Keeps a chart's real-time data as a fixed-size circular buffer over the attached data values. A
 * moving head maps logical point indices to buffer slots. Callers bracket each batch with
 * BeginAddData, which grows the point count up to the buffer size and suspends updates, and
 * EndAddData, which advances the head when the buffer is full, scrolls or invalidates the plot
 * area, clears the batch flags and resumes updates. Attach must run before any member that touches
 * the data or the ambient, because both fields start null under the public constructor.
 * Persistence goes through a property manager keyed by PropertyIndex, with the loop marker as the
 * only nested container.
 */
using System;
using System.ComponentModel;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Encapsulates real time data settings.
	/// </summary>
	public partial class RealTimeSettings: IPropertyManagerContainer, IPersistable
	{
		static RealTimeSettings()
		{
			// Each name sits at the position of its PropertyIndex constant, so keep the two in
			// step when adding or reordering properties.
			propertyNames = new string[] { "BufferSize", "BufferHead", "AddedPoints", "DataOffset", "LabelOffset", "Mode", "Flags", "LoopMarker" };
		}
// Constructors
	
		/// <summary>
		/// Creates a new instance of the <see cref="RealTimeSettings"/> object.
		/// </summary>
		public RealTimeSettings() { }
		/// <summary>
		/// Attaches at once, whereas the public constructor leaves data and ambient null until
		/// Attach is called.
		/// </summary>
		internal RealTimeSettings(DataValues values) { Attach(values); }


// Internal Data

		private static readonly string[] propertyNames;
		/// <summary>
		/// Set by Attach and dereferenced without null checks in BufferSize, BeginAddData,
		/// EndAddData, ShiftBufferedData and ToDataIndex.
		/// </summary>
		private IDataEx data;
		/// <summary>
		/// Repaint tolerates a null ambient, but EndAddData dereferences it and LoopMarker passes
		/// it straight to the new Line.
		/// </summary>
		private IDataAmbient ambient;
		private Line loopMarker;
		private RealTimeMode mode;
		private int bufferSize;
		/// <summary>
		/// Point count recorded by BeginAddData before the batch grows it; ToDataIndex adds it to
		/// indices when there is no buffer.
		/// </summary>
		private int startPoints;
		/// <summary>
		/// Buffer slot holding logical point 0. It moves only in EndAddData while the buffer is
		/// full, and returns to 0 on resize, on shift, or on a load that lacks it.
		/// </summary>
		private int bufferHead;
		/// <summary>
		/// Size of the batch in progress; set by BeginAddData and cleared to 0 by EndAddData.
		/// </summary>
		private int addedPoints;
		/// <summary>
		/// Running total of points scrolled off while full in non-loop mode; LabelOffset copies it
		/// when labels scroll.
		/// </summary>
		private int dataOffset;
		private int labelOffset;
		private RealTimeFlags flags;
		private bool fastScroll;
		/// <summary>
		/// The second array lists BufferHead, AddedPoints, DataOffset, LabelOffset and Flags, the
		/// same values that Save writes without a ShouldSerialize check.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[] { PropertyIndex.BufferHeadIndex, PropertyIndex.AddedPointsIndex, PropertyIndex.DataOffsetIndex, PropertyIndex.LabelOffsetIndex, PropertyIndex.FlagsIndex });

// Internal Properties

		internal int BufferHead
		{
			get
			{
				return bufferHead;
			}
			private set
			{
				bufferHead = value;
			}
		}
		private int AddedPoints
		{
			get
			{
				return addedPoints;
			}
			set
			{
				addedPoints = value;
			}
		}
		internal int DataOffset
		{
			get
			{
				return dataOffset;
			}
			private set
			{
				dataOffset = value;
			}
		}
		internal int LabelOffset
		{
			get
			{
				return labelOffset;
			}
			private set
			{
				labelOffset = value;
			}
		}
		private RealTimeFlags Flags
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
		/// Takes the data source and its ambient from the same object; must precede any batch,
		/// resize or index translation.
		/// </summary>
		internal void Attach(DataValues values)
		{
			data = values;
			ambient = values.Ambient;
		}
		/// <summary>
		/// Returns the ring to slot 0 and drops the offsets. When a shifting batch is open and the
		/// buffer was not full, the underlying data is shifted by the batch size.
		/// </summary>
		internal void ShiftBufferedData()
		{
			BufferHead = 0;
			LabelOffset = DataOffset = 0;
			if ((Flags & RealTimeFlags.Shifting) != 0 && (Flags & RealTimeFlags.BufferFull) == 0)
				data.ShiftData(AddedPoints);
			// Cleared only after the shift test so that test still sees whether the buffer was
			// full.
			Flags &= ~RealTimeFlags.BufferFull;
		}

		/// <summary>
		/// Rotates a logical index by the head; raw skips the mapping. Example: size 10, head 7,
		/// logical 5 gives (5+7)%10 = 2. A zero bufferSize with raw false would divide by zero.
		/// </summary>
		internal int ToBufferIndex(int index, bool raw)
		{
			if (raw)
				return index;
			return (index+BufferHead)%bufferSize;
		}

		/// <summary>
		/// Inverse of ToBufferIndex; adding bufferSize keeps the dividend non-negative for in-range
		/// slots. Example: size 10, head 7, slot 2 gives (2-7+10)%10 = 5.
		/// </summary>
		internal int ToLogicalIndex(int index, bool raw)
		{
			if (raw)
				return index;
			return (index-BufferHead+bufferSize)%bufferSize;
		}

		/// <summary>
		/// Without a buffer the index is just offset by startPoints. Otherwise the index is reduced
		/// modulo the size. It is reversed against data.Points when appending into a non-full
		/// buffer, or against bufferSize when shifting a full one, and kept as is otherwise, then
		/// rotated by the head.
		/// </summary>
		internal int ToDataIndex(int index)
		{
			if (bufferSize == 0)
				return index+startPoints;

			bool isFull = (Flags & RealTimeFlags.BufferFull) != 0;
			int position = 0;
			index %= bufferSize;

			// Example, appending, not full, data.Points 8, size 10, head 0: index 2 gives position
			// 5 and slot 5.
			if ((Flags & RealTimeFlags.Appending) != 0)
			{
				if (isFull)
					position = index;
				else
					position = data.Points-index-1;
			}
			else if ((Flags & RealTimeFlags.Shifting) != 0)
			{
				// Example, shifting, full, size 10, head 3: index 2 gives position 7 and slot
				// (7+3)%10 = 0.
				if (isFull)
				{
					position = bufferSize-index-1;
					if (position < 0)
						position += bufferSize;
				}
				else
					position = index;
			}
			else
				position = index;
			return ToBufferIndex(position, false);
		}

		/// <summary>
		/// True only between BeginAddData and EndAddData, while one of the two batch flags is set.
		/// </summary>
		internal bool AddingValues
		{
			get
			{
				return ((Flags & (RealTimeFlags.Appending|RealTimeFlags.Shifting)) != 0);
			}
		}

		/// <summary>
		/// Does nothing until an ambient is attached.
		/// </summary>
		private void Repaint(RepaintFlags repaintFlags)
		{
			if (ambient != null)
				ambient.Repaint(repaintFlags);
		}

		/// <exclude />
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Fast Scrolling no longer supported.")]
		public bool FastScroll
		{
			get
			{
				return fastScroll;
			}
			set
			{
				fastScroll = value;
			}
		}

		/// <summary>
		/// <para>Determines the number of data samples that can be buffered.</para>
		/// </summary>
		public int BufferSize
		{
			get
			{
				return bufferSize;
			}
			// Resizing discards the ring state and rebuilds the data, keeping the series count and
			// clamping the point count to the new size. Shrinking from 50 points to 20 keeps 20,
			// and a size of 0 leaves no points. A full layout repaint follows.
			set
			{
				bufferSize = propertyManager.Set<int>(value, PropertyIndex.BufferSizeIndex);
				BufferHead = 0;
				LabelOffset = DataOffset = 0;
				Flags &= ~RealTimeFlags.BufferFull;
				int series = data.Series;
				int points = data.Points;
				data.SuspendUpdate();
				data.Clear();
				data.Series = series;
				data.Points = System.Math.Min(points, bufferSize);
				data.ResumeUpdate();
				Repaint(RepaintFlags.Invalidate|RepaintFlags.RecalcLayout|RepaintFlags.ApplyToAll);
			}
		}

// Public Members

		/// <summary>
		/// Determines the behavior when the buffer is filled.
		/// </summary>
		public RealTimeMode Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = propertyManager.Set<RealTimeMode>(value, PropertyIndex.ModeIndex);
				Repaint(RepaintFlags.Invalidate);
			}
		}
		/// <summary>
		/// Provides settings for a line that is automatically added to the plot area at the point at which <see cref="BufferHead"/> is scrolled to.
		/// </summary>
		public Line LoopMarker
		{
			// Created on first read and bound to the current ambient. Until then it stays null,
			// and EndAddData widens invalidated points by one pixel instead of its width.
			get
			{
				if (loopMarker == null)
					loopMarker = new Line(ambient, ElementColor.CustomGridLines);
				return loopMarker;
			}
		}
		/// <summary>
		/// Determines whether the data buffer is full.
		/// </summary>
		public bool IsBufferFull
		{
			get
			{
				return ((Flags & RealTimeFlags.BufferFull) != 0);
			}
		}

		/// <summary>
		/// Notifies the <see cref="Chart"/> that data points will be added or removed.
		/// </summary>
		/// <param name="points">The number of points that will be added. To remove points, specify a negative value.</param>
		/// <param name="action">Determines whether data is to be added or removed.</param>
		public void BeginAddData(int points, RealTimeAction action)
		{
			// A batch flag still set means BeginAddData was called twice without EndAddData in
			// between.
			if ((Flags & (RealTimeFlags.Appending|RealTimeFlags.Shifting)) != 0)
				throw new System.InvalidOperationException("BeginAddData and EndAddData must be called in pairs");
			Flags = Flags |
				(action == RealTimeAction.Append ? RealTimeFlags.Appending : RealTimeFlags.Shifting);
			startPoints = data.Points;
			AddedPoints = points;
			// The new count is the current points plus the batch. Example: size 100, 90 points,
			// adding 20 gives 110, which exceeds the size, so BufferFull is set and Points is
			// capped at 100. A size of 0 never caps. The count is applied before SuspendUpdate.
			points += startPoints;
			if (bufferSize != 0 && points > bufferSize)
			{
				Flags |= RealTimeFlags.BufferFull;
				points = BufferSize;
			}
			data.Points = points;
			data.SuspendUpdate();
		}
		/// <summary>
		/// Notifies the <see cref="Chart"/> that points have been added or removed.
		/// </summary>
		/// <param name="scrollLabels">Specifies whether the axis labels should be scrolled with the data.</param>
		/// <param name="scrollToEnd">Specifies whether the axis should be scrolled to its maximum position after appending data.</param>
		public void EndAddData(bool scrollLabels, bool scrollToEnd)
		{
			EndAddData(scrollLabels, scrollToEnd, true);
		}
		/// <summary>
		/// Notifies the <see cref="Chart"/> that points have been added or removed.
		/// </summary>
		/// <param name="scrollLabels">Specifies whether the axis labels should be scrolled with the data.</param>
		/// <param name="scrollToEnd">Specifies whether the axis should be scrolled to its maximum position after appending data.</param>
		/// <param name="recalculateScale">Specifies whether the scales of all axes should be recalculated.</param>
		public void EndAddData(bool scrollLabels, bool scrollToEnd, bool recalculateScale)
		{
			// The flags left by BeginAddData decide all later work, so this must follow exactly
			// one BeginAddData.
			if ((Flags & (RealTimeFlags.Appending|RealTimeFlags.Shifting)) == 0)
				throw new System.InvalidOperationException("BeginAddData and EndAddData must be called in pairs");

			bool isFull = ((Flags & RealTimeFlags.BufferFull) != 0);
			bool isAppending = ((Flags & RealTimeFlags.Appending) != 0);
			int previousHead = BufferHead;
			// A full buffer moves the head forward for appends and backward for shifts. Example:
			// size 100, head 95, 10 points: appending gives (95+10)%100 = 5, shifting gives
			// (95+100-10)%100 = 85.
			if (isFull)
			{
				if (isAppending)
					BufferHead = (previousHead+AddedPoints)%bufferSize;
				else
					BufferHead = (previousHead+bufferSize-AddedPoints)%bufferSize;
			}

			bool fullRepaint = true;
			Axis axisX = ambient.GlobalAttributes.axisX;
			// Partial invalidation is used only when the axis scrolls or the buffer is full;
			// otherwise the whole chart is redrawn.
			if (axisX.HasScroll || isFull)
			{
				fullRepaint = false;
				// Loop mode redraws just the added points in place. It starts at the old head for
				// appends and at the new head for shifts. When the gallery draws markers, each
				// area is widened by the marker size plus the loop marker width, or plus one
				// without a loop marker.
				if (mode == RealTimeMode.Loop)
				{
					int width = 0;
					if ((ambient.GlobalAttributes.typeProp & GalleryProp.Marker) != 0)
					{
						width = ambient.GlobalAttributes.markerSize;
						if (loopMarker != null)
							width += loopMarker.Width;
						else
							width++;
					}

					int point = isAppending ? previousHead : BufferHead;
					int count = 0;
					while (count < AddedPoints)
					{
						ambient.InvalidatePoint(point, ambient.GlobalAttributes.typeProp, true, scrollLabels, width);
						point++;
						count++;
					}
				}
				else if (isFull)
				{
					// Non-loop mode with a full buffer scrolls the plot area by the batch size,
					// forward for appends and backward for shifts, and accumulates the offset.
					// Labels follow only when scrollLabels is set.
					DataOffset += AddedPoints;
					if (isAppending)
						ambient.ScrollPlotArea(AddedPoints, scrollLabels, false);
					else
						ambient.ScrollPlotArea(-AddedPoints, scrollLabels, false);
					if (scrollLabels)
						LabelOffset = DataOffset;
					if (scrollToEnd)
						axisX.ScrollPositionPercentage = isAppending?1:0;
				}
				else if (scrollToEnd)
				{
					// Not full but scrollable: jumping to the end needs a full repaint.
					axisX.ScrollPositionPercentage = isAppending?1:0;
					fullRepaint = true;
				}
			}

			// Clearing the batch flags here is what lets the next BeginAddData proceed.
			Flags &= ~(RealTimeFlags.Appending|RealTimeFlags.Shifting);
			AddedPoints = 0;

			data.ResumeUpdate();
			// recalculateScale forces the full repaint even after a partial invalidation.
			if (fullRepaint || recalculateScale)
				Repaint(RepaintFlags.Invalidate|RepaintFlags.DataGrid|RepaintFlags.RecalcScale);
			else
				Repaint(RepaintFlags.None);
		}

// Serialization
		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection CreateContainerCollection()
		{
			SysaVo.WinForms.Internal.PropertyManager.ContainerCollection collection;
			// The loop marker is the only nested container, and it is added even while still null.
			collection = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(1);
			collection.Add(loopMarker, PropertyIndex.LoopMarkerIndex);
			return collection;
		}

		void IPropertyManagerContainer.ResolveNestedProperties( System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties( savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty); }

		void IPropertyManagerContainer.RestorePropertyManagers( System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers( savedPropertyManagers, level, index, reverseOperations); }
		void IPropertyManagerContainer.ResetDirty() { ResetDirty(); }
		void IPropertyManagerContainer.MakeSetDirty() { MakeSetDirty(); }
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties( System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Own state is written at the given level and index, and nested containers one level
			// deeper from index 0. The two out flags start false, and only the nested pass can
			// change them.
			propertyManager.SaveState( savedPropertyManagers, level, index);
			isAnyPropertyDirty = isAnyPropertySet = false;
			CreateContainerCollection().ResolveNestedProperties( ref propertyManager, savedPropertyManagers,
				level+1, 0, reverseOperations,
				ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers( System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads back in the same level and index layout that ResolveNestedProperties writes.
			propertyManager.RestoreFromState( savedPropertyManagers, level, index);
			CreateContainerCollection().RestorePropertyManagers( ref propertyManager, savedPropertyManagers,
				level+1, 0, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			CreateContainerCollection().ResetDirty( ref propertyManager);
		}

		protected virtual void MakeSetDirty()
		{
			CreateContainerCollection().MakeSetDirty( ref propertyManager);
		}

		void IPersistable.Save(IPersistWriter writer) { Save( writer); }
		[CLSCompliant(false)]
		protected virtual void Save( IPersistWriter writer)
		{
			// BufferSize, Mode and LoopMarker are written only when the manager allows it, while
			// the ring state and flags are written every time.
			propertyManager.Save( writer);
			if (propertyManager.ShouldSerialize( writer, PropertyIndex.BufferSizeIndex))
				writer.Write( "BufferSize", bufferSize);
			writer.Write( "BufferHead", BufferHead);
			writer.Write( "AddedPoints", AddedPoints);
			writer.Write( "DataOffset", DataOffset);
			writer.Write( "LabelOffset", LabelOffset);
			if (propertyManager.ShouldSerialize( writer, PropertyIndex.ModeIndex))
				writer.WriteEnum( "Mode", (ulong) mode, typeof( RealTimeMode));
			writer.WriteEnum( "Flags", (ulong) Flags, typeof( RealTimeFlags));
			if (propertyManager.ShouldSerialize( writer, PropertyIndex.LoopMarkerIndex))
				writer.WriteObject( "LoopMarker", loopMarker, typeof( Line));
		}

		void IPersistable.Load( IPersistReader reader) { Load( reader); }
		[CLSCompliant(false)]
		protected virtual void Load( IPersistReader reader)
		{
			bool found;

			propertyManager.Load( reader);
			// Without KeepOldValues, each value missing from the stream is reset: size 0, head and
			// offsets 0, Mode Scroll, Flags None2, and no loop marker. With KeepOldValues, missing
			// values keep their current state.
			bool notSerialized = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.BufferSizeIndex))
			{
				int size = 0;
				found = reader.Read( "BufferSize", ref size);
				if (found)
					bufferSize = propertyManager.Set<int>( size, PropertyIndex.BufferSizeIndex);
			}
			if (notSerialized && !found)
				ResetBufferSize();

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.BufferHeadIndex))
			{
				int head = 0;
				found = reader.Read( "BufferHead", ref head);
				if (found)
					BufferHead = head;
			}
			if (notSerialized && !found)
				BufferHead = 0;

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.AddedPointsIndex))
			{
				int added = 0;
				found = reader.Read( "AddedPoints", ref added);
				if (found)
					AddedPoints = added;
			}
			if (notSerialized && !found)
				AddedPoints = 0;

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.DataOffsetIndex))
			{
				int offset = 0;
				found = reader.Read( "DataOffset", ref offset);
				if (found)
					DataOffset = offset;
			}
			if (notSerialized && !found)
				DataOffset = 0;

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.LabelOffsetIndex))
			{
				int offset = 0;
				found = reader.Read( "LabelOffset", ref offset);
				if (found)
					LabelOffset = offset;
			}
			if (notSerialized && !found)
				LabelOffset = 0;

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.ModeIndex))
			{
				RealTimeMode value = (RealTimeMode) reader.ReadEnum( "Mode", typeof( RealTimeMode), out found);
				if (found)
					mode = propertyManager.Set<RealTimeMode>( value, PropertyIndex.ModeIndex);
			}
			if (notSerialized && !found)
				ResetMode();

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.FlagsIndex))
			{
				RealTimeFlags value = (RealTimeFlags) reader.ReadEnum( "Flags", typeof( RealTimeFlags), out found);
				if (found)
					Flags = value;
			}
			if (notSerialized && !found)
				Flags = RealTimeFlags.None2;

			found = false;
			if (propertyManager.ShouldSerialize( reader, PropertyIndex.LoopMarkerIndex))
			{
				Line value = (Line) reader.ReadObject( "LoopMarker", loopMarker, typeof(Line), out found);
				if (found)
					loopMarker = propertyManager.Set<Line>( value, PropertyIndex.LoopMarkerIndex);
			}
			if (notSerialized && !found)
				loopMarker = propertyManager.Reset<Line>(PropertyIndex.LoopMarkerIndex, null);
		}
		private bool ShouldSerializeBufferSize()
		{
			return propertyManager.IsSet(PropertyIndex.BufferSizeIndex);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBufferSize()
		{
			// The default size of 0 makes ToDataIndex treat the data as unbuffered and lets
			// BeginAddData grow points without a cap.
			bufferSize = propertyManager.Reset<int>(PropertyIndex.BufferSizeIndex, 0);
		}
		private bool ShouldSerializeMode()
		{
			return propertyManager.IsSet(PropertyIndex.ModeIndex);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMode()
		{
			// The default is Scroll, so a full buffer scrolls rather than loops in EndAddData.
			mode = propertyManager.Reset<RealTimeMode>(PropertyIndex.ModeIndex, RealTimeMode.Scroll);
		}
// Serialization Offsets
		private static class PropertyIndex
		{
			/// <summary>
			/// These values double as positions in propertyNames and as the keys passed to Set,
			/// Reset, IsSet and ShouldSerialize.
			/// </summary>
			public const int BufferSizeIndex = 0; // property ID of property 'BufferSize'
			public const int BufferHeadIndex = 1; // property ID of property 'BufferHead'
			public const int AddedPointsIndex = 2; // property ID of property 'AddedPoints'
			public const int DataOffsetIndex = 3; // property ID of property 'DataOffset'
			public const int LabelOffsetIndex = 4; // property ID of property 'LabelOffset'
			public const int ModeIndex = 5; // property ID of property 'Mode'
			public const int FlagsIndex = 6; // property ID of property 'Flags'
			public const int LoopMarkerIndex = 7; // property ID of property 'LoopMarker'
		}
	}
}
