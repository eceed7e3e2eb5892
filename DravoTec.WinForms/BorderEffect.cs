namespace DravoTec.WinForms
{
    /// <summary>
    /// How a border colour is derived from the fill colour.
    /// </summary>
    public enum BorderEffect
    {
        None,
        Raised,
        Dark,
        Light,
        Opposite,
    }
}
