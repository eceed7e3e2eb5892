using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    public partial class SeriesAttributes : ILegendItem
    {
        /// <summary>The collection listing the series in the legend.</summary>
        ILegendItemCollection ILegendItem.Collection
        {
            get
            {
                Chart chart = Ambient as Chart;
                return chart != null ? chart.SeriesAttributes as ILegendItemCollection : null;
            }
        }

        /// <summary>The legend draws the series marker itself.</summary>
        bool ILegendItem.Paint(PaintMarkBase pms, AttributesBase attributes, int x, int y, int size)
        {
            return false;
        }

        AttributesBase ILegendItem.GetAttributes(PaintMarkBase pms)
        {
            return GetAttributes(pms);
        }

        LegendItemReference ILegendItem.Parent
        {
            get { return null; }
        }

        /// <summary>A line is drawn for galleries using a pen, except in 3D.</summary>
        bool ILegendItem.ShouldDrawLine(AttributesBase attributes)
        {
            return (attributes.typeProp & GalleryProp.NeedPen) != 0 && !attributes.IsFlag(AttributesFlags.Show3D);
        }

        bool ILegendItem.ContinousMarker
        {
            get { return false; }
        }

        string ILegendItem.KeyText
        {
            get { return null; }
        }

        /// <summary>The text of the series, "Series N" when it has none.</summary>
        string ILegendItem.LegendText
        {
            get
            {
                string text = Text;
                return string.IsNullOrEmpty(text) ? "Series " + (Series + 1) : text;
            }
        }

        int ILegendItem.Index
        {
            get { return Series; }
        }
    }
}
