/*
 * Holds the series-by-point value grids (Y, X and YFrom) behind a chart, tracks their logical and
 * allocated sizes, and persists them through a property manager and persist reader/writer pair. A
 * single flags field holds both boolean settings and pending-work markers: the Series and Points
 * setters, AdjustSize and AllocBuffers set bits, and CommitChanges later reads them to reallocate,
 * trim, rescale and notify the ambient. Repaints go through Repaint2, which does nothing while
 * SuspendUpdate calls are outstanding. Compact builds a second DataValues that points back to this
 * one through iDataShared, fills it by combining source points per axis step, and installs it in
 * the ambient. UndoCompact reinstalls this instance. When no real data has been set,
 * RandomIfNeeded fills the grids from a random or text provider.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Security;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Represents the series and point values of a <see cref="DravoTec.WinForms.Chart"/>.
    /// </summary>
    /// <seealso cref="DravoTec.WinForms.Chart.Data"/>
    public sealed class DataValues : IPropertyManagerContainer, IPersistable, IDataEx, IData
    {
        /// <summary>
        /// Default series count LoadData uses when neither the request nor the current data
        /// supplies one.
        /// </summary>
        internal const int SeriesGrowthStep = 3;
        /// <summary>
        /// Default point count LoadData uses when neither the request nor the current data supplies
        /// one.
        /// </summary>
        internal const int PointGrowthStep = 10;

        /// <summary>
        /// Bit tested on the persist Style: when it is clear, Load resets every property missing
        /// from the stream to its default instead of keeping the current value.
        /// </summary>
        private const int PersistStyleIncremental = 1;
        /// <summary>
        /// Bit tested on the persist Style: when set, Save and Load skip the flags and the X, Y and
        /// YFrom arrays, while the counts are still written and read.
        /// </summary>
        private const int PersistStyleSkipData = 2;

        /// <summary>
        /// Order must match the PropertyIndex constants, since the manager addresses properties by
        /// position in this table.
        /// </summary>
        private static readonly string[] propertyNames = new string[]{
            "Flags",
            "Points",
            "Series",
            "PointsAllocated",
            "SeriesAllocated",
            "X",
            "Y",
            "YFrom",
            "RealTime",
            "CompactedBy"
        };

        /// <summary>
        /// Tracks set and dirty state per property index and decides what ShouldSerialize lets Save
        /// and Load handle; it is built with the name table and the index list 0 through 7.
        /// </summary>
        PropertyManager manager = new PropertyManager(propertyNames, new int[] { 0, 1, 2, 3, 4, 5, 6, 7 });
        /// <summary>
        /// Owning chart side that receives repaints, legend lookups, scale resets and size or data
        /// change notifications.
        /// </summary>
        IDataAmbient iAmbient;
        /// <summary>
        /// Bit set that mixes settings (Round, Dotted and Square back InitializeHidden,
        /// InterpolateHidden and AggressiveAllocation) with state markers: Right is HasRealData,
        /// Top and Bottom mark changed series and point counts, Inner marks uncommitted changes,
        /// Outer marks a buffer resize, and Diagonal marks a stale scale.
        /// </summary>
        BorderStyleFlags flags;
        /// <summary>
        /// Logical point and series counts; the grids may hold more capacity than these.
        /// </summary>
        int points;
        int series;
        /// <summary>
        /// Allocated grid capacity, which AllocBuffers grows and TrimBuffers or AdjustSize shrinks
        /// back toward the logical counts.
        /// </summary>
        int allocPoints;
        int allocSeries;
        /// <summary>
        /// Growth unit for point capacity, fixed at 128 by the constructor.
        /// </summary>
        int allocIncrement;
        /// <summary>
        /// Text file LoadData reads when set; when null or empty, random values are generated
        /// instead.
        /// </summary>
        string randomFile;
        DataArray y;
        DataArray yFrom;
        DataArray x;
        RealTimeSettings realTime;
        /// <summary>
        /// Step of the last compaction; it is only meaningful while the manager reports CompactedBy
        /// as set.
        /// </summary>
        double compactedBy;
        /// <summary>
        /// True when a compaction has been requested but not yet performed; CommitChanges runs it
        /// before anything else.
        /// </summary>
        bool compacting;
        /// <summary>
        /// Set only on a compacted copy, pointing at the source data it is built from; null on the
        /// source itself.
        /// </summary>
        DataValues iDataShared;
        /// <summary>
        /// On the source, the compacted copy most recently installed by Compact.
        /// </summary>
        DataValues iDataCompacted;
        /// <summary>
        /// Nesting depth of SuspendUpdate; Repaint2 and ScaleChanged act only while it is zero.
        /// </summary>
        int updateCount;

        /// <summary>
        /// Running positive and negative sums per Y axis for one point index, used by
        /// RecalculateScale in stacked mode.
        /// </summary>
        private class StackTotals
        {
            public double NegativeTotal;
            public double PositiveTotal;
            public StackTotals() { }
        }
        /// <summary>
        /// Positions in propertyNames, used as manager indexes by Save, Load and the reset helpers.
        /// </summary>
        private static class PropertyIndex
        {
            public const int Flags2			= 0;
			public const int Points2			= 1;
			public const int Series2			= 2;
			public const int PointsAllocated2	= 3;
			public const int SeriesAllocated2	= 4;
			public const int X2				= 5;
			public const int Y2				= 6;
			public const int YFrom2			= 7;
			public const int RealTime2		= 8;
			public const int CompactedBy2		= 9;
        }

		#region Reflection

        /// <summary>
        /// A new collection is built on every call; it registers realTime as the nested container
        /// at the RealTime index, so saving, restoring and dirty tracking descend into
        /// RealTimeSettings.
        /// </summary>
        PropertyManager.ContainerCollection CreateContainerCollection()
        {
            PropertyManager.ContainerCollection collect = new PropertyManager.ContainerCollection(1);
            collect.Add((IPropertyManagerContainer)realTime, PropertyIndex.RealTime2);
            return collect;
        }

		/// <summary>
		/// Saves this manager's state first, then lets the nested containers at propLevel + 1 raise
		/// writeProps or writeData, which both start false.
		/// </summary>
		private void ResolveProperties( System.IO.BinaryWriter w, int propLevel, int componentLevel, bool onlyStream, out bool writeProps, out bool writeData )
		{
            manager.SaveState(w, propLevel, componentLevel);
			writeProps = writeData = false;
            CreateContainerCollection().ResolveNestedProperties(ref manager, w, propLevel + 1, 0, onlyStream, ref writeProps, ref writeData );			
		}
        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter w, int propLevel, int componentLevel, bool onlyStream, out bool writeProps, out bool writeData)
        {
            ResolveProperties(w,propLevel,componentLevel,onlyStream,out writeProps,out writeData);
        }	
		/// <summary>
		/// Must read in the same order ResolveProperties wrote: this manager first, then the nested
		/// containers one level deeper.
		/// </summary>
		private void RestoreProperties( System.IO.BinaryReader r, int propLevel, int componentLevel, bool onlyStream )
		{
            manager.RestoreFromState(r, propLevel, componentLevel);
            CreateContainerCollection().RestorePropertyManagers(ref manager, r, propLevel + 1, 0, onlyStream);
        }
        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader r, int propLevel, int componentLevel, bool onlyStream)
        {
            RestoreProperties(r,propLevel,componentLevel,onlyStream);
        }

        private void ResetProperties()
        {
            CreateContainerCollection().ResetDirty(ref manager);
        }
        void IPropertyManagerContainer.ResetDirty()
        {
            ResetProperties();
        }
        private void SetPropertiesDirty()
        {
            CreateContainerCollection().MakeSetDirty(ref manager);
        }
        void IPropertyManagerContainer.MakeSetDirty()
        {
            SetPropertiesDirty();
        }
		void IPersistable.Save( IPersistWriter pw )
		{
			Save( pw );
		}
        /// <summary>
        /// Counts and allocation sizes are always written. Flags and the three arrays are skipped
        /// under the SkipData style, and the arrays are written only when HasRealData is true.
        /// RealTime and CompactedBy are written only when the manager says they should be.
        /// </summary>
        void Save(IPersistWriter pw)
        {
            manager.Save(pw);
            bool skipData = ((int)((IPersistBase)pw).Style & PersistStyleSkipData) != 0;
            if (!skipData)
                pw.WriteEnum("Flags", (ulong)(int)flags, typeof(BorderStyleFlags));
            pw.Write("Points", points);
            pw.Write("Series", series);
            pw.Write("PointsAllocated", allocPoints);
            pw.Write("SeriesAllocated", allocSeries);
            if (!skipData && HasRealData)
            {
                pw.WriteObject("X", x, typeof(DataArray));
                pw.WriteObject("Y", y, typeof(DataArray));
                pw.WriteObject("YFrom", yFrom, typeof(DataArray));
            }
            if (manager.ShouldSerialize(pw, PropertyIndex.RealTime2))
                pw.WriteObject("RealTime", realTime, typeof(RealTimeSettings));
            if (manager.ShouldSerialize(pw, PropertyIndex.CompactedBy2))
                pw.Write("CompactedBy", compactedBy);
		}
		void IPersistable.Load( IPersistReader pr )
		{
			Load(pr);
		}
		/// <summary>
		/// Each property resets found to false before trying to read it, so a property that was not
		/// read counts as missing and, in non-incremental style, falls back to its default. Flags
		/// are read before the arrays because the array reads test HasRealData, which depends on
		/// the Right bit just loaded. ReadObject receives the current array or settings object as
		/// the existing instance.
		/// </summary>
		void Load( IPersistReader pr )
		{
            manager.Load(pr);
            bool skipData = ((int)((IPersistBase)pr).Style & PersistStyleSkipData) != 0;
            bool resetMissing = ((int)((IPersistBase)pr).Style & PersistStyleIncremental) == 0;
            bool found;

            if (!skipData)
            {
                found = false;
                if (manager.ShouldSerialize(pr, PropertyIndex.Flags2))
                {
                    BorderStyleFlags readFlags = (BorderStyleFlags)(int)pr.ReadEnum("Flags", typeof(BorderStyleFlags), out found);
                    if (found)
                        flags = readFlags;
                }
                if (resetMissing && !found)
                    ResetFlags();
            }

            found = false;
            if (manager.ShouldSerialize(pr, PropertyIndex.Points2))
            {
                int value = 0;
                found = pr.Read("Points", ref value);
                if (found)
                    points = value;
            }
            if (resetMissing && !found)
                points = 0;

            found = false;
            if (manager.ShouldSerialize(pr, PropertyIndex.Series2))
            {
                int value = 0;
                found = pr.Read("Series", ref value);
                if (found)
                    series = value;
            }
            if (resetMissing && !found)
                series = 0;

            found = false;
            if (manager.ShouldSerialize(pr, PropertyIndex.PointsAllocated2))
            {
                int value = 0;
                found = pr.Read("PointsAllocated", ref value);
                if (found)
                    allocPoints = value;
            }
            if (resetMissing && !found)
                allocPoints = 0;

            found = false;
            if (manager.ShouldSerialize(pr, PropertyIndex.SeriesAllocated2))
            {
                int value = 0;
                found = pr.Read("SeriesAllocated", ref value);
                if (found)
                    allocSeries = value;
            }
            if (resetMissing && !found)
                allocSeries = 0;

            if (!skipData)
            {
                found = false;
                if (manager.ShouldSerialize(pr, PropertyIndex.X2) && HasRealData)
                {
                    DataArray value = (DataArray)pr.ReadObject("X", x, typeof(DataArray), out found);
                    if (found)
                        x = value;
                }
                if (resetMissing && !found)
                    x = null;

                found = false;
                if (manager.ShouldSerialize(pr, PropertyIndex.Y2) && HasRealData)
                {
                    DataArray value = (DataArray)pr.ReadObject("Y", y, typeof(DataArray), out found);
                    if (found)
                        y = value;
                }
                if (resetMissing && !found)
                    y = null;

                found = false;
                if (manager.ShouldSerialize(pr, PropertyIndex.YFrom2) && HasRealData)
                {
                    DataArray value = (DataArray)pr.ReadObject("YFrom", yFrom, typeof(DataArray), out found);
                    if (found)
                        yFrom = value;
                }
                if (resetMissing && !found)
                    yFrom = null;
            }

            found = false;
            if (manager.ShouldSerialize(pr, PropertyIndex.RealTime2))
            {
                RealTimeSettings value = (RealTimeSettings)pr.ReadObject("RealTime", realTime, typeof(RealTimeSettings), out found);
                if (found)
                    realTime = manager.Set<RealTimeSettings>(value, PropertyIndex.RealTime2);
            }
            if (resetMissing && !found)
                realTime = manager.Reset<RealTimeSettings>(PropertyIndex.RealTime2, null);

            found = false;
            if (manager.ShouldSerialize(pr, PropertyIndex.CompactedBy2))
            {
                double value = 0;
                found = pr.Read("CompactedBy", ref value);
                if (found)
                    compactedBy = manager.Set<double>(value, PropertyIndex.CompactedBy2);
            }
            if (resetMissing && !found)
                ResetCompactedBy();

            // Runs last so that any array or settings object left null by a reset is recreated
            // before the instance is used again.
            CompleteLoad();
		}
        /// <summary>
        /// Clears Left when no real data was loaded and always clears Vertical. It then replaces
        /// every null array and a null realTime with fresh instances, so other members can
        /// dereference them without checks. X is created with true as the second argument, unlike Y
        /// and YFrom.
        /// </summary>
        private void CompleteLoad()
        {
            if (!HasRealData)
                flags &= ~BorderStyleFlags.Left;
            flags &= ~BorderStyleFlags.Vertical;
            if (y == null)
                y = new DataArray(this, false);
            if (x == null)
                x = new DataArray(this, true);
            if (yFrom == null)
                yFrom = new DataArray(this, false);
            if (realTime == null)
                realTime = new RealTimeSettings(this);
        }
        /// <summary>
        /// Clears every bit, including the setting bits behind InitializeHidden, InterpolateHidden
        /// and AggressiveAllocation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFlags()
        {
            flags = BorderStyleFlags.None;
        }

        internal bool ShouldSerializeCompactedBy()
        {
            return manager.IsSet(PropertyIndex.CompactedBy2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCompactedBy()
        {
            compactedBy = manager.Reset<double>(PropertyIndex.CompactedBy2, 0);
        }
        #endregion

        /// <summary>
        /// Starts with capacity zero and empty arrays; the increment of 128 drives later point
        /// growth in AllocBuffers.
        /// </summary>
        internal DataValues(IDataAmbient iAmbient)
        {
            this.iAmbient = iAmbient;
            allocIncrement = 128;
            y = new DataArray(this, false);
            x = new DataArray(this, true);
            yFrom = new DataArray(this, false);
            realTime = new RealTimeSettings(this);
            flags = BorderStyleFlags.Corners;
        }

        /// <summary>
        /// Produces an empty instance on the same ambient whose flags are Left and Right plus this
        /// instance's Frame bits, since &amp; binds tighter than |. Compact uses it for the
        /// compacted copy, and Right makes that copy count as real data.
        /// </summary>
        internal DataValues Clone()
        {
            DataValues val = new DataValues(iAmbient);
            val.flags = BorderStyleFlags.Left | BorderStyleFlags.Right | flags & BorderStyleFlags.Frame;
            return val;
        }

		/// <summary>
		/// The parameter shadows the flags field. Repaints requested while updates are suspended
		/// are dropped rather than queued.
		/// </summary>
		internal void Repaint2( RepaintFlags flags )
		{
			if( updateCount == 0 )
				( (IAmbient)iAmbient ).Repaint( flags );
		}
		internal IDataAmbient Ambient
		{
			get
			{
				return iAmbient;
			}
		}
		internal string RandomDataFile
		{
			get
			{
				return randomFile;
			}
			// In design mode, changing the file clears Left and Right, so HasRealData turns false
			// and the chart is laid out again.
			set
			{
				randomFile = value;
				if (((IAmbient)Ambient).DesignMode)
				{
					flags &= ~(BorderStyleFlags.Left | BorderStyleFlags.Right);
					Repaint2(RepaintFlags.Invalidate
						| RepaintFlags.RecalcLayout
						| RepaintFlags.ApplyToAll
						);
				}
			}
		}
		internal bool HasRealData
		{
			get
			{
				return (flags & BorderStyleFlags.Right) != 0;
			}
		}
		private BorderStyleFlags Flags
		{
			get
			{
				return flags;
			}
		}
		/// <summary>
		/// Does nothing while real data is present, unless resetHidden is true. Vertical is set so
		/// RandomIfNeeded regenerates data. The Series and Points setters set Right, so Right is
		/// cleared again afterwards, leaving the data marked as not real. Any pending RecalcLayout
		/// in ScaleInfo is dropped before a repaint that requests it again.
		/// </summary>
		internal void ResizeStorage( int series, int points, bool resetHidden )
		{
			if( !resetHidden && ( flags & BorderStyleFlags.Right ) != 0 )
				return;
			flags |= BorderStyleFlags.Vertical;
			if( series > 0 )
				Series = series;
			if( points > 0 )
				Points = points;
			flags &= ~BorderStyleFlags.Right;
            ((IAmbient)iAmbient).ScaleInfo.m_pendingUpdates &= ~RepaintFlags.RecalcLayout;
            Repaint2(RepaintFlags.Invalidate | RepaintFlags.RecalcLayout | RepaintFlags.ApplyToAll);
        }
        internal RealTimeSettings RealTime
        {
            get
            {
                return realTime;
            }
        }

		/// <summary>
		/// Writes tab-separated text. A header row appears only when series labels exist. Its first
		/// cell is the X axis label binding's display name, present only when a point label column
		/// follows. With includeX and X data, each series gets an "&lt;label&gt; X" column before
		/// its Y column; for series A and B the header is "A X, A, B X, B", separated by tabs.
		/// Hidden values leave an empty cell, but the tab is still written. The writer is flushed
		/// and not disposed, so the stream stays open.
		/// </summary>
		internal void ExportToStream(Stream stream, Encoding enc, bool includeX)
		{
			TextWriter sw = new StreamWriter(stream, enc);

            ILabelCollection SLabels = iAmbient.GetSeriesLegend(this), PLabels = iAmbient.GetValuesLegend(this, false);
            bool hasSeriesLabels = SLabels != null && SLabels.Count != 0;
            bool hasPointLabels = PLabels != null && PLabels.Count != 0;
            bool writeX = includeX && x.HasData;
			AxisX angVal;		
			AxisY radVal;		

			if( hasSeriesLabels )
			{
				if( hasPointLabels )
				{
					AxisX axisX = ((Chart)iAmbient).AxisX;
					if( axisX.Bindings.Label != null )
						sw.Write( axisX.Bindings.Label.DisplayName );
					sw.Write( '\t' );
				}

				for( int srs = 0; srs < series; srs++ )
				{
					if( writeX )
					{
						sw.Write( SLabels[srs] + " X" );
						sw.Write( '\t' );
					}
					sw.Write( SLabels[srs] );
					if( srs + 1 < series )
						sw.Write( '\t' );
				}

				sw.WriteLine();
			}

			for( int pntIndex = 0; pntIndex < points; pntIndex++ )
			{
				if( hasPointLabels )
				{
					sw.Write( PLabels[pntIndex] );
					sw.Write( '\t' );
				}

				for( int pnt = 0; pnt < series; pnt++ )
				{
					((IAmbient)iAmbient).GetSeriesAxes( pnt, out angVal, out radVal );
					double val;
					if( writeX )
					{
						val = (double)x[pnt, pntIndex];
						if( !DataUnit.IsValueHidden( val ) )
							sw.Write(angVal.GetActiveFormat().FormatNumber(val));
						sw.Write( '\t' );
					}
					val = (double)y[pnt, pntIndex];
					if( !DataUnit.IsValueHidden( val ) )
						sw.Write(radVal.GetActiveFormat().FormatNumber(val));
					if( pnt + 1 < series )
						sw.Write( '\t' );
				}
				sw.WriteLine();
			}
			sw.Flush();
		}
		/// <summary>
		/// Only grows. A larger series count sets both series and allocSeries exactly to the
		/// request. A larger point count within capacity changes only the logical count. Outer is
		/// set for CommitChanges, and Allocate runs only when capacity changed.
		/// </summary>
		void AllocBuffers( int series, int points )
		{
            bool resized = false;
            if (series > this.series)
            {
                this.series = allocSeries = series;
                flags |= BorderStyleFlags.Outer;
                resized = true;
            }
            if (points > this.points)
            {
                // Fixed mode rounds up to the next multiple of allocIncrement strictly above the
                // request: with 128, a request for 100 gives 128, 128 gives 256 and 129 gives 256.
                if (points > allocPoints)
                {
                    // Aggressive mode doubles the allocation past the increment until it fits.
                    // Starting from 128, a request for 129 points gives 256.
                    if (AggressiveAllocation)
                    {
                        if (points > allocIncrement)
                        {
                            // Starting the doubling from at least allocIncrement keeps a zero
                            // capacity from doubling forever.
                            allocPoints = Math.Max(allocPoints, allocIncrement);
                            while (allocPoints < points)
                                allocPoints *= 2;
                        }
                        else
                            allocPoints = allocIncrement;
                    }
                    else
                        allocPoints = (points / allocIncrement + 1) * allocIncrement;
                    resized = true;
                }
                this.points = points;
                flags |= BorderStyleFlags.Outer;
            }
            if (resized)
                Allocate();
        }
		/// <summary>
		/// Skipped when a real-time buffer exists. Otherwise shrinks capacity to the exact counts
		/// only when the slack is at least one increment: with allocPoints 256, 100 points trim to
		/// 100, but 200 points (slack 56) are kept.
		/// </summary>
		void TrimBuffers()
		{
            if (HasRealTimeBuffer)
                return;
            if (allocPoints - points < allocIncrement)
                return;
            allocPoints = points;
            allocSeries = series;
            Allocate();
        }
		/// <summary>
		/// Resizes only the arrays that already hold data, marking new cells hidden when
		/// InitializeHidden is set, and then lets realTime shift its buffered data to the new
		/// layout.
		/// </summary>
		void Allocate()
		{
            bool initHidden = InitializeHidden;
            if (y.HasData)
            {
                y.SetSize(allocSeries, allocPoints, initHidden);
            }
            if (x.HasData)
            {
                x.SetSize(allocSeries, allocPoints, initHidden);
            }
            if (yFrom.HasData)
            {
                yFrom.SetSize(allocSeries, allocPoints, initHidden);
            }
            realTime.ShiftBufferedData();
        }
		private bool HasRealTimeBuffer
		{
			get
			{
				return realTime.BufferSize != 0;
			}
		}
		private bool HasRealTimeLoop
		{
			get
			{
				return realTime.Mode == RealTimeMode.Loop;
			}
		}
		/// <summary>
		/// Maps a logical point index to a ring buffer position only when a real-time buffer
		/// exists; otherwise the index passes through unchanged.
		/// </summary>
		private int RealIndex( int ret, bool hasRealTimeLoop )
		{
			if( HasRealTimeBuffer )
			{
				return realTime.ToBufferIndex( ret, hasRealTimeLoop );
			}
			return ret;
		}
		private int PointsAllocated
		{
			get
			{
				return allocPoints;
			}
		}
		private int SeriesAllocated
		{
			get
			{
				return allocSeries;
			}
		}
		/// <summary>
		/// Non-positive counts fall back to the current counts, or to 3 series and 10 points when
		/// the data is empty. Missing files, missing directories and access or security errors are
		/// swallowed, leaving the data as it was; other exceptions propagate. Right is cleared
		/// afterwards, so provider data never counts as real data.
		/// </summary>
		private void LoadData( int series, int points )
		{
			IDataProvider provider;
			if( series <= 0 )
				series = this.series > 0 ? this.series : SeriesGrowthStep;
			if( points <= 0 )
				points = this.points > 0 ? this.points : PointGrowthStep;
			if( string.IsNullOrEmpty( randomFile ) )
				provider = new RandomDataProvider( iAmbient, series, points, iAmbient.DataProvider );
			else
				provider = new TextProvider( randomFile );
			try
			{
				iAmbient.ReadFromDataProvider( provider );
			}
			catch(DirectoryNotFoundException){}
			catch(FileNotFoundException){}
			catch(UnauthorizedAccessException){}
			catch(SecurityException){}
			flags &= ~BorderStyleFlags.Right;
		}			
		ILabelCollection IData.GetSeriesLegend()
		{
			return iAmbient.GetSeriesLegend( this );
		}
		ILabelCollection IData.GetValuesLegend( bool pvt )
		{
			return iAmbient.GetValuesLegend( this, pvt );
		}
		int IData.GetPointIndex( int pnt )
		{
			return RealIndex( pnt, HasRealTimeLoop );
		}
		/// <summary>
		/// While values are being added or a buffer exists, the offset is converted through
		/// realTime; otherwise it is already a data index.
		/// </summary>
		int IData.GetPointIndexFromOffset( int pnt )
		{
			if( realTime.AddingValues || HasRealTimeBuffer )
			{
				return realTime.ToDataIndex( pnt );
			}
			return pnt;
		}
		/// <summary>
		/// The inverse of GetPointIndex: turns a buffer position back into a logical index when a
		/// buffer exists.
		/// </summary>
		int IData.GetIndexFromPoint( int pnt )
		{
			if( HasRealTimeBuffer )
			{
				return realTime.ToLogicalIndex( pnt, HasRealTimeLoop );
			}
			return pnt;			
		}
		/// <summary>
		/// Sums positive and negative Y values across all series for one point, with hidden values
		/// counted as zero, and returns the spread. For the values 5, -2 and 3, max is 8, min is -2
		/// and the result is 10.
		/// </summary>
		double IData.GetPointTotal( int ndx, out double max, out double min)
		{
			max = min = 0;
			for( int s = 0; s < series; s++ )
			{
				double v = DataUnit.ZeroIfHidden((double)y[s, ndx]);
				if( v > 0 )
					max += v;
				else
					min += v;
			}
			return max - min;
		}
        /// <summary>
        /// An index of -1 covers all series, and any other index covers that one series. For each
        /// series, the positive and negative sums are taken separately. max is the largest positive
        /// sum, min the most negative, and the return value the largest single-series spread. For
        /// series 4, -1 and 1, -6: max 4, min -6, return 7. With no series, everything stays 0.
        /// </summary>
        double IData.GetSeriesTotal(int index, out double max, out double min)
        {
            int f, t;
            if (index == -1)
            {
                f = 0;
                t = series - 1;
            }
            else
            {
                f = t = index;
            }

            double total = 0;
            max = min = 0;
            double valMax, valMin, val;
            for (int s = f; s <= t; s++)
            {
                valMax = valMin = 0;
                for (int p = 0; p < points; p++)
                {
                    val = DataUnit.ZeroIfHidden((double)y[s, p]);
                    if (val > 0)
                        valMax += val;
                    else
                        valMin += val;
                }
                double cur = valMax - valMin;
                max = Math.Max(max, valMax);
                min = Math.Min(min, valMin);
                total = Math.Max(total, cur);
            }
            return total;
        }

        /// <summary>
        /// A point is hidden when its Y value is hidden, or when YFrom holds data and its value
        /// there is hidden.
        /// </summary>
        bool IData.IsHidden(int series, int point)
		{
			if( DataUnit.IsValueHidden( (double)y[series, point] ) )
				return true;
			if( !yFrom.HasData )
				return false;
			return DataUnit.IsValueHidden( (double)yFrom[series, point] );
		}

		/// <summary>
		/// Calls must be paired with ResumeUpdate; only the counter changes, and nothing is
		/// repainted on resume.
		/// </summary>
		void IData.SuspendUpdate()
		{
			updateCount++;
		}
		void IData.ResumeUpdate()
		{
			updateCount--;
		}

		/// <summary>
		/// A write through a data element marks the data as real and uncommitted (Left, Right and
		/// Inner) and clears the Horizontal and Vertical markers before sizing.
		/// </summary>
		void IDataEx.AdjustSize( IDataElementEx element, int series, int points )
		{
			flags |= 
				BorderStyleFlags.Left | 
				BorderStyleFlags.Right | 
				BorderStyleFlags.Inner
                ;
            flags &= ~(BorderStyleFlags.Horizontal | BorderStyleFlags.Vertical);
			AdjustSize( element, series, points );
		}
		/// <summary>
		/// Called with the series and point indexes about to be written. Pending count changes (Top
		/// or Bottom) first set capacity to the exact counts, or to the real-time buffer size, and
		/// schedule an Allocate. An index at or past a count then grows through AllocBuffers, which
		/// allocates by itself, so the scheduled Allocate is cancelled. For example, writing point
		/// 10 with 10 points calls AllocBuffers with 11, making 11 points and capacity 128.
		/// </summary>
		private void AdjustSize( IDataElementEx element, int series, int points )
		{
            bool reallocate = false, sizeChanged = false;
            if ((flags & (BorderStyleFlags.Top | BorderStyleFlags.Bottom)) != 0)
            {
                if (HasRealTimeBuffer)
                    allocPoints = realTime.BufferSize;
                else
                    allocPoints = this.points;
                allocSeries = this.series;
                flags |= BorderStyleFlags.Outer;
                flags &= ~(BorderStyleFlags.Top | BorderStyleFlags.Bottom);
                reallocate = true;
                sizeChanged = true;
            }
            if (!HasRealTimeBuffer && (series >= this.series || points >= this.points))
            {
                AllocBuffers(series + 1, points + 1);
                reallocate = false;
                sizeChanged = true;
            }
            // The written element is sized to the full capacity even when nothing else was
            // reallocated.
            element.SetSize(allocSeries, allocPoints, InitializeHidden);
            if (reallocate)
                Allocate();
            if (sizeChanged)
                Repaint2(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.DataGrid);
            else
                Repaint2(RepaintFlags.Invalidate | RepaintFlags.DataGrid);
            // Writing into compacted data schedules a fresh compaction for the next CommitChanges.
            if (Compacted)
                compacting = true;
        }

		/// <summary>
		/// Marks the scale as stale so CommitChanges calls RecalculateScale; the call is ignored
		/// while updates are suspended.
		/// </summary>
		void IDataEx.ScaleChanged()
		{
            if (updateCount == 0)
                flags |= BorderStyleFlags.Diagonal;
        }

		bool IDataEx.HasRealData
		{
			get
			{
				return HasRealData;
			}
		}
		int IData.RealTimeDataOffset
		{
			get
			{
				return realTime.DataOffset;
			}
		}
		int IData.RealTimeLabelOffset
		{
			get 
			{
				return realTime.LabelOffset;		
			}
		}
		int IData.RealTimeHeadPosition
		{
			get
			{
				return realTime.BufferHead;
			}
		}
		/// <summary>
		/// Returns whether data was loaded. When neither Left nor Horizontal is set, it always
		/// loads. Otherwise it declines when real data exists, or when Vertical is clear and force
		/// is false. Loading clears Vertical and sets Left, and zero counts fall back to the
		/// LoadData defaults.
		/// </summary>
		bool IDataEx.RandomIfNeeded( bool force )
		{
            if ((flags & (BorderStyleFlags.Left | BorderStyleFlags.Horizontal)) != 0)
            {
                if ((flags & BorderStyleFlags.Right) != 0)
                    return false;
                if ((flags & BorderStyleFlags.Vertical) == 0 && !force)
                    return false;
            }
            flags &= ~BorderStyleFlags.Vertical;
            flags |= BorderStyleFlags.Left;
            LoadData(series, points);
            return true;
        }
		/// <summary>
		/// All three arrays are reordered and shifted together so a series and point keep matching
		/// X, Y and YFrom cells.
		/// </summary>
		void IDataEx.ReorderSeries( int[] order )
		{
			y.ReorderSeries( order );
			x.ReorderSeries( order );
			yFrom.ReorderSeries( order );
		}
		void IDataEx.ShiftData( int shift )
		{
			y.ShiftData( shift );
			x.ShiftData( shift );
			yFrom.ShiftData( shift );
		}
		IDataEx IDataEx.CompactedData
		{
			get
			{
				return iDataCompacted;
			}
		}
		IDataElement IData.Y
		{
			get
			{
				return y;
			}
		}
		IDataElement IData.X
		{
			get
			{
				return x;
			}
		}
		IDataElement IData.YFrom
		{
			get
			{
				return yFrom;
			}
		}

        /// <summary>Gets or sets the number of series in this data.</summary>
        /// <value>The number of series in this data.</value>
        /// <remarks>Setting this property causes all attached charts to update as well.</remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Series
        {
            get { return series; }
            // Changing the count marks Top and Inner for CommitChanges and repaints. Right is set
            // even when the value is unchanged, so any assignment marks the data as real.
            set
            {
				if( series != value )
				{
					series = value;
					flags |= BorderStyleFlags.Top | BorderStyleFlags.Inner;
					Repaint2(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RecalcLayout);
				}
                flags |= BorderStyleFlags.Right;
            }
        }

        /// <summary>Gets or sets the number of points in this data.</summary>
        /// <value>The number of points in this data.</value>
        /// <remarks>Setting this property causes all attached charts to update as well.</remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Points
        {
            get { return points; }
            // Changing the count marks Bottom and Inner for CommitChanges and repaints. Right is
            // set even when the value is unchanged, so any assignment marks the data as real.
            set
            {
				if( points != value)
				{
					points = value;
					flags |= BorderStyleFlags.Bottom | BorderStyleFlags.Inner;
					Repaint2(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RecalcLayout);
				}
                flags |= BorderStyleFlags.Right;
            }
        }

        /// <summary>Gets a data array that pertains to the Y values.</summary>
        /// <value>Array subscripts specify a series (array dimension 0) and a point (array dimension 1).
        /// </value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDataArray Y
        {
            get { return y; }
        }
        /// <summary>Gets a data array that pertains to the X values.</summary>
        /// <value>Array subscripts specify a series and a point.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDataArray X
        {
            get { return x; }

        }
        /// <summary>Gets a data array that returns the starting value from which to draw the series.</summary>
        /// <value>Array subscripts specify a series (array dimension 0) and a point (array dimension 1).</value>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataArray YFrom
		{
			get 
			{
				return yFrom;
			}
		}
        /// <summary>Gets/sets a <see cref="DataUnit"/> instance at the specified coordinates.</summary>
        /// <param name="series">Index of series.</param>
        /// <param name="point">Index of point.</param>
        /// <returns>A <see cref="DataUnit"/>.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataUnit this[int series, int point]
        {
            // The indexer reads and writes Y only; X and YFrom are reached through their own
            // properties.
            get { return y[series, point]; }
            set { y[series, point] = value; }
        }
		/// <summary>Returns the point labels.</summary>
		/// <value>A collection of labels.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList<string> Labels
		{
			get
			{
				return (IList<string>)iAmbient.GetValuesLegend( this, false );
			}
		}

        /// <summary>
		/// Gets/sets a value that indicates whether or not newly allocated data is initialized as hidden.
		/// </summary>
		/// <value>True if new data should be initialized as hidden. False otherwise.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool InitializeHidden
		{
			get
			{
				return (flags & BorderStyleFlags.Round) != 0;
			}
			// Read by Allocate and AdjustSize when they size arrays; it has no effect on cells
			// that already exist.
			set
			{
                if( value )
					flags |= BorderStyleFlags.Round;
				else
					flags &= ~BorderStyleFlags.Round;
            }
        }
        /// <summary>
        /// Sets/gets a value indicating whether or not the chart paints missing values as interpolated between preceding and following known values.
        /// </summary>
        /// <value>True if the chart interpolates missing values, False otherwise.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool InterpolateHidden
		{
			get
			{
				return (flags & BorderStyleFlags.Dotted) != 0;
			}
			set
			{
				if( value )
					flags |= BorderStyleFlags.Dotted;
				else
					flags &= ~BorderStyleFlags.Dotted;
				Repaint2( RepaintFlags.Invalidate );
			}
		}
		/// <summary>
		/// Sets/gets a value indicating whether the chart object allocates memory for new data aggressively.
		/// </summary>
		/// <value>True if the chart should allocate memory for new data aggressively.
		///	False indicates that the chart should allocate in fixed increments.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool AggressiveAllocation
		{
			get
			{
				return (flags & BorderStyleFlags.Square) != 0;
			}
			// Read by AllocBuffers to choose between doubling and fixed-increment growth.
			set
			{
                if( value )
					flags |= BorderStyleFlags.Square;
				else
                    flags &= ~BorderStyleFlags.Square;
            }
        }
        /// <summary>Gets a value indicating whether the data is compacted.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Compacted
        {
            // True only when the manager has CompactedBy set and the stored step is nonzero.
            get
            {
                if (manager.IsSet(PropertyIndex.CompactedBy2))
                    return compactedBy != 0;
                return false;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public DataUnit CompactedBy
		{
			get
			{
				return (DataUnit)compactedBy;
			}
			// Stores the step and marks the change as pending; the compaction itself runs on the
			// next CommitChanges.
			set
			{
                compactedBy = manager.Set<double>((double)value, PropertyIndex.CompactedBy2);
                compacting = true;
                flags |= BorderStyleFlags.Inner;
				Repaint2(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
			}
		}
		/// <summary>
		/// Commit changes to <see cref="DravoTec.WinForms.DataValues"/>.
		/// </summary>
		/// <remarks>
		/// This operations is an expensive one as all attached charts update to reflect the changes to the data.
		/// </remarks>
		/// <returns>True if the <see cref="DravoTec.WinForms.DataValues"/> where changed. False otherwise.</returns>
		public bool CommitChanges()
		{
            // Without Inner, nothing has changed and nothing is done. A pending compaction runs
            // first and returns before the resize and scale steps. resized is computed before
            // AdjustSize, which clears Top and Bottom. AdjustSize receives the last valid indexes,
            // so only its exact-count reallocation runs: after Points goes from 10 to 20, capacity
            // becomes exactly 20. On a resize, the ambient is notified and slack is trimmed.
            if ((flags & BorderStyleFlags.Inner) == 0)
                return false;
            if (compacting)
            {
                Compact((DataUnit)compactedBy);
                return true;
            }
            bool resized = (flags & (BorderStyleFlags.Top | BorderStyleFlags.Bottom | BorderStyleFlags.Outer)) != 0;
            if ((flags & (BorderStyleFlags.Top | BorderStyleFlags.Bottom)) != 0)
                AdjustSize((IDataElementEx)y, series - 1, points - 1);
            flags &= ~BorderStyleFlags.Inner;
            if (resized)
            {
                flags &= ~BorderStyleFlags.Outer;
                iAmbient.DataSizeChanged(this);
                TrimBuffers();
            }
            if ((flags & BorderStyleFlags.Diagonal) != 0)
                RecalculateScale();
            iAmbient.DataChanged(this);
            return true;
		}
        /// <summary>
        /// Reduces the number of points displayed by combining consecutive values according to the given step.
        /// </summary>
        /// <param name="step">The step by which to compact the data. If zero, the data gets uncompacted.</param>
        /// <remarks>
        /// Compacting does not alter the original values; the compacted values are shown instead of them.
        /// </remarks>
        /// <seealso cref="DravoTec.WinForms.Chart.Data"/>
        /// <seealso cref="DravoTec.WinForms.DataValues.CommitChanges()"/>
        public void Compact(DataUnit step)
		{
            // A zero step means uncompact.
            if (step == (DataUnit)0d)
            {
                UndoCompact();
                return;
            }
            compactedBy = manager.Set<double>((double)step, PropertyIndex.CompactedBy2);
            compacting = false;
            // On the source instance, this path builds a clone linked back through iDataShared and
            // compacts it. The clone takes the second path because its iDataShared is set. The
            // clone is then installed as the chart's data.
            if (iDataShared == null)
            {
                ((IAmbient)iAmbient).UpdateScaleInfo(null, false, Rectangle.Empty);
                iDataCompacted = Clone();
                iDataCompacted.iDataShared = this;
                iDataCompacted.Compact(step);
                iAmbient.SetData(iDataCompacted);
                iAmbient.DataChanged(this);
                return;
            }

            int sourcePoints = iDataShared.Points;
            IDataElementEx sourceX = iDataShared.x;
            AxisX axisX = ((IAmbient)iAmbient).GlobalAttributes.axisX;
            double start;
            // The walk starts at the first X value of series 0 when the source has X data,
            // otherwise at the axis minimum. A start of double.MaxValue is treated as 0.
            if (sourceX.HasData)
                start = (double)((IDataElement)sourceX)[0, 0];
            else
                start = (double)axisX.Min;
            if (start == double.MaxValue)
                start = 0;

            double end = start + sourcePoints;
            bool overlapping = false;
            double extra = 0;
            IAxisValueConverter converter = axisX.CreateLayout(((IAmbient)Ambient).ScaleInfo, (IData)iDataShared);
            double minStep = -1;
            double stepSize = converter.CalculateStep(start, start, (double)step, axisX.Scale, ref overlapping, ref minStep);
            int count = 0;
            double position = start;
            int counted = 0;
            bool isMin, isMax;
            // First pass only counts output points. If the converter returned a step of 5 each
            // time, 10 source points would give count 2 (counted 0 to 5 to 10).
            while (counted < sourcePoints - 1)
            {
                if (stepSize > 0)
                {
                    counted += (int)stepSize;
                    position += stepSize;
                    count++;
                }
                stepSize = converter.CalculateMinimum(position, end, out isMin, out isMax, ref extra);
            }

            // The second pass restarts from the same start and step, so it yields the same number
            // of points that was just counted.
            position = start;
            int sourceIndex = 0;
            int pointIndex = 0;
            stepSize = converter.CalculateStep(start, start, (double)step, axisX.Scale, ref overlapping, ref minStep);
            Series = iDataShared.Series;
            Points = count;
            bool hasX = iDataShared.X.HasData;
            if (hasX && !converter.IsInverted())
                axisX.Scale.MinStep = (double)step;
            // Categorical X axes get an extra 0.5 on the step; the integer cast below still
            // consumes whole source points.
            if (stepSize > 0 && axisX.IsCategorical(hasX))
                stepSize += 0.5;

            CompactFormulaHandler compactX = iDataShared.X.CompactFormula;
            CompactFormulaHandler compactY = iDataShared.Y.CompactFormula;
            while (pointIndex < count)
            {
                if (stepSize > 0)
                {
                    int pointStart = sourceIndex;
                    position += stepSize;
                    // Every series reads the same source range, because sourceIndex is reset to
                    // pointStart per series.
                    for (int seriesIndex = 0; seriesIndex < series; seriesIndex++)
                    {
                        sourceIndex = pointStart;
                        int stepCount = (int)stepSize;
                        // Without X, each output point covers sourceIndex to sourceIndex + step -
                        // 1, so a step of 5 gives 0 to 4, then 5 to 9. With X, later ranges start
                        // one past the boundary, so 0 to 5, then 6 to 10. to is clamped to the
                        // last source point.
                        int from = sourceIndex;
                        if (hasX && from > 0)
                            from++;
                        int to = sourceIndex + stepCount;
                        if (!hasX)
                            to--;
                        to = Math.Min(to, sourcePoints - 1);
                        y[seriesIndex, pointIndex] = (DataUnit)(double)compactY(iDataShared.Y, seriesIndex, from, to);
                        // When X is shared across series, only series 0 receives a combined X
                        // value.
                        if (hasX && (seriesIndex == 0 || !x.Shared))
                            x[seriesIndex, pointIndex] = (DataUnit)(double)compactX(iDataShared.X, seriesIndex, from, to);
                        sourceIndex += stepCount;
                    }
                    pointIndex++;
                }
                stepSize = converter.CalculateMinimum(position, end, out isMin, out isMax, ref extra);
            }
            Repaint2(RepaintFlags.Invalidate
                  | RepaintFlags.RecalcLayout
                  | RepaintFlags.CommandsAxis
                  | RepaintFlags.ApplyToAll
                  );
        }
		/// <summary>
		/// Restores data to the state previous to the latest call to <see cref="DravoTec.WinForms.DataValues.Compact"/>.
		/// </summary>
		public void UndoCompact()
		{
			// Reinstalls this instance as the chart data and clears the axis MinStep that Compact
			// may have set. The manager state for CompactedBy is not reset, but the stored value
			// becomes 0, so Compacted reports false.
			iAmbient.SetData( this );
			compacting = false;
			compactedBy = 0;
			((IAmbient)iAmbient).GlobalAttributes.axisX.Scale.MinStep = 0;

			iAmbient.DataChanged( this );
			Repaint2(RepaintFlags.Invalidate
				  | RepaintFlags.RecalcLayout
				  | RepaintFlags.CommandsAxis
                  | RepaintFlags.ApplyToAll
                  );
		}
        /// <summary>
        /// Forces the data object to recalculate its internal axes scale.
        /// </summary>
		public void RecalculateScale()
		{
            IAmbient ambient = (IAmbient)iAmbient;
            // Diagonal is cleared first, so even the early returns leave the scale marked as
            // current.
            flags &= ~BorderStyleFlags.Diagonal;
            if (!y.HasData)
                return;

            // In accumulated scale mode, the Y axis is fitted to the largest positive and most
            // negative series sums from GetSeriesTotal; an axis with both ends fixed is left
            // alone.
            if ((ambient.GlobalAttributes.typeProp & GalleryProp.AcumScale) != 0)
            {
                Axis axisY = ambient.GlobalAttributes.axisY;
                if (axisY.HasFixedMin && axisY.HasFixedMax)
                    return;
                double max, min;
                ((IData)this).GetSeriesTotal(-1, out max, out min);
                axisY.ResetScale(true);
                axisY.FitNewValue(max);
                axisY.FitNewValue(min);
                axisY.AdjustScale();
                return;
            }

            Stacked stacked;
            if ((ambient.GlobalAttributes.typeProp & GalleryProp.Stacked) != 0)
                stacked = (Stacked)ambient.GlobalAttributes.stacked;
            else
                stacked = Stacked.None;

            // In 100-percent stacking, each series axis spans 0 (or -full when its minimum is
            // negative) to full, where full is 1 for percentage labels and 100 otherwise.
            if (stacked == Stacked.Stacked100)
            {
                for (int s = 0; s < series; s++)
                {
                    AxisX axisX;
                    AxisY axisY;
                    ambient.GetSeriesAxes(s, out axisX, out axisY);
                    if (axisY.HasFixedMin && axisY.HasFixedMax)
                        continue;
                    double full = axisY.LabelsFormat.Format == AxisFormat.Percentage ? 1 : 100;
                    axisY.ResetScale(true);
                    axisY.FitNewValue((double)axisY.Min < 0 ? -full : 0);
                    axisY.FitNewValue(full);
                    axisY.AdjustScale();
                }
                return;
            }

            iAmbient.ResetAxesScale();
            // In the non-stacked case, each visible series fits its own Y, YFrom and X extremes,
            // using the arrays' min and max index helpers.
            if (stacked == Stacked.None && (ambient.GlobalAttributes.multiMask & MultiFlag.Stacked) == 0)
            {
                for (int s = 0; s < series; s++)
                {
                    if (!ambient.IsSeriesVisible(s))
                        continue;
                    AxisX axisX;
                    AxisY axisY;
                    ambient.GetSeriesAxes(s, out axisX, out axisY);
                    axisY.FitNewValue((double)y[s, y.GetMaxIndex(s)]);
                    axisY.FitNewValue((double)y[s, y.GetMinIndex(s)]);
                    if (yFrom.HasData)
                    {
                        axisY.FitNewValue((double)yFrom[s, yFrom.GetMaxIndex(s)]);
                        axisY.FitNewValue((double)yFrom[s, yFrom.GetMinIndex(s)]);
                    }
                    if (x.HasData)
                    {
                        axisX.FitNewValue((double)x[s, x.GetMaxIndex(s)]);
                        axisX.FitNewValue((double)x[s, x.GetMinIndex(s)]);
                    }
                }
            }
            else
            {
                // For each point, stacked series accumulate per-axis running sums, and every
                // partial sum is fitted. Values 3, 4 and -2 on one axis fit 3, 7 and -2. A
                // non-stacked series replaces the axis entry with totals starting from its own
                // value, so a following stacked series on that axis adds onto it. Hidden Y values
                // are skipped, but X is still fitted.
                Dictionary<AxisY, StackTotals> dictionary = new Dictionary<AxisY, StackTotals>();
                for (int npoints = 0; npoints < points; npoints++)
                {
                    dictionary.Clear();
                    for (int s = 0; s < series; s++)
                    {
                        if (!ambient.IsSeriesVisible(s))
                            continue;
                        AxisX axisX;
                        AxisY axisY;
                        ambient.GetSeriesAxes(s, out axisX, out axisY);
                        double value = (double)y[s, npoints];
                        if (!DataUnit.IsValueHidden(value))
                        {
                            StackTotals totals;
                            if (ambient.ScaleInfo.IsSeriesStacked(s))
                            {
                                if (!dictionary.TryGetValue(axisY, out totals))
                                {
                                    totals = new StackTotals();
                                    dictionary[axisY] = totals;
                                }
                                if (value >= 0)
                                {
                                    totals.PositiveTotal += value;
                                    axisY.FitNewValue(totals.PositiveTotal);
                                }
                                else
                                {
                                    totals.NegativeTotal += value;
                                    axisY.FitNewValue(totals.NegativeTotal);
                                }
                            }
                            else
                            {
                                dictionary[axisY] = totals = new StackTotals();
                                if (value >= 0)
                                    totals.PositiveTotal = value;
                                else
                                    totals.NegativeTotal = value;
                                axisY.FitNewValue(value);
                                if (yFrom.HasData)
                                    axisY.FitNewValue((double)yFrom[s, npoints]);
                            }
                        }
                        if (x.HasData)
                            axisX.FitNewValue((double)x[s, npoints]);
                    }
                }
            }
            iAmbient.AdjustAxesScale();
        }
        /// <summary>Resets the data to its default condition.</summary>
        /// <remarks>This operation affects the attached charts too.</remarks>
        public void Clear()
        {
            // Horizontal is set so RandomIfNeeded can regenerate data later. Counts drop to zero
            // and Left and Right are cleared, while allocated sizes keep their values. The repaint
            // goes straight to the ambient, bypassing updateCount.
            flags |= BorderStyleFlags.Horizontal;
            y.Clear();
            x.Clear();
            yFrom.Clear();
            realTime.ShiftBufferedData();
            series = points = 0;
            flags &= ~(BorderStyleFlags.Left | BorderStyleFlags.Right);
            iAmbient.ResetAxesScale();
            ((IAmbient)iAmbient).Repaint(RepaintFlags.RecalcLayout);
        }

        /// <summary>Removes a series from the data.</summary>
        /// <param name="seriesIndex">Index of the series to be removed.</param>
        /// <remarks>This operation affects the attached charts too.</remarks>
        public void RemoveSeries(int seriesIndex)
        {
            // The count is decremented before the arrays and series attributes are updated;
            // allocSeries is left unchanged. The repaint goes straight to the ambient, bypassing
            // updateCount.
            if (seriesIndex >= series)
                throw new ArgumentOutOfRangeException("seriesIndex");
            --series;
            y.RemoveSeries(seriesIndex);
            x.RemoveSeries(seriesIndex);
            yFrom.RemoveSeries(seriesIndex);
            ((IAmbient)iAmbient).RemoveSeriesAttributes(seriesIndex);
            ((IAmbient)iAmbient).Repaint(RepaintFlags.Invalidate |
                RepaintFlags.RecalcLayout |
                RepaintFlags.ApplyToAll
            );
        }
    }
}
