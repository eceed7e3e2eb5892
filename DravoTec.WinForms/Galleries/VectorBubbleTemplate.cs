namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector templates (presets) of the bubble gallery; Custom stands for markup given as text.
    /// None: no template, the bubbles are drawn plainly.
    /// </summary>
    public enum VectorBubbleTemplate
    {
        Default,
        None,
        Custom,
    }
}
