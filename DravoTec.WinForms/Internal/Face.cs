namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Faces of a 3D solid. The low 16 bits carry a BorderEffect; 0x100000 and 0x200000 are the cap faces.
    /// </summary>
    [System.Flags]
    public enum Face
    {
        None = 0,
        Front = 0x10000,
        Back = 0x20000,
        Top = 0x40000,
        Bottom = 0x80000,
        Left = 0x400000,
        Right = 0x800000,
        NoShadows = 0x1000000,
        All = Front | Back | Top | Bottom | Left | Right,
    }
}
