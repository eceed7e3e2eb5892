/*
 * Event data that carries a layout rectangle through an adornment's layout pass. The constructor
 * seeds the working, full and draw rectangles from the same input. FixDraw then freezes the draw
 * rectangle and lets the adornment adjust the working one.
 */
namespace DravoTec.WinForms.Internal
{
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms;
	using System;
	using System.Drawing;
	using DravoTec.WinForms.Adornments.Internal;

	using System.Security.Permissions;

	public sealed class BarLayoutEventArgs : EventArgs
	{
    public BarLayoutEventArgs(IAdornment adornment, IAdornmentHost host, ref Rectangle r, IGraphicsEx gx, LayoutFlag flags)
    {
      m_adornment = adornment;
      m_host = host;
      m_rectDraw = r;
      m_rect = r;
      m_rectFull = r;
      Graphics = gx;

      m_bFixDraw = true;
      m_bCalcDraw = true;
      m_flags = flags;
    }

		/// <summary>
		/// Copies the current layout rectangle into m_rectDraw before the adornment recalculation,
		/// so the draw rectangle keeps the bounds from before that adjustment.
		/// </summary>
		public void FixDraw()
		{
			m_rectDraw = m_rect;
			m_bCalcDraw = false;
			if (m_bFixDraw)
			{
				if (m_adornment != null)
				{
					Rectangle r = m_rect;
					// The second argument is a local copy, so only changes made through m_rect
					// persist.
					m_adornment.RecalcLayout(default(AdornmentItem), ref m_rect, ref r, 1);
				}
			}
		}
    public IAdornment m_adornment;
    public IAdornmentHost m_host;
    public Rectangle m_rect, m_rectBack, m_rectFull, m_rectDraw;
    public IGraphicsEx Graphics;
		// last bar rectangle (logical and client)
    public Rectangle m_rectLastBar, m_rectLastBarClient;
    public bool m_bCalcDraw, m_bFixDraw;
		public LayoutFlag m_flags;
	}
}
