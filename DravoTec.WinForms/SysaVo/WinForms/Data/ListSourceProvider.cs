using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Provides the items of an <see cref="IListSource"/> (e.g. a DataTable or DataSet), or of its member
    /// <see cref="DataMember"/>, with the properties the list describes.
    /// </summary>
    public class ListSourceProvider : IRandomAccessDataProvider
    {
        private readonly IListSource listSource;
        private readonly string dataMember;
        private IList list;

        public ListSourceProvider(IListSource listSource, string dataMember)
        {
            this.listSource = listSource;
            this.dataMember = dataMember ?? string.Empty;
            IBindingList bindingList = List as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += OnListChanged;
        }

        public string DataMember
        {
            get { return dataMember; }
        }

        /// <summary>
        /// The list the items come from.
        /// </summary>
        private IList List
        {
            get
            {
                if (list == null)
                    list = ListBindingHelper.GetList(listSource, dataMember) as IList ?? listSource.GetList() ?? new object[0];
                return list;
            }
        }

        ItemProperties IDataProvider.GetItemProperties()
        {
            PropertyDescriptorCollection pdc = ListBindingHelper.GetListItemProperties(listSource, dataMember, null);
            if (pdc.Count == 0 && List.Count > 0 && List[0] != null)
            {
                // A list of simple values has one field of the items' own type.
                Type type = List[0].GetType();
                if (Type.GetTypeCode(type) != TypeCode.Object)
                    return new ItemProperties(new PropertyDescriptor[] { new TypedPropertyDescriptor("Field0", type) });
            }
            return new ItemProperties((IList)pdc);
        }

        public event ListChangedEventHandler DataChanged;

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            ListChangedEventHandler handler = DataChanged;
            if (handler != null)
                handler(this, e);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return List.GetEnumerator();
        }

        object IIndexableEnumerable.this[int index] { get { return List[index]; } }

        int IIndexableEnumerable.Count { get { return List.Count; } }
    }

    /// <summary>
    /// Provides the items of any sequence of objects, with the properties of the items' type.
    /// </summary>
    public class ObjectProvider : IRandomAccessDataProvider
    {
        private readonly IEnumerable source;
        private ArrayList items;

        public ObjectProvider(IEnumerable source)
        {
            this.source = source;
            IBindingList bindingList = source as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += OnListChanged;
        }

        /// <summary>
        /// The items, read from the sequence once (a list is used as it is).
        /// </summary>
        private IList Items
        {
            get
            {
                IList list = source as IList;
                if (list != null)
                    return list;
                if (items == null)
                {
                    items = new ArrayList();
                    foreach (object item in source)
                        items.Add(item);
                }
                return items;
            }
        }

        ItemProperties IDataProvider.GetItemProperties()
        {
            PropertyDescriptorCollection pdc = ListBindingHelper.GetListItemProperties(source);
            if (pdc.Count == 0 && Items.Count > 0 && Items[0] != null)
            {
                Type type = Items[0].GetType();
                if (Type.GetTypeCode(type) != TypeCode.Object)
                    return new ItemProperties(new PropertyDescriptor[] { new TypedPropertyDescriptor("Field0", type) });
                pdc = TypeDescriptor.GetProperties(Items[0]);
            }
            return new ItemProperties((IList)pdc);
        }

        public event ListChangedEventHandler DataChanged;

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            items = null;
            ListChangedEventHandler handler = DataChanged;
            if (handler != null)
                handler(this, e);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        object IIndexableEnumerable.this[int index] { get { return Items[index]; } }

        int IIndexableEnumerable.Count { get { return Items.Count; } }
    }
}
