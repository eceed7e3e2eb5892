namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector templates (presets) of the pyramid gallery; Custom stands for markup given as text.
    /// Default: the pyramid is drawn by the gallery itself.
    /// </summary>
    public enum VectorPyramidTemplate
    {
        Default,
        Custom,
    }
}
