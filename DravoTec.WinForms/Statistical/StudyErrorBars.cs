/*
 * Draws a vertical error bar with end caps at each chart marker. The bar's half-height comes from
 * either a fixed study value or a per-series statistic chosen by Analysis. Analysis and MarkerSize
 * are kept in a PropertyManager in slots 0 and 1, as set by propertyNames and
 * propertyArrayIndices. Save, Load, the Reset methods and the property setters all go through that
 * manager, so the slot order must stay the same everywhere. Nested state is saved and restored
 * with this manager first at the given level, then the base class at the next level, and both
 * directions must keep that order.
 */
namespace DravoTec.WinForms.Statistical
{
    #region Imports

    using SysaVo.WinForms.Internal;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DravoTec.WinForms.Internal;
    using System.IO;
    using System.ComponentModel.Design;

    #endregion

    /// <summary>
    /// Represents an error bars study.
    /// </summary>
    [TypeConverter(typeof(StudyInstanceDescriptorConverter))]
    public sealed class StudyErrorBars : StudyLine, IPropertyManagerContainer, IStudy
    {
        /// <summary>
        /// Default cap size in logical units. The field initializer, ResetMarkerSize and the
        /// DefaultValue attribute on MarkerSize all use it.
        /// </summary>
        private const int DefaultMarkerSize = 4;

        #region PropertyManager

        /// <summary>
        /// The array order fixes the slot numbers: Analysis is slot 0 and MarkerSize is slot 1.
        /// These match propertyArrayIndices and the literal indices used in Save and Load.
        /// </summary>
        static private readonly string[] propertyNames = 
			new string[]{
				"Analysis", 
				"MarkerSize", 
			};

        private PropertyManager.ContainerCollection GetChildrenContainers()
        {
            return null;
        }
        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(
            BinaryWriter savedPropertyManagers,
            int level,
            int index,
            bool reverseOperations,
            out bool isAnyPropertySet,
            out bool isAnyPropertyDirty)
        {
            // This level is written first, then the base class at level + 1 with index 0.
            // RestorePropertyManagers reads back in the same order, so a change to one method
            // needs the same change in the other.
            this.propertyManager.SaveState(savedPropertyManagers, level, index);

            base.ResolveNestedProperties(
                savedPropertyManagers,
                level + 1,
                0,
                reverseOperations,
                out isAnyPropertySet,
                out isAnyPropertyDirty);

            // The base call assigns the out flags first, and OR-ing then adds this manager's set
            // and dirty state without losing the base's.
            isAnyPropertySet |= this.propertyManager.IsAnySet;
            isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(
            BinaryReader savedPropertyManagers,
            int level,
            int index,
            bool reverseOperations)
        {
            this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);

            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected override void ResetDirty()
        {
            base.ResetDirty();
            this.propertyManager.ResetDirty();
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            this.propertyManager.MakeSetDirty();
        }

        PropertyManager propertyManager = new PropertyManager(
            propertyNames,
            new int[0]);

        enum propertyArrayIndices
        {
            Analysis,
            MarkerSize,
        }
        #endregion

        #region Persistance implementation
        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);

            // Load reads the manager state at the same point, before either value, so Save and
            // Load must keep this sequence.
            propertyManager.Save(writer);

            if (propertyManager.ShouldSerialize(writer, 0))
            {
                writer.WriteEnum("Analysis",
                    (ulong)analysis, typeof(Analysis));
            }
            if (propertyManager.ShouldSerialize(writer, 1))
            {
                writer.Write("MarkerSize", markerSize);
            }
        }
        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
        {
            bool resetMissing;
            bool found;
            Analysis tempAnalysis;
            int tempMarkerSize;

            base.Load(reader);

            propertyManager.Load(reader);
            // Unless the reader style includes KeepOldValues, a property missing from the stream
            // is reset to its default instead of keeping its current value.
            resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            found = false;

            if (propertyManager.ShouldSerialize(reader, 0))
            {
                tempAnalysis = (Analysis)reader.ReadEnum("Analysis",
                    typeof(Analysis),
                    out found);
                if (found)
                {
                    analysis = propertyManager.Set<Analysis>(tempAnalysis, (int)(propertyArrayIndices.Analysis));
                }
            }
            if (resetMissing && !found)
            {
                ResetAnalysis();
            }

            // Cleared again so that finding Analysis does not stop MarkerSize from being reset
            // when MarkerSize is missing.
            found = false;
            if (propertyManager.ShouldSerialize(reader, 1))
            {
                tempMarkerSize = 0;
                found = reader.Read("MarkerSize", ref tempMarkerSize);
                if (found)
                {
                    markerSize = propertyManager.Set<int>(tempMarkerSize, (int)(propertyArrayIndices.MarkerSize));
                }
            }
            if (resetMissing && !found)
            {
                ResetMarkerSize();
            }
        }
        #endregion

