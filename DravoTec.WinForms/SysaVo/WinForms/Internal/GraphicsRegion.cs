/*
 * Abstract base whose Dispose is an overridable no-op for subclasses.
 */
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal
{
	public abstract class GraphicsRegion
	{
		protected GraphicsRegion( )
		{
		}

		public virtual void	Dispose( )
		{
		}
	}
}
