/*
 * Wraps a drop-down-list combo box around key/value pairs. ItemsAdd, ItemsAddRange and ItemsClear
 * update both the base Items collection and a typed list kept in the same order, so the selection
 * can be read or set as a whole pair, by key or by value. The box shows each pair by its Value
 * text. DoAutoResize fits the width to the widest item text after adds, on padding or Size changes
 * and when AutoSizeing is switched on. The string-keyed and int-keyed subclasses only fix the type
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace IxleRia.SolreLin
{
    /// <summary>
    /// Immutable pair. ToString gives the text of Value, which is what the list displays and what
    /// DoAutoResize measures, so a null Value throws there.
    /// </summary>
    public struct KeyValue<TKey, TValue>
    {
        public readonly TKey Key;
        public readonly TValue Value;
        public KeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }
        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class ctrlDropDownStringKeyValueAutoSize
        : ctrlDropDownKeyValueAutoSize<string, string>
    {
        public ctrlDropDownStringKeyValueAutoSize()
            : base() { }
    }

    public class ctrlDropDownIntKeyValueAutoSize
        : ctrlDropDownKeyValueAutoSize<int, string>
    {
        public ctrlDropDownIntKeyValueAutoSize()
            : base() { }
    }

    public class ctrlDropDownKeyValueAutoSize<TKey, TValue>
                : ComboBox
    {
        /// <summary>
        /// Index-for-index twin of Items. Every add and clear in this class touches both, so
        /// SelectedIndex can index straight into it.
        /// </summary>
        List<KeyValue<TKey, TValue>> _items = new List<KeyValue<TKey, TValue>>();
        private bool autoSize = true;

        public ctrlDropDownKeyValueAutoSize()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void ItemsClear()
        {
            Items.Clear();
            _items.Clear();
        }

        /// <summary>
        /// Pass false when adding in a loop, then call DoAutoResize once at the end, because each
        /// resize measures every item.
        /// </summary>
        public void ItemsAdd(KeyValue<TKey, TValue> item, bool doAutoSize = true)
        {
            Items.Add(item);
            _items.Add(item);
            if(doAutoSize)
            {
                DoAutoResize();
            }
        }

        public void ItemsAdd(params KeyValue<TKey, TValue>[] items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
                _items.Add(item);
            }
            DoAutoResize();
        }

        public void ItemsAddRange(IEnumerable<KeyValue<TKey, TValue>> items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
                _items.Add(item);
            }
            DoAutoResize();
        }

        /// <summary>
        /// Hidden from the designer and editor, but it is still the base collection: adding through
        /// it skips _items and puts the indexer and Selected* members out of step.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        new public ObjectCollection Items => base.Items;

        public virtual KeyValue<TKey, TValue> this[int index] => _items[index];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KeyValue<TKey, TValue> SelectedItem
        {
            // With nothing selected, SelectedIndex is -1 and the list indexer throws. SelectedKey
            // and SelectedValue read through here and throw the same way.
            get => _items[SelectedIndex];
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // Default struct equality compares both Key and Value. The first match wins,
                    // and no match clears the selection to -1. The key and value setters below
                    // follow the same scheme on one field.
                    if (EqualityComparer<KeyValue<TKey, TValue>>.Default.Equals(_items[i], value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TKey SelectedKey
        {
            get => SelectedItem.Key;
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (EqualityComparer<TKey>.Default.Equals(_items[i].Key, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TValue SelectedValue
        {
            get => SelectedItem.Value;
            set
            {
                for (int i = 0; i < _items.Count; i++)
                {
                    if (EqualityComparer<TValue>.Default.Equals(_items[i].Value, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Switching on resizes at once; switching off keeps the width last set.
        /// </summary>
        public bool AutoSizeing
        {
            get => autoSize;
            set
            {
                autoSize = value;
                if (value)
                {
                    DoAutoResize();
                }
            }
        }

        public virtual void DoAutoResize()
        {
            this.RefreshItems();
            if(autoSize)
            {
                float width = 0;
                using (Graphics g = CreateGraphics())
                {
                    foreach (var item in Items)
                        width = Math.Max(width, g.MeasureString(item.ToString(), Font).Width);
                }
                // Example: Height 21 and a widest text of 80.6 give 21 + 80 + 1 = 102. The
                // fraction is dropped, and Width is written only when it differs.
                if (Width != Height + (int)width + 1)
                {
                    Width = Height + (int)width + 1;
                }
            }
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            DoAutoResize();
        }

        /// <summary>
        /// Hides Control.Size, so only calls made through this type resize afterwards. While
        /// autosizing is on, the width passed in is replaced by the measured one.
        /// </summary>
        public new Size Size
        {
            get => base.Size;
            set
            {
                base.Size = value;
                DoAutoResize();
            }
        }
    }
}
