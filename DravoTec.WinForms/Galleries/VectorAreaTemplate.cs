namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector templates (presets) of the area gallery; Custom stands for markup given as text.
    /// None: no template, the area is filled plainly.
    /// </summary>
    public enum VectorAreaTemplate
    {
        None,
        Default,
        Custom,
    }
}