        #region Model properties

        bool ShouldSerializeAnalysis()
        {
            return propertyManager.IsSet((int)(propertyArrayIndices.Analysis));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAnalysis()
        {
            // The default, StandardError, is also cached in the field that GetValue reads.
            analysis = propertyManager.Reset<Analysis>((int)propertyArrayIndices.Analysis, Analysis.StandardError);
        }

        bool ShouldSerializeMarkerSize()
        {
            return propertyManager.IsSet((int)(propertyArrayIndices.MarkerSize));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetMarkerSize()
        {
            markerSize = propertyManager.Reset<int>((int)propertyArrayIndices.MarkerSize, DefaultMarkerSize);
        } 
        #endregion

        /// <summary>
        /// Cached copies of the managed values, read directly by Paint and GetValue. Their initial
        /// values match the Reset defaults.
        /// </summary>
        Analysis analysis = Analysis.StandardError;
        int markerSize = DefaultMarkerSize;

        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
        public StudyErrorBars()
            : base(StudyType.Analysis, (1 << 5))
        {
        }
        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
        public StudyErrorBars(int id)
            : base(id)
        {
        }
        protected override bool Paint(
            IGraphicsEx gx,
            Rectangle r,
            bool printing,
            int logX,
            int logY)
        {
            int i;
            int last;
            // A value of -1 means no series is selected, so every series from 0 to SeriesCount - 1
            // gets bars. Otherwise only the selected series gets them.
            int selectedSeries = this.Statistics.SelectedSeries;

            if (selectedSeries == -1) {
                i = 0;
                last = this.SeriesCount - 1;
            }
            else {
                i = last = selectedSeries;
            }

            IData data = ((IDualData)this.Statistics.ContainerX).Data;
            IDataElement point = data.Y;
            int points = data.Points;
            Pen pen = CreatePen();
            // The converted size is the distance from the bar to each end of a cap, so each cap is
            // twice this many pixels wide.
            int halfMarkerSize = this.Statistics.Ambient.ScaleInfo.LogicalToPhysical(markerSize);

            for (; i <= last; i++)
            {
                // The bar's half-height in data units, taken from GetValue for this series.
                double mean = this.GetValue(i);
                int series = Calculators[i].Series;
                DravoTec.WinForms.Axis axis = GetAxis(series);
                int j;

                for (j = 0; j < points; j++)
                {
                    Point markerLocation = this.Statistics.Chart.MarkerToPixel(series, j);
                    double value = point[i, j];
                    // Both ends are converted to pixels only to measure the span, and yExtent is
                    // half of it. For example, pixels 120 and 80 give 20, and integer division
                    // also turns an odd span of 41 into 20.
                    int y = axis.ValueToPixel(value - mean);
                    int yCenter = axis.ValueToPixel(value + mean);
                    int yExtent = (y - yCenter) / 2;

                    // The bar is recentred on the marker's own pixel row, running from Y - yExtent
                    // to Y + yExtent whatever pixel the axis gave the value.
                    y = markerLocation.Y - yExtent;
                    yCenter = markerLocation.Y + yExtent;

                    gx.DrawLine(pen, markerLocation.X, y, markerLocation.X, yCenter);
                    // Horizontal caps are drawn at both ends of the bar.
                    gx.DrawLine(pen, markerLocation.X - halfMarkerSize, y, markerLocation.X + halfMarkerSize, y);
                    gx.DrawLine(pen, markerLocation.X - halfMarkerSize, yCenter, markerLocation.X + halfMarkerSize, yCenter);
                }
            }

            // The single pen created before the loops is shared by every line and released only
            // after all series are drawn.
            pen.Dispose();

            return false;
        }
        protected override double GetValue(int series)
        {
            // NaN in Value means no fixed value is set, so each series uses its calculator's
            // result for the current Analysis. Otherwise the same Value applies to every series.
            if (double.IsNaN(this.Value)) {
                return Calculators[series].Get(analysis);
            }
            return this.Value;
        }
        #region Model properties

        [DefaultValue(Analysis.StandardError)]
        [NotifyParentProperty(true)]
        public Analysis Analysis
        {
            get
            {
                return analysis;
            }
            set
            {
                // The value returned by the manager is the one cached in the field, and
                // PersistParent is called after each change.
                analysis = propertyManager.Set<Analysis>(value, (int)(propertyArrayIndices.Analysis));
                PersistParent();
            }
        }
        [DefaultValue(DefaultMarkerSize)]
        [NotifyParentProperty(true)]
        public int MarkerSize
        {
            get
            {
                return markerSize;
            }
            set
            {
                // Goes through slot 1 the same way Analysis goes through slot 0.
                markerSize = propertyManager.Set<int>(value, (int)(propertyArrayIndices.MarkerSize));
                PersistParent();
            }
        } 
        #endregion
    }
}
