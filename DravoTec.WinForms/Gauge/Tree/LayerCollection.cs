/*
 * An ordered list of layerable elements that keeps each ILayerIndexed element's LayerIndex equal
 * to its position. After each insert, replace or remove it asks RelatedGauge, when set, to rebuild
 * its tree. With IsSerializing set, inserts and replacements skip renumbering and invalidation.
 */
using System.Collections.ObjectModel;

namespace DravoTec.WinForms.Gauge.Tree
{
    public sealed class LayerCollection : Collection<ILayerableElement>
    {
        private bool isSerializing;

        private BaseGauge relatedGauge;

        internal bool IsSerializing
        {
            get
            {
                return this.isSerializing;
            }
            set
            {
                this.isSerializing = value;
            }
        }

        internal BaseGauge RelatedGauge
        {
            get
            {
                return this.relatedGauge;
            }
            set
            {
                this.relatedGauge = value;
            }
        }

        protected override void InsertItem(int index, ILayerableElement item)
        {
            // An item that arrives with LayerIndex -1 takes the target index, even while
            // serializing. An item with any other index keeps it until the renumbering below.
            ILayerIndexed indexed = item as ILayerIndexed;
            if (indexed != null && indexed.LayerIndex == -1)
            {
                indexed.LayerIndex = index;
            }
            base.InsertItem(index, item);
            if (this.IsSerializing)
            {
                return;
            }
            // The items from index onward shifted up by one, so they are renumbered. For example,
            // inserting at 1 into three items gives the items at 1, 2 and 3 the indexes 1, 2 and
            // 3.
            for (int i = index; i < base.Count; i++)
            {
                ILayerIndexed element = base[i] as ILayerIndexed;
                if (element == null)
                {
                    continue;
                }
                element.LayerIndex = i;
            }
            if (this.RelatedGauge != null)
            {
                this.RelatedGauge.InvalidateTree();
            }
        }

        protected override void SetItem(int index, ILayerableElement item)
        {
            // The replaced element is marked -1 because it is no longer placed. Only this slot
            // changes, so no other item needs renumbering.
            if (base[index] is ILayerIndexed)
            {
                (base[index] as ILayerIndexed).LayerIndex = -1;
            }
            base.SetItem(index, item);
            if (this.IsSerializing)
            {
                return;
            }
            if (item is ILayerIndexed)
            {
                (item as ILayerIndexed).LayerIndex = index;
            }
            if (this.RelatedGauge != null)
            {
                this.RelatedGauge.InvalidateTree();
            }
        }

        protected override void RemoveItem(int index)
        {
            if (base[index] is ILayerIndexed)
            {
                (base[index] as ILayerIndexed).LayerIndex = -1;
            }
            base.RemoveItem(index);
            // The items after the removed slot moved down by one, so they are renumbered. This
            // method does not check IsSerializing.
            for (int i = index; i < base.Count; i++)
            {
                ILayerIndexed item = base[i] as ILayerIndexed;
                if (item == null)
                {
                    continue;
                }
                item.LayerIndex = i;
            }
            if (this.RelatedGauge != null)
            {
                this.RelatedGauge.InvalidateTree();
            }
        }
    }
}
