/*
 * Keeps one SeriesAttributes per chart series and keeps that list in step with the chart's data,
 * bindings and legend. ApplyData grows or trims the list to the data's series count.
 * ReorderBindings moves bound series forward. RemoveAndReindex keeps the stored Series and
 * OriginalPosition numbers free of gaps. Each insertion or removal through the InsertItem and
 * RemoveItem overrides, and each SortBySeries call, requests a ReorderSeries repaint. The
 * IListPersist members address items by a single integer index, and the legend members build the
 * legend list, grouping series under header entries when the pivot group count is above one.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using System.Collections.ObjectModel;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Series attribues collection
	/// </summary>
	internal sealed class SeriesAttributesCollection : LabelAwareCollection<SeriesAttributes>, IListPersist, ICollectionEditable, ILegendItemCollection, ILegendBoxItemCollection, ILabelCollection
	{
		/// <summary>
		/// Creates a new series attributes collection.
		/// </summary>
		public SeriesAttributesCollection()
			: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new series attributes collection.
		/// </summary>
		/// <param name="ambient"></param>
        internal SeriesAttributesCollection(IAmbient ambient)
            : base(ambient, true, RepaintFlags.Invalidate | RepaintFlags.RecalcLayout | RepaintFlags.ApplyToAll)
		{
		}

        /// <summary>
        /// Sets the specified attribute for the specified series.
        /// </summary>
        /// <param name="index">Series index.</param>
        /// <param name="attributes">Attribute to set.</param>
        /// <returns>True if attribute was set.</returns>
        internal bool ApplyAt(int index, AttributesBase attributes)
        {
            // An out-of-range index returns false instead of throwing, so a caller can try to
            // apply attributes to series that do not exist yet without checking Count first.
            if (index >= Count)
                return false;

            if (index < 0)
                return false;

            return this[index].Apply(attributes);
        }

        /// <summary>
        /// An index at or past Count gives null rather than an exception; any other index goes to
        /// the indexer.
        /// </summary>
        internal SeriesAttributes ItemAt(int index)
        {
            if (index >= Count)
                return null;

            return this[index];
        }
		
		/// <summary>
		/// Removes specified attribute from all series.
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
        internal bool RemoveAttributeFromAll(AttributeCode code)
		{
			int removed = 0;
			foreach (SeriesAttributes item in this)
			{
				// Null entries count as removed, so the result is true when every non-null item
				// returned true. Example: three items, one null and two returning true, gives
				// removed 3 == Count.
				if (item == null || item.RemoveAttribute(code))
					++removed;
			}
			return removed == Count;
		}
		
		/// <summary>
		/// Counts the series that match.
		/// </summary>
		/// <returns></returns>
		/// <summary>Unbinds every series from its data fields.</summary>
		internal void ClearBindings()
		{
			foreach (SeriesAttributes item in this)
			{
				if (item == null)
					continue;
				// The Y, YFrom and X bindings are all cleared; null entries are skipped.
				item.Bindings.Y = null;
				item.Bindings.YFrom = null;
				item.Bindings.X = null;
			}
		}

		/// <summary>Number of series bound to a data field.</summary>
		internal int GetBoundFieldCount()
		{
			int count = 0;
			foreach (SeriesAttributes item in this)
			{
				// Only the Y binding is counted, so a series bound only through YFrom does not add
				// to the total.
				if (item != null && item.Bindings.Y != null)
					++count;
			}
			return count;
		}

		internal int CountMatchingSeries()
		{
			int series = 0; 
			foreach (SeriesAttributes item in this)
			{
				// Counts the items whose Visible is true.
				if (item.Visible)
					++series;
			}
			return series;
        }

        /// <summary>
        /// Reorders series.
        /// </summary>
        internal void ReorderBindings()
        {
            // Slot 0 is treated as already filled, so bound series are packed from index 1 on and
            // keep their relative order. Example: [A, B, C] with only C bound (Y or YFrom): at
            // i=2, 1 < 2, so C moves to index 1, giving [A, C, B].
            int lastBound = 0;

            for (int i = 0; i < Count; ++i)
            {
                SeriesAttributes found = this[i];

                // Series with no Bindings object are left where they are, as are those with
                // neither Y nor YFrom set.
                if (found.Bindings == null)
                    continue;

                // look up for series with bindings to Y
                if (found.Bindings.Y == null && found.Bindings.YFrom == null)
                    continue;

                // A move happens only when unbound series sit between this one and the last bound
                // slot.
                if (lastBound + 1 < i)
                {
                    // RemoveAt and Insert both pass through the overrides below, so each move also
                    // requests a ReorderSeries repaint.
                    RemoveAt(i);
                    Insert(lastBound + 1, found);
                    // The loop resumes from the new slot, so the series that were shifted right
                    // are examined again.
                    i = lastBound + 1;
                }

                // This records the slot the series now occupies, so later moves are measured
                // from it.
                lastBound = i;
            }
        }


        protected override void PrepareItemBeforeAdding(SeriesAttributes item, int index)
        {
            // An index of -1 means the item is appended, so it is turned into Count before the
            // base preparation sees it.
            if (index == -1)
                index = Count;

            base.PrepareItemBeforeAdding(item, index);

            // The item is notified only after the base class has prepared it.
            if (item != null)
                item.OnAddedToCollection();
        }

        internal void ApplyData(IData data)
        {
            // Zero series in the data leaves the collection unchanged.
            if (data.Series == 0)
                return;

            int series = data.Series;
            int count = Count;
            int found = 1;

            if (count > 0)
                this[0].GetGroupCount(out found);

            if (series == count)
                return;

            // Surplus series are removed from the end by repeatedly removing index `series`.
            // Example: count 5 and series 3 removes index 3 twice, leaving three items.
            if (count > series)
            {
                // remove that we don't have.
                for (int i = series; i < count; ++i)
                    RemoveAt(series);
                return;
            }

            // add new to the end
            for (int i = count; i < series; ++i)
                Add(new SeriesAttributes());
        }
		
		/// <summary>
		/// Removes particular series from collection.
		/// </summary>
		/// <param name="index"></param>
        internal void RemoveAndReindex(int index)
		{
			// get original position
			int originalPosition = this[index].OriginalPosition;

			// The OriginalPosition must be read before RemoveAt. Afterwards, every remaining item
			// at or above that OriginalPosition, or with a Series number at or above the removed
			// index, moves down by one. Example: removing index 1 whose OriginalPosition is 4
			// turns OriginalPosition 5 into 4 and Series 2 into 1.
			RemoveAt(index);

			foreach (SeriesAttributes item in this)
			{
				if (item.OriginalPosition >= originalPosition)
					item.OriginalPosition -= 1;

				if (item.Series >= index)
					item.Series -= 1;
			}
		}

        #region ICollectionEditable Members

        void ICollectionEditable.EndEdit()
        {
            // In design mode the random demo data is resized to the current series count. At run
            // time the scale layout reorders series, but only when it is a ChartScaleLayout.
            if (Ambient.DesignMode)
            {
                ((Chart)Ambient).RandomData.Series = Count;
            }
            else
            {
                if (Ambient.ScaleInfo is ChartScaleLayout)
                    ((ChartScaleLayout)Ambient.ScaleInfo).ReorderSeriesIfNeeded();
            }
        }

        #endregion

        protected override void InsertItem(int index, SeriesAttributes item)
        {
            base.InsertItem(index, item);
            // Each insertion that passes through this override requests a series reorder on the
            // next repaint.
            Repaint(RepaintFlags.ReorderSeries);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Repaint(RepaintFlags.ReorderSeries);
        }

		private class SeriesComparer : IComparer<SeriesAttributes>
		{
			/// <summary>
			/// Sorts ascending by Series number.
			/// </summary>
			public int Compare(SeriesAttributes first, SeriesAttributes second)
			{
				SeriesAttributes x = first;
				SeriesAttributes y = second;
				return (x.Series - y.Series);
			}
		}

        /// <summary>
        /// Does resorting of item collection.
        /// </summary>
        public void SortBySeries()
        {
            ((List<SeriesAttributes>)Items).Sort(new SeriesComparer());
            // The sort acts on the underlying list directly and so bypasses InsertItem and
            // RemoveItem; the repaint is requested here explicitly.
            Repaint(RepaintFlags.ReorderSeries);
        }

        #region IListPersist Members

        /// <summary>
        /// Persistence addresses items by one index dimension, named "index".
        /// </summary>
        int IListPersist.GetIndexes(out string[] names)
        {
            names = new string[] {
                "index"
            };

            return 1;
        }

        void IListPersist.SetItem(int[] indexes, object item)
        {
            int index = indexes[0];

            // An index at or past Count appends instead of assigning, so the item lands at Count.
            // Example: Count 2 and index 5 stores it at 2.
            if (index >= Count)
            {
                Add((SeriesAttributes)item);
                return;
            }

            this[index] = (SeriesAttributes)item;
        }

        void IListPersist.EnumeratedItemToIndex(object item, out int[] indexes, out object value)
        {
            indexes = new int[1];
            value = item;
            // A null item leaves the index at 0.
            if (item != null)
            {
                indexes[0] = IndexOf((SeriesAttributes)item);
            }
        }

        object IListPersist.ItemFromIndex(int[] indexes)
        {
            int index = indexes[0];
            // The collection grows with default series until the index exists. Example: Count 2
            // and index 4 adds three items before returning item 4.
            while (index >= Count)
                Add(new SeriesAttributes());

            return this[indexes[0]];
        }

        #endregion

        #region ILegendItemCollection Members

        bool ILegendItemCollection.ShowInLegend
        {
            get
            {
                // The series legend is hidden when the gallery type has OneSeries or CustomLegend,
                // or when the EachBar flag is set.
                if ((Ambient.GlobalAttributes.typeProp & (GalleryProp.OneSeries | GalleryProp.CustomLegend)) != 0)
                    return false;
                else if (Ambient.GlobalAttributes.IsFlag(AttributesFlags.EachBar))
                    return false;
                return true;
            }
        }

        bool ILegendItemCollection.HasKeyLegends
        {
            get { return false; }
        }

        Size ILegendItemCollection.GetTextExtent(IGraphicsEx graphics, Font font, out bool measured, out System.Drawing.Size keySize)
        {
            // keySize is always Size.Empty. When any series label is non-empty, measuring goes to
            // the label collection. Otherwise it measures one string built from the
            // "LegMask.Series" table entry, with Count as its argument.
            keySize = Size.Empty;
            if (HasLegends)
                return ((ILabelCollection)this).GetTextExtent(graphics, font, true, out measured);
   
            measured = true;

    		string format = (Ambient as IStringAmbient).GetStringFromTable ("LegMask.Series");
    		string text = string.Format( (Ambient as IStringAmbient).Culture, format, Count );
    		return graphics.MeasureString( text, font, 0, false ).ToSize();
        }

        bool ILegendItemCollection.GetHighlightArgs(Chart chart, int index, DravoTec.WinForms.Internal.Highlight.HighlightEventArgs args)
        {
            // The resolver gets the series index and -1 as its point argument.
            args.Resolver = new DravoTec.WinForms.Internal.Highlight.SeriesPointResolver(chart, index, -1);
            return true;
        }

        private bool HasLegends
        {
            // True when at least one series label is non-empty.
            get { return ((ILabelCollection)this).CountNotEmpty != 0; }
        }

        /// <summary>
        /// Fills the complete structure.
        /// </summary>
        /// <returns>ILegendItem's IEnumerable interface</returns>
        IEnumerable<ILegendItem> ILegendItemCollection.GetItems(bool reverse, bool visibleOnly, bool includeLabels)
        {
            LegendFilter filter = new LegendFilter();
            filter.visibleOnly = visibleOnly;
            filter.includeLabels = includeLabels;
            filter.owner = this;

            // The order is flipped for the visible legend of stacked or horizontal charts.
            if (filter.visibleOnly && (Ambient.GlobalAttributes.stacked != Stacked.No || Ambient.ScaleInfo.m_horizontalChart))
                reverse = !reverse;

            int yCount = Ambient.ScaleInfo.m_pivotGroupCount;
            bool yAxisSharing = yCount > 1;

            // Without pivot sharing, or when hidden items are wanted, items are filtered by
            // LegendFilter.Matches in flat order.
            if (!yAxisSharing || !filter.visibleOnly)
                return ValueSwapper.a<ILegendItem, SeriesAttributes>(Items, reverse, new Predicate<SeriesAttributes>(filter.Matches));

            // In the grouped layout, the series for pivot yg and group g sits at yg + g*yCount.
            // Example: yCount 2 and groupCount 3 gives header 0 followed by items 0, 2, 4, then
            // header 1 followed by items 1, 3, 5.
            List<ILegendItem> items = new List<ILegendItem>(Items.Count + yCount);

            int step;
            int first;
            int last;

            if (reverse)
            {
                step = -1;
                first = yCount - 1;
                last = 0;
            }
            else
            {
                step = 1;
                first = 0;
                last = yCount - 1;
            }

            // Multiplying by step lets one condition serve both directions. Example: with step -1,
            // first 1 and last 0, yg runs 1, 0 and stops at -1 because 1 <= 0 is false.
            for (int yg = first; step * yg <= step * last; yg += step)
            {
                SeriesAttributes item = Items[yg];
                // An invisible pivot series is skipped only when labels are excluded, and then its
                // header and all its group items are skipped too.
                if (!filter.includeLabels && !item.Visible)
                    continue;

                // Each pivot gets a header entry whose text is the Y binding's DisplayName.
                items.Add(new LegendItemWrapper(item, item.Bindings.Y.DisplayName));

                int groupCount;
                item.GetGroupCount(out groupCount);

                int groupFirst;
                int groupLast;

                if (reverse)
                {
                    groupFirst = groupCount - 1;
                    groupLast = 0;
                }
                else
                {
                    groupFirst = 0;
                    groupLast = groupCount - 1;
                }

                for (int g = groupFirst; step * g <= step * groupLast; g += step)
                    items.Add(Items[yg + g * yCount]);
            }

            return items;
        }

        void ILabelCollection.Clear()
        {
            // Clearing labels removes the Text attribute from every series and then resets the
            // count through ClearCount.
            this.ResetSeriesText();
        }

        #endregion

        internal void ResetSeriesText()
        {
            this.RemoveAttributeFromAll(AttributeCode.Text);
            this.ClearCount();
        }

        internal void ResetEachSeries()
        {
            // Calls Clear on each item.
            foreach (SeriesAttributes item in this)
                item.Clear();
        }

        #region Object Members

        public override bool Equals(object obj)
        {
            // Equality depends only on the runtime type, so any two instances of this class
            // compare equal; GetHashCode matches that by hashing the type.
            return (obj != null && GetType().Equals(obj.GetType()));
        }

        [HiddenAPI]
        public override int GetHashCode()
        {
            return (GetType().GetHashCode());
        }

        public override string ToString()
        {
            return ("Series Attributes");
        }

        #endregion

        /// <summary>
        /// A legend header that borrows the marker style, collection and index of a real series. It
        /// shows its own text, has no parent or key text, and does not paint a mark itself.
        /// </summary>
        private sealed class LegendItemWrapper : ILegendItem
        {
            private ILegendItem item;
            private string text;

            public LegendItemWrapper(ILegendItem item, string text)
            {
                this.item = item;
                this.text = text;
            }

            LegendItemReference ILegendItem.Parent
            {
                get { return null; }
            }

            bool ILegendItem.ContinousMarker
            {
                get { return item.ContinousMarker; }
            }

            string ILegendItem.KeyText
            {
                get { return null; }
            }

            string ILegendItem.LegendText
            {
                get { return text; }
            }

            int ILegendItem.Index
            {
                // The index is negated and offset by one so it never matches a real item's index.
                // Example: index 0 gives -1, and index 2 gives -3.
                get { return -(item.Index + 1); }
            }

            ILegendItemCollection ILegendItem.Collection
            {
                get { return item.Collection; }
            }

            bool ILegendItem.Paint(PaintMarkBase paintMark, AttributesBase attributes, int x, int y, int size)
            {
                return false;
            }

            AttributesBase ILegendItem.GetAttributes(PaintMarkBase paintMark)
            {
                // The wrapped item's attributes have their gallery type reset and get solid fill.
                // The current hit object is set to the negative header index, so clicks resolve to
                // the header.
                AttributesBase attributes = item.GetAttributes(paintMark);
                attributes.typeProp = default(GalleryProp);
                attributes.fillMode = FillMode.Solid;
                paintMark.m_gx.CurrentObject = new LegendBoxHitElement(null, ((ILegendItem)this).Index);
                return attributes;
            }

            bool ILegendItem.ShouldDrawLine(AttributesBase attributes)
            {
                return item.ShouldDrawLine(attributes);
            }
        }

        private sealed class LegendFilter
        {
            public SeriesAttributesCollection owner;
            public bool visibleOnly;
            public bool includeLabels;

            /// <summary>
            /// No filtering applies unless visibleOnly is set. Invisible series are dropped unless
            /// labels are included. When no series has a label every series passes; otherwise only
            /// those with non-empty legend text pass.
            /// </summary>
            public bool Matches(SeriesAttributes series)
            {
                if (!this.visibleOnly)
                    return true;

                if (!this.includeLabels && !series.Visible)
                    return false;

                if (!owner.HasLegends)
                    return true;

                return !string.IsNullOrEmpty(((ILegendItem)series).LegendText);
            }
        }
    }
} // namespace DravoTec.WinForms
