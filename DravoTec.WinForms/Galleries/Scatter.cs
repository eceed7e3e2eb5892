using System;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The scatter gallery: a marker at the (X, Y) position of each point of a series, the points
    /// not joined.
    /// </summary>
    public sealed class Scatter : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IPersistable, IRequiresAmbient
    {
        private IAmbient ambient;
        private string designString;

        int IGalleryType.GetNumSeries(int gallery)
        {
            return 1;
        }

        GalleryProp IGalleryType.GetProperties(int gallery)
        {
            return GalleryProp.Marker | GalleryProp.XY | GalleryProp.Axis | GalleryProp.Centered | GalleryProp.MarkerAlternate;
        }

        object IGalleryType.GetAttr(int gallery, GalleryAttribute attribute, object param, PaintMarkBase pms)
        {
            if (attribute == GalleryAttribute.DesignString)
                designString = param as string;
            return null;
        }

        void IGalleryType.Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
        {
            pms.EnumerateLogicalItems(logicalItems[0], seriesAttributes[0], new LogicalItemPainterDelegate(PaintMarker));
        }

        private static void PaintMarker(PaintMarkBase pms, AttributesBase attributes, ref LogicalItem item)
        {
            pms.PaintPointMarkerAtLocation(attributes, item.GetMarkerLocation(pms.IsFlag(AttributesFlags.Horizontal)));
            // While hit testing the marker was painted on the probe; a hit selects the point.
            pms.HitTestPoint(attributes.seriesIndex, item.pointIndex);
        }

        public override string ToString()
        {
            return designString ?? "Scatter";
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
