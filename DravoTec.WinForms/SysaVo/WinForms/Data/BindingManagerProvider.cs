/*
 * Adapts a WinForms BindingManagerBase to the random-access data provider interface. For a
 * CurrencyManager, items are read directly from its underlying list, and its ListChanged events
 * are forwarded as DataChanged. For any other binding manager, items are reached by moving
 * Position, which also changes that manager's current item. Item properties come from the manager,
 * with one synthetic column when items are simple values that expose no properties.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
    public class BindingManagerProvider : IRandomAccessDataProvider
    {
        private BindingManagerBase bindingManager;

        public BindingManagerProvider(BindingManagerBase bindingManager)
        {
            this.bindingManager = bindingManager;
            CurrencyManager cm = bindingManager as CurrencyManager;
            // Only a CurrencyManager has ListChanged to subscribe to; its sender is handed
            // unchanged to DataChanged handlers.
            if (cm != null) cm.ListChanged += OnDataChanged;
        }

        ItemProperties IDataProvider.GetItemProperties()
        {
            PropertyDescriptorCollection pdc = bindingManager.GetItemProperties();
            // When no properties are reported but the current item has a simple TypeCode (an int
            // or string, say), one Field0 column of that type is built. Empty sources and
            // object-typed items use the manager's own collection.
            if (pdc.Count == 0 && bindingManager.Current != null)
            {
                Type type = bindingManager.Current.GetType();
                if (Type.GetTypeCode(type) != System.TypeCode.Object)
                {
                    PropertyDescriptor[] pda = { new TypedPropertyDescriptor("Field0", type) };
                    return new ItemProperties(pda);
                }
            }
            return new ItemProperties((IList)pdc);
        }

        public event ListChangedEventHandler DataChanged;

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            OnDataChanged(this, e);
        }

        private void OnDataChanged(object sender, ListChangedEventArgs e)
        {
            if (DataChanged != null) DataChanged(sender, e);
        }

        private object GetItem(int index)
        {
            CurrencyManager cm = bindingManager as CurrencyManager;
            if (cm == null)
            {
                // Position is read back because the manager may refuse or clamp it; a negative
                // value, as on an empty source, yields null.
                bindingManager.Position = index;
                if (bindingManager.Position < 0) return null;
                return bindingManager.Current;
            }
            else
                return cm.List[index];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            CurrencyManager currencyManager = bindingManager as CurrencyManager;
            if (currencyManager == null)
            {
                // Walks from Position 0, yielding Current and then advancing; if Position does not
                // settle at 0, nothing is yielded.
                bindingManager.Position = 0;
                if (bindingManager.Position == 0)
                {
                    for (int index = 0; index < bindingManager.Count; index++)
                    {
                        yield return bindingManager.Current;
                        bindingManager.Position++;
                    }
                }
            }
            else
            {
                // Reads the list directly, so Position is left untouched.
                foreach (object currentItem in currencyManager.List) yield return currentItem;
            }
        }

        object IIndexableEnumerable.this[int index] { get { return GetItem(index); } }

        int IIndexableEnumerable.Count { get { return bindingManager.Count; } }
    }
}
