namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The vector templates (presets) of the curve gallery; Custom stands for markup given as text.
    /// None: no template, the curve is drawn plainly.
    /// </summary>
    public enum VectorCurveTemplate
    {
        None,
        CurveDefault,
        Custom,
    }
}
