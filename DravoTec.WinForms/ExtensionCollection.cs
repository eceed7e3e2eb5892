using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Galleries;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The extensions of a chart (such as the statistical studies). Extensions hook into the
    /// chart through the IPaintX, IMouseX, IKeyboardX and IDataX interfaces, and gallery
    /// extensions get gallery numbers above the built-in galleries.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class ExtensionCollection : IEnumerable<IExtension>, IPersistable, IPropertyManagerContainer
    {
        /// <summary>First gallery number given to gallery extensions.</summary>
        internal const int FirstExtensionGallery = (int)Gallery.Gantt + 1;

        private readonly List<IExtension> items = new List<IExtension>();
        private readonly Dictionary<int, IGalleryType> galleries = new Dictionary<int, IGalleryType>();
        private Chart chart;
        private int nextGallery = FirstExtensionGallery;

        internal ExtensionCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Gets the number of extensions.</summary>
        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>Gets an extension by position.</summary>
        public IExtension this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>Adds an extension and attaches it to the chart.</summary>
        public void Add(IExtension extension)
        {
            if (extension == null)
                throw new ArgumentNullException("extension");
            if (items.Contains(extension))
                return;
            items.Add(extension);
            IGalleryType galleryType = extension as IGalleryType;
            if (galleryType != null && FindGallery(galleryType) == 0)
                GetNewGallery(galleryType);
            if (chart != null)
                Attach(extension, chart);
            Repaint();
        }

        /// <summary>Detaches an extension from the chart and removes it.</summary>
        public bool Remove(IExtension extension)
        {
            if (extension == null || !items.Remove(extension))
                return false;
            Attach(extension, null);
            IGalleryType galleryType = extension as IGalleryType;
            int gallery = galleryType != null ? FindGallery(galleryType) : 0;
            if (gallery != 0)
                galleries.Remove(gallery);
            Repaint();
            return true;
        }

        public bool Contains(IExtension extension)
        {
            return items.Contains(extension);
        }

        /// <summary>Finds the first extension of a type.</summary>
        public IExtension Find(Type type)
        {
            foreach (IExtension extension in items)
            {
                if (type.IsInstanceOfType(extension))
                    return extension;
            }
            return null;
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public IEnumerator<IExtension> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #region Galleries

        /// <summary>Gets the gallery number of a gallery extension, 0 when it has none.</summary>
        internal int FindGallery(IGalleryType galleryType)
        {
            foreach (KeyValuePair<int, IGalleryType> entry in galleries)
            {
                if (entry.Value == galleryType)
                    return entry.Key;
            }
            return 0;
        }

        /// <summary>Registers a gallery extension under the next free gallery number.</summary>
        internal int GetNewGallery(IGalleryType galleryType)
        {
            int gallery = FindGallery(galleryType);
            if (gallery != 0)
                return gallery;
            gallery = nextGallery++;
            galleries.Add(gallery, galleryType);
            return gallery;
        }

        /// <summary>Gets the gallery extension registered under a gallery number, null for none.</summary>
        internal IGalleryType GetGalleryType(int gallery)
        {
            IGalleryType galleryType;
            return galleries.TryGetValue(gallery, out galleryType) ? galleryType : null;
        }

        /// <summary>Gets the gallery categories the extensions add to the gallery menus, by command id.</summary>
        internal Dictionary<int, GalleryCategory> GalleryCategories
        {
            get
            {
                Dictionary<int, GalleryCategory> categories = new Dictionary<int, GalleryCategory>();
                int key = (int)CommandId.Gallery + 1000;
                foreach (IExtension extension in items)
                {
                    IExtensionX extensionX = extension as IExtensionX;
                    if (extensionX == null)
                        continue;
                    IEnumerable<GalleryCategory> extensionCategories = extensionX.GetGalleryCategories();
                    if (extensionCategories == null)
                        continue;
                    foreach (GalleryCategory category in extensionCategories)
                        categories.Add(key++, category);
                }
                return categories;
            }
        }

        /// <summary>Gets the names of the built-in gallery categories the extensions hide.</summary>
        internal ICollection<string> HiddenCategories
        {
            get
            {
                List<string> hidden = new List<string>();
                foreach (IExtension extension in items)
                {
                    IExtensionX extensionX = extension as IExtensionX;
                    string[] names = extensionX != null ? extensionX.GetHiddenCategories() : null;
                    if (names != null)
                        hidden.AddRange(names);
                }
                return hidden;
            }
        }

        #endregion

        #region Attaching

        /// <summary>Attaches every extension to a chart, or detaches them all with null.</summary>
        internal void AttachChart(Chart chart)
        {
            this.chart = chart;
            foreach (IExtension extension in items.ToArray())
                Attach(extension, chart);
        }

        /// <summary>
        /// Detaches every extension from the chart; unless <paramref name="keep"/> is set the
        /// collection is emptied as well.
        /// </summary>
        internal void a(bool keep)
        {
            foreach (IExtension extension in items.ToArray())
                Attach(extension, null);
            if (!keep)
            {
                items.Clear();
                galleries.Clear();
                nextGallery = FirstExtensionGallery;
            }
        }

        private static void Attach(IExtension extension, Chart chart)
        {
            ILinkedExtension linked = extension as ILinkedExtension;
            if (linked != null)
                linked.Chart = chart;
            IExtensionX extensionX = extension as IExtensionX;
            if (extensionX != null)
                extensionX.Attach(chart);
            if (chart != null)
                AmbientUtils.SetAmbient(extension, chart);
        }

        private void Repaint()
        {
            if (chart != null)
                chart.RepaintChart(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsAll);
        }

        #endregion

        #region Notifications

        /// <summary>Calls a paint hook of the extensions; true when one of them did the painting.</summary>
        internal bool a(PointAlignment position, IPaintXMethod method, object[] args)
        {
            bool handled = false;
            foreach (IExtension extension in Ordered(position))
            {
                IPaintX paint = extension as IPaintX;
                if (paint == null)
                    continue;
                switch (method)
                {
                    case IPaintXMethod.PaintBackground:
                        handled |= paint.PaintBackground((IGraphicsEx)args[0], (System.Drawing.Rectangle)args[1], (bool)args[2], Convert.ToInt32(args[3]), Convert.ToInt32(args[4]));
                        break;
                    case IPaintXMethod.PaintBefore:
                        handled |= paint.PaintBefore((IGraphicsEx)args[0], (System.Drawing.Rectangle)args[1], (bool)args[2], Convert.ToInt32(args[3]), Convert.ToInt32(args[4]));
                        break;
                    case IPaintXMethod.PaintAfter:
                        handled |= paint.PaintAfter((IGraphicsEx)args[0], (System.Drawing.Rectangle)args[1], (bool)args[2], Convert.ToInt32(args[3]), Convert.ToInt32(args[4]));
                        break;
                    case IPaintXMethod.PaintRecalc:
                        handled |= paint.PaintRecalc((IGraphicsEx)args[0], (System.Drawing.Rectangle)args[1], (bool)args[2]);
                        break;
                }
            }
            return handled;
        }

        /// <summary>Same as the paint hook call of <see cref="a(PointAlignment, IPaintXMethod, object[])"/>.</summary>
        internal bool Call(PointAlignment position, IPaintXMethod method, object[] args)
        {
            return a(position, method, args);
        }

        /// <summary>Same as the paint hook call of <see cref="a(PointAlignment, IPaintXMethod, object[])"/>.</summary>
        internal bool CallMethod(PointAlignment position, IPaintXMethod method, object[] args)
        {
            return a(position, method, args);
        }

        /// <summary>Tells the extensions that the data changed; true when one of them asks for a repaint.</summary>
        internal bool a(PointAlignment position, IDataXMethod method, object[] args)
        {
            bool changed = false;
            foreach (IExtension extension in Ordered(position))
            {
                IDataX data = extension as IDataX;
                if (data != null && method == IDataXMethod.DataChanged)
                    changed |= data.DataChanged();
            }
            return changed;
        }

        /// <summary>Passes a keyboard event to the extensions until one of them handles it.</summary>
        internal bool a(PointAlignment position, IKeyboardXMethod method, object[] args)
        {
            foreach (IExtension extension in Ordered(position))
            {
                IKeyboardX keyboard = extension as IKeyboardX;
                if (keyboard == null)
                    continue;
                bool handled;
                switch (method)
                {
                    case IKeyboardXMethod.KeyDown:
                        handled = keyboard.KeyDown((KeyEventArgs)args[0]);
                        break;
                    case IKeyboardXMethod.KeyUp:
                        handled = keyboard.KeyUp((KeyEventArgs)args[0]);
                        break;
                    default:
                        handled = keyboard.SetFocus((bool)args[0]);
                        break;
                }
                if (handled)
                    return true;
            }
            return false;
        }

        /// <summary>Same as the keyboard call of <see cref="a(PointAlignment, IKeyboardXMethod, object[])"/>.</summary>
        internal bool OnKeyboardMethodNotify(PointAlignment position, IKeyboardXMethod method, object[] args)
        {
            return a(position, method, args);
        }

        /// <summary>Passes a mouse event to the extensions until one of them handles it.</summary>
        internal bool a(PointAlignment position, IMouseXMethod method, object[] args)
        {
            foreach (IExtension extension in Ordered(position))
            {
                IMouseX mouse = extension as IMouseX;
                if (mouse == null)
                    continue;
                MouseEventArgs e = (MouseEventArgs)args[0];
                bool handled;
                switch (method)
                {
                    case IMouseXMethod.MouseDown:
                        handled = mouse.MouseDown(e);
                        break;
                    case IMouseXMethod.MouseUp:
                        handled = mouse.MouseUp(e);
                        break;
                    default:
                        handled = mouse.MouseMove(e);
                        break;
                }
                if (handled)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Input (far) notifications reach the last added extension first, so an extension added
        /// on top sees the input before the ones below it; the others go in the order added.
        /// </summary>
        private IEnumerable<IExtension> Ordered(PointAlignment position)
        {
            IExtension[] snapshot = items.ToArray();
            if (position == PointAlignment.Far)
                Array.Reverse(snapshot);
            return snapshot;
        }

        #endregion

        #region IPersistable Members

        void IPersistable.Save(IPersistWriter writer)
        {
            List<string> typeNames = new List<string>();
            foreach (IExtension extension in items)
                typeNames.Add(extension.GetType().AssemblyQualifiedName);
            writer.WriteArray("Types", typeNames.ToArray(), typeof(string[]), typeof(string));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            bool found;
            string[] typeNames = reader.ReadArray("Types", null, typeof(string[]), typeof(string), out found) as string[];
            if (!found || typeNames == null)
                return;
            foreach (string typeName in typeNames)
            {
                Type type = Type.GetType(typeName, false);
                if (type == null || Find(type) != null)
                    continue;
                ConstructorInfo constructor = type.GetConstructor(Type.EmptyTypes);
                if (constructor != null)
                    Add((IExtension)constructor.Invoke(null));
            }
        }

        #endregion

        #region IPropertyManagerContainer Members

        /// <summary>The extensions that keep property managers, in collection order.</summary>
        private PropertyManager.CollectionContainer<IPropertyManagerContainer> NestedContainers
        {
            get { return new PropertyManager.CollectionContainer<IPropertyManagerContainer>(System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<IPropertyManagerContainer>(items))); }
        }

        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            NestedContainers.ResolveNestedProperties(writer, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int level, int index, bool reverseOperations)
        {
            NestedContainers.RestorePropertyManagers(reader, level, index, reverseOperations);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            NestedContainers.ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            NestedContainers.MakeSetDirty();
        }

        #endregion
    }
}
