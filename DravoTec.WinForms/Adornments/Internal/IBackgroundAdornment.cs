using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Adornments.Internal
{
    /// <summary>
    /// A background adornment (solid, gradient, image): besides its place in the frame it can
    /// fill any rectangle, with the colour of its owner for the parts it leaves open.
    /// </summary>
    public interface IBackgroundAdornment
    {
        /// <summary>Fills <paramref name="r"/> with the background.</summary>
        void Draw(IGraphicsEx gx, Rectangle r, Color clrExternal);
    }
}
