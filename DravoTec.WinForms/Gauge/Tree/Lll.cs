using System;
using System.Collections;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// Collection of <see cref="StripSegment"/> objects
	/// </summary>
    internal sealed class TreeNodeList : IEnumerable
	{
        #region Fields

        private readonly ArrayList items = null;
		private StripSegment first = null;
		private StripSegment last = null;

		#endregion

		public TreeNodeList() 
		{
			this.items = new ArrayList();
		}

        /// <summary>
        /// Adds the specified <see cref="StripSegment"/> object to this collection
        /// </summary>
        /// <param name="segment">The <see cref="StripSegment"/> object to add</param>
        public void Add(StripSegment segment)
        {
            // Any add may change the leftmost or rightmost element, so the cached endpoints are
            // dropped and rebuilt lazily by First or Last.
            this.ClearCache();

            this.items.Add(segment);
        }

        /// <summary>
        /// Adds all the elements of the specified collection to this collection
        /// </summary>
        /// <param name="list">The collection whose elements should be added</param>
        public void AddRange(TreeNodeList list)
        {
            // The list must not be this collection, because adding to an ArrayList while
            // enumerating it throws InvalidOperationException.
            foreach (StripSegment segment in list)
            {
                this.Add(segment);
            }
        }

        /// <summary>
        /// Sorts the <see cref="StripSegment"/> elements
        /// </summary>
        /// <param name="comparer">The <see cref="IComparer"/> object used to sort the elements</param>
        public void Sort(IComparer comparer)
        {
            // The cache is not cleared here because endpoints are chosen by bounds, not by list
            // position.
            this.items.Sort(comparer);
        }

		/// <summary>
		/// Gets the number of elements actually contained in this collection
		/// </summary>
		public int Count
		{
			get
			{
				return this.items.Count;
			}
		}

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
        /// <summary>
        /// Gets the element at the specified index
        /// </summary>
        public StripSegment this[int index]
        {
            get
            {
                // Only StripSegment objects are added, so the cast yields the stored segment.
                return (this.items[index] as StripSegment);
            }
        }

        #region Private Methods

		/// <summary>
		/// Clears the internal cache for storing some properties
		/// </summary>
        private void ClearCache()
        {
            this.first = null;
            this.last = null;
        }

		/// <summary>
		/// Caches the leftmost and the rightmost elements of this collection
		/// </summary>
        private void CacheEndpoints()
        {
            // The scan includes invalid segments, so the result may itself be invalid, and later
            // reads will then rescan. An empty list leaves both endpoints null.
            this.ClearCache();

            foreach (StripSegment segment in this.items)
            {
                if (this.first == null)
                {
                    this.first = segment;
                    this.last = segment;
                    continue;
                }

                // Only a strictly smaller Left replaces the current one, so on ties the earlier
                // element in list order wins. The same applies to Right below.
                if (segment.GetBounds().Left < this.first.GetBounds().Left)
                    this.first = segment;

                if (segment.GetBounds().Right > this.last.GetBounds().Right)
                    this.last = segment;
            }
        }

		#endregion

        #region Public Properties
        /// <summary>
        /// Gets the <see cref="StripSegment"/> from the beginning of the list
        /// </summary>
        public StripSegment First
        {
            get
            {
                // The cache is rebuilt when it is empty or the cached segment has become invalid
                // since it was stored.
                if (this.first == null || !this.first.IsValid())
                    this.CacheEndpoints();

                return this.first;
            }
        }

        /// <summary>
        /// Gets the <see cref="StripSegment"/> from the end of the list
        /// </summary>
        public StripSegment Last
        {
            get
            {
                if (this.last == null || !this.last.IsValid())
                    this.CacheEndpoints();

                return this.last;
            }
        }

        /// <summary>
        /// Determines whether the collection contains at least one element which is not valid
        /// </summary>
        public bool AnyTrue()
        {
            // An empty collection returns false. The scan stops at the first invalid segment.
            bool result = false;
            foreach (StripSegment segment in this.items)
            {
                if (segment.IsValid())
                    continue;

                result = true;
                break;
            }

            return result;
        }

		/// <summary>
		/// Gets a <see cref="RectangleF"/> that represents the bounding rectangle of the valid elements of this collection
		/// </summary>
        public RectangleF GetBounds()
        {
            // Both an empty list and a list with no valid segment yield RectangleF.Empty.
            if (this.Count == 0)
                return RectangleF.Empty;

            float left = 0;
            float top = 0;
            float right = 0;
            float bottom = 0;
            bool found = false;

            foreach (StripSegment segment in this.items)
            {
                if (!segment.IsValid())
                    continue;

                // Invalid segments are skipped, so they never widen the result.
                RectangleF bounds = segment.GetBounds();

                if (!found)
                {
                    left = bounds.X;
                    top = bounds.Y;
                    right = bounds.X + bounds.Width;
                    bottom = bounds.Y + bounds.Height;
                    found = true;
                    continue;
                }

                // The edges are tracked as right and bottom rather than width and height so that
                // the union is a simple min/max. For example, (0,0,10,5) and (20,2,5,10) give left
                // 0, top 0, right 25 and bottom 12, which is the rectangle (0,0,25,12).
                left = Math.Min(left, bounds.X);
                top = Math.Min(top, bounds.Y);
                right = Math.Max(right, bounds.X + bounds.Width);
                bottom = Math.Max(bottom, bounds.Y + bounds.Height);
            }

            if (!found)
                return RectangleF.Empty;

            return new RectangleF(new PointF(left, top), new SizeF(right - left, bottom - top));
        }

		#endregion
	}

	/// <summary>
	/// Collection of <see cref="GaugeItem"/> objects owned by an <see cref="ElementContainer"/>
	/// </summary>
    internal sealed class GaugeItemList : CollectionBase
	{
		#region Fields

		/// <summary>
		/// The <see cref="ElementContainer"/> object to which this collection belongs
		/// </summary>
		private readonly ElementContainer owner = null;

		#endregion

		public GaugeItemList(ElementContainer owner)
		{
            this.owner = owner;
        }

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="GaugeItem"/> at the specified index
        /// </summary>
        public GaugeItem this[int index]
        {
            get
            {
                return (GaugeItem)this.List[index];
            }
        }

        /// <summary>
        /// Gets the index for the specified <see cref="GaugeItem"/> object
        /// </summary>
        /// <param name="item">The <see cref="GaugeItem"/> object whose index should be returned</param>
        public int IndexOf(GaugeItem item)
        {
            return this.List.IndexOf(item);
        }

        #endregion

        #region CollectionBase Members

        /// <summary>
        /// Any insert path (Add or Insert) assigns this collection's owner as the item's parent.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            GaugeItem item = (GaugeItem)value;

            item.SetParent(this.owner);

            base.OnInsertComplete(index, value);
        }

        /// <summary>
        /// Removal ends ownership. The item is detached from the owner and disposed, so a removed
        /// item must not be reused or inserted elsewhere.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            GaugeItem item = (GaugeItem)value;

            item.SetParent(null);
            item.Dispose();

            base.OnRemoveComplete(index, value);
        }

        /// <summary>
        /// Clear in CollectionBase empties the list without calling OnRemoveComplete, so items are
        /// removed one at a time here so that each gets its parent cleared and is disposed. The
        /// base call then finds an empty list.
        /// </summary>
        protected override void OnClear()
        {
            while (true)
            {
                if (this.Count == 0)
                    break;

                // RemoveAt(0) runs the OnRemove/OnRemoveComplete hooks and shrinks Count, so the
                // loop ends after exactly Count removals.
                this.RemoveAt(0);
            }

            base.OnClear();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Inserts a <see cref="GaugeItem"/> at the specified index
        /// </summary>
        /// <param name="index">The index</param>
        /// <param name="item">The <see cref="GaugeItem"/> to insert</param>
        public void Insert(int index, GaugeItem item)
        {
            this.List.Insert(index, item);
        }

        /// <summary>
        /// Adds the specified item unless it is a <see cref="RadialPointer"/>
        /// </summary>
        /// <param name="item">The item to add</param>
        public void Add(IPositionable item)
        {
            // A RadialPointer is dropped silently and the list is left unchanged. Every other item
            // is added once.
            while (true)
            {
                if (item is RadialPointer)
                    break;

                List.Add(item);
                break;
            }
        }

        /// <summary>
        /// Removes the specified <see cref="GaugeItem"/> object from this collection
        /// </summary>
        /// <param name="item">The <see cref="GaugeItem"/> object to remove</param>
        public void Remove(GaugeItem item)
        {
            this.List.Remove(item);
        }
        #endregion
    }
}
