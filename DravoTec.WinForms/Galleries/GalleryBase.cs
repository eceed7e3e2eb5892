using System;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The plumbing shared by the galleries without settings of their own: ambient, design
    /// string and the empty persistence of a gallery that stores nothing.
    /// </summary>
    public abstract class SimpleGallery : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IPersistable, IRequiresAmbient
    {
        private IAmbient ambient;
        private string designString;

        internal IAmbient Ambient
        {
            get { return ambient; }
        }

        protected abstract string DefaultName { get; }

        protected virtual int GetNumSeries(int gallery)
        {
            return 1;
        }

        protected abstract GalleryProp GetProperties(int gallery);

        protected abstract void Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems);

        int IGalleryType.GetNumSeries(int gallery)
        {
            return GetNumSeries(gallery);
        }

        GalleryProp IGalleryType.GetProperties(int gallery)
        {
            return GetProperties(gallery);
        }

        object IGalleryType.GetAttr(int gallery, GalleryAttribute attribute, object param, PaintMarkBase pms)
        {
            if (attribute == GalleryAttribute.DesignString)
                designString = param as string;
            return null;
        }

        void IGalleryType.Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
        {
            Paint(pms, seriesAttributes, logicalItems);
        }

        public override string ToString()
        {
            return designString ?? DefaultName;
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
        }

        void IPersistable.Save(IPersistWriter writer)
        {
        }

        void IPersistable.Load(IPersistReader reader)
        {
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = false;
            isAnyPropertyDirty = false;
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
        }

        void IPropertyManagerContainer.ResetDirty()
        {
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
        }
    }
}
