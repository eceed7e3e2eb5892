/*
 * Marked-obsolete subclass of BitmapImage that adds nothing; both constructors only forward to the
 * base.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms.Gauge
{
    [Obsolete("GaugeImage is obsolete. Please use BitmapImage instead.")]
    public sealed class GaugeImage : BitmapImage
    {
        public GaugeImage(Image image) : base(image) { }
        public GaugeImage() { }
    }
}
