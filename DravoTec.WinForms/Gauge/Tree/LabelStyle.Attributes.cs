namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed partial class LabelStyle
    {
        /// <summary>
        /// The label settings (color, font) the style reads.
        /// </summary>
        private readonly LabelAttributes _attrs;
    }
}
