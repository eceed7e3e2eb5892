/*
 * Wraps the control that hosts a gauge and passes the container's SizeChanged event on to
 * subscribers added through ISizeNotifier. The handler is hooked up in the constructor and removed
 * in Dispose. It also answers questions about the surface: it is always opaque, interactive and
 * visible, and it is transparent only under a form's transparency key. It also supplies a fresh
 * drawing context and invalidates the control in whole or in part.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	internal class GaugeSurface : ControlHost, ISizeNotifier, ChartSizing, IDisposable
    {
        private EventHandler _event_InvalidateOccured;
	    private Control _container;

        /// <summary>
        /// Synchronized, so adding and removing handlers from different threads do not race on the
        /// delegate field.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void AddSizeChanged(EventHandler value)
        {
            _event_InvalidateOccured += value;
        }

        void ISizeNotifier.AddSizeChanged(EventHandler value)
        {
            AddSizeChanged(value);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void RemoveSizeChanged(EventHandler value)
        {
            _event_InvalidateOccured -= value;
        }

        void ISizeNotifier.RemoveSizeChanged(EventHandler value)
        {
            RemoveSizeChanged(value);
        }

        public GaugeSurface(Control container, ChartLicense resFactory)
            : base(container, resFactory)
        {
            _container = container;
            _container.SizeChanged += HandleContainerSizeChanged;
        }

        /// <summary>
        /// Clears _container after unhooking the handler, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_container != null)
            {
                _container.SizeChanged -= HandleContainerSizeChanged;
                _container = null;
            }
        }
        
        private void HandleContainerSizeChanged(object sender, EventArgs e)
        {
            // Raises the event with this surface as the sender but passes on the container's own
            // EventArgs.
            if (_event_InvalidateOccured != null)
                _event_InvalidateOccured(this, e);
        }

	    /// <summary>
	    /// Walks up the Parent links until it reaches a control that has no parent.
	    /// </summary>
	    private static Control GetMostTopControl(Control control)
	    {
	        Control parent = control.Parent;
	        return parent == null ? control : GetMostTopControl(parent);
	    }

	    public Boolean IsOpaque()
        {
            return true;
		}

        public Boolean IsTransparent()
        {
            Control topControl = GetMostTopControl(GetControl());

            // Returns true only when the top-level control is a Form whose TransparencyKey equals
            // the hosted control's BackColor, which are the pixels that the form makes
            // see-through.
            if ((topControl is Form) && (topControl as Form).TransparencyKey == GetControl().BackColor)
                return true;
            else
                return false;
        }

        public Boolean IsInteractive()
        {
            return true;
        }

        public Boolean IsVisible()
        {
            return true;
        }

        public SysaVo.WinForms.Internal.IGraphicsEx GetGraphics()
        {
            // Each call creates a new Graphics from the control and wraps it in a GraphicsEx.
            Graphics g = GetControl().CreateGraphics();
            return new GraphicsEx(g);
        }

	    public void Refresh()
        {
            GetControl().Invalidate();
        }

        public void InvalidateRegion(Rectangle rectangle)
        {
            // When the global setting disables region invalidation, the whole control is
            // invalidated instead of the given rectangle.
            if (GaugeSettings.GetInstance().GetDisableRegionInvalidation())
            {
                GetControl().Invalidate();
                return;
            }

            GetControl().Invalidate(rectangle);
        }
    }
}
