/*
 * Builds a dockable bar's default state, paints its adornments, measures its margins and resets
 * its persisted properties. Each persisted property has a numeric slot in the property manager:
 * the border, z-order, visibility, dock, auto-size, width and height use slots 2 to 8. Each Reset
 * method writes the value the manager's Reset returns back into its field, then asks the frame for
 * a repaint. That repaint only happens once a frame ambient exists. Layout, paint and event calls
 * from the frame arrive through explicit IDockableBar members that forward to the bar's own
 * methods.
 */
namespace DravoTec.WinForms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;

	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Adornments.Internal;
	using SysaVo.WinForms.Internal;

	public abstract partial class DockableBar : IDockableBarMouse, IPropertyManagerContainer, IDockableBar, IRequiresFrameAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, IPersistable, IDisposable
	{
		#region internal (internal or private: fields, properties, methods, events)
		
		/// <summary>
		/// The field initializer for propertyManager runs before this body, so the Reset calls
		/// already have a manager to use. Auto-size is set directly rather than through
		/// ResetAutoSize, and width and height are not reset here.
		/// </summary>
		protected DockableBar(DravoTec.WinForms.Internal.ElementColor backColorElement)
		{
			ResetVisible();
			ResetDock();
			ResetBorder();
			ResetZOrder();
			this.autoSize = true;
			this.barFlags = DravoTec.WinForms.Internal.BarFlags.New;
			this.barOptions = DravoTec.WinForms.Internal.PartFlags.Series | DravoTec.WinForms.Internal.PartFlags.Labels;
			this.bordersRectangle = new Rectangle();
			this.backColor = Color.Empty;
			this.backColorElement = backColorElement;
		}
    
		internal Rectangle DisplayRectangle
		{
			get
			{
				return this.clientRect;
			}
		}

		internal Rectangle DisplayRectangleWithBorders
		{
			get
			{
				return this.bordersRectangle;
			}
			set
			{
				this.bordersRectangle = value;
			}
		}

		/// <summary>
		/// Graphics.FromHwnd with a zero handle gives a screen graphics with no owning window. The
		/// caller must dispose the result, as UpdateMargins does.
		/// </summary>
		protected internal static IGraphicsEx CreateGraphics()
		{
			return new GraphicsEx(Graphics.FromHwnd(IntPtr.Zero));
		}
													 
		/// <summary>
		/// Repaints the whole client rectangle, while Repaint below invalidates only the rectangle
		/// it is given.
		/// </summary>
		internal void RequestRepaint()
		{
			if (frameAmbient != null)
				((IDisplayAmbient)frameAmbient).Repaint(clientRect);
		}

		protected internal void Repaint(Rectangle r)
		{
			if (frameAmbient != null)
				((IDisplayAmbient)frameAmbient).Repaint(r);
		}
		
		/// <summary>
		/// The invariant culture keeps the number format the same on every locale; for example, a
		/// ZOrder of 3 gives "D,3".
		/// </summary>
		protected string GetId()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0},{1}", 'D', ZOrder);
		}

		/// <summary>
		/// The bar event is sent first, then the frame layout is recalculated, and only then is the
		/// public event raised.
		/// </summary>
		private void RaiseVisibleChanged()
		{
			OnBarEvent(DravoTec.WinForms.Internal.BarEvent.VisibleChanged, visible);
			RecalcFrameLayout(false);
			OnVisibleChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Layout runs with the current size. When auto-size is on, the bar then adopts the size of
		/// the last laid-out rectangle before the ChangeClient event is sent.
		/// </summary>
		void DravoTec.WinForms.Internal.IDockableBar.RecalcLayout(BarLayoutEventArgs e)
		{
			RecalcLayoutCore(e, new Size(barWidth, barHeight));
			if (autoSize)
			{
				barWidth = e.m_rectLastBar.Size.Width;
				barHeight = e.m_rectLastBar.Size.Height;
			}
			OnBarEvent(DravoTec.WinForms.Internal.BarEvent.ChangeClient, false);
		}

		bool DravoTec.WinForms.Internal.IDockableBar.Paint(PaintBar paintBar, ref PaintInfo pi)
		{
			return Paint(paintBar, ref pi);
		}

		/// <summary>
		/// A bar flagged InteractiveOnly paints only in interactive passes. Every other bar accepts
		/// every pass.
		/// </summary>
		bool DravoTec.WinForms.Internal.IDockableBar.PaintTest(PaintBar paintBar)
		{
			if ((barFlags & DravoTec.WinForms.Internal.BarFlags.InteractiveOnly) != 0)
			{
				return (paintBar & PaintBar.Interactive) != 0;
			}
			return true;
		}

		int DravoTec.WinForms.Internal.IDockableBar.BarEvent(DravoTec.WinForms.Internal.BarEvent barEvent, object param)
		{
			return OnBarEvent(barEvent, param);
		}

		Rectangle DravoTec.WinForms.Internal.IDockableBar.ClientRectangle
		{
			get
			{
				return clientRect;
			}
		}
		
		/// <summary>
		/// initDepth is raised for the duration of the Init event and restored afterwards, so the
		/// frame is already assigned while the event runs.
		/// </summary>
		void DravoTec.WinForms.Internal.IDockableBar.AddToFrame(IFrame frame)
		{
			initDepth++;
			this.frame = frame;
			OnBarEvent(DravoTec.WinForms.Internal.BarEvent.Init, null);
			initDepth--;
		}

		int DravoTec.WinForms.Internal.IDockableBar.ExternalGap
		{
			get
			{
				return ExternalGap;
			}
		}

		IFrame DravoTec.WinForms.Internal.IDockableBar.Frame
		{
			get
			{
				return frame;
			}
		}

		#endregion

		void IDisposable.Dispose()
		{
			Dispose(true);
		}
		
		/// <summary>
		/// Releases the titles object when there is one; derived bars can override this to release
		/// their own resources.
		/// </summary>
		[HiddenAPI]
		protected virtual void Dispose(bool disposing)
		{
			if (titles != null)
				((IDisposable)titles).Dispose();
		}

		/// <summary>
		/// Marks the bar as loaded by clearing the NotLoaded flag.
		/// </summary>
		private void ClearPersistedFlag(IPersistReader r, ref bool bForOwner)
		{
			barFlags &= ~DravoTec.WinForms.Internal.BarFlags.NotLoaded;
		}
		
		/// <summary>
		/// With auto-size off, the Labels option is dropped before the bar state is updated. The
		/// titles then receive this bar as their frame ambient.
		/// </summary>
		private void ReadPersistedState(IPersistReader r)
		{
			if (!autoSize)
			{
				barOptions &= ~DravoTec.WinForms.Internal.PartFlags.Labels;
			}
			UpdateBarState();
			AmbientUtils.SetFrameAmbient(titles, this);
		}

		/// <summary>
		/// The first item paints the bar's back color; later items get a transparent color and
		/// bNoBack so they do not paint over it. The saved adornmentBack is restored after Draw,
		/// because Draw receives adornmentInfo by reference.
		/// </summary>
		private void PaintAdornment(PaintBar paintBar, AdornmentItem adornmentItem, ref Rectangle rect, ref PaintInfo pi, bool firstItem)
		{
			IAdornment adornment = pi.adornment;
			IAdornment adornmentBack = pi.adornmentInfo.adornmentBack;
			if (firstItem)
			{
				pi.adornmentInfo.clrBack = BackColor;
			}
			else
			{
				pi.adornmentInfo.clrBack = Color.Transparent;
				pi.adornmentInfo.bNoBack = true;
			}
			pi.adornmentInfo.bNoAdornment = (paintBar & PaintBar.NoBorderDecoration) != 0;
			pi.adornmentInfo.dockBorder = border;
			// The client location is used as the offset only when a title is painted and NoOffset
			// is not requested.
			if (((pi.paintBar & PaintBar.NoOffset) == 0) && ((pi.paintBar & PaintBar.Title) != 0))
				pi.adornmentInfo.ptOffset = clientRect.Location;
			else
				pi.adornmentInfo.ptOffset = new Point(0, 0);
			pi.adornmentInfo.nParam = (int) this.dock;
			if (adornment != null)
				adornment.Draw(adornmentItem, pi.gx, ref rect, ref pi.adornmentInfo, ref pi);
			pi.adornmentInfo.adornmentBack = adornmentBack;
		}

		/// <summary>
		/// Adds bar and border margins per axis; for example, bar margins of 2 on every side with
		/// border margins of 5, 5, 10 and 0 for left, right, top and bottom give a Size of 14 by
		/// 14.
		/// </summary>
		private Size GetMarginsSize()
		{
			return new Size(barMargins.Left + barMargins.Right + borderMargins.Left + borderMargins.Right, barMargins.Top + barMargins.Bottom + borderMargins.Top + borderMargins.Bottom);
		}

		/// <summary>
		/// Clears the Series option and sets the margins to zero when there are no titles.
		/// Otherwise the titles are measured with the given graphics, or with a temporary one that
		/// is disposed here.
		/// </summary>
		private void UpdateMargins(IGraphicsEx gx)
		{
			barOptions &= ~DravoTec.WinForms.Internal.PartFlags.Series;
			if (titles == null)
			{
				borderMargins = new AreaMargins(0, 0, 0, 0);
				return;
			}

			Rectangle titlesMargins = new Rectangle(0, 0, 0, 0);
			bool disposeGraphics = false;
			if (gx == null)
			{
				gx = CreateGraphics();
				disposeGraphics = true;
			}
			minWidth = titles.PaintWithFlags(gx, RepaintFlags.Margins, ref titlesMargins);
			if (disposeGraphics)
				((IDisposable)gx).Dispose();

			// The rectangle carries four margins rather than a geometry: X is the left margin, Y
			// the top, Width the right and Height the bottom.
			borderMargins.Left = titlesMargins.X;
			borderMargins.Top = titlesMargins.Y;
			borderMargins.Right = titlesMargins.Width;
			borderMargins.Bottom = titlesMargins.Height;
		}

		#region Properties

		/// <summary>
		/// Reports whether slot 2 is marked as set in the property manager; the other
		/// ShouldSerialize methods do the same for their own slots.
		/// </summary>
		private bool ShouldSerializeBorder()
		{
			return propertyManager.IsSet(2);
		}
		
		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetBorder"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBorder()
		{
			border = propertyManager.Reset(2, DefaultDockBorder);
			RequestRepaint();
		}

		private bool ShouldSerializeZOrder()
		{
			return propertyManager.IsSet(3);
		}
		
		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetZOrder"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetZOrder()
		{
			zOrder = propertyManager.Reset(3, DefaultZOrder);
			RequestRepaint();
		}

		private bool ShouldSerializeVisible()
		{
			return propertyManager.IsSet(4);
		}
		
		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetVisible"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible()
		{
			visible = propertyManager.Reset(4, DefaultVisible);
			RequestRepaint();
		}

		private bool ShouldSerializeDock()
		{
			return propertyManager.IsSet(5);
		}
		
		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetDock"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDock()
		{
			dock = propertyManager.Reset(5, DefaultDock);
			RequestRepaint();
		}
		

		private bool ShouldSerializeAutoSize()
		{
			return propertyManager.IsSet(6);
		}

		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetAutoSize"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAutoSize()
		{
			autoSize = propertyManager.Reset(6, true);
			RequestRepaint();
		}

		private bool ShouldSerializeWidth()
		{
			return propertyManager.IsSet(7);
		}
		
		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetWidth"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetWidth()
		{
			barWidth = propertyManager.Reset(7, 0);
			RequestRepaint();
		}
		
		
		private bool ShouldSerializeHeight()
		{
			return propertyManager.IsSet(8);
		}
		
		/// <include file='Doc/PropertyBag.xml' path='locs/defaultValue[@name="ResetHeight"]/*'/>
		/// <internalonly/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHeight()
		{
			barHeight = propertyManager.Reset(8, 0);
			RequestRepaint();
		}
		#endregion

		#region Variables

		/// <summary>
		/// Built from PropertyNames with an empty integer array. Being a field initializer, it
		/// exists before the constructor calls the Reset methods.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[0]);

		#endregion
	}
}
