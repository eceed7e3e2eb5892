using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// State, layout properties and ambient services of a bar docked to a side of the chart
    /// (legend box, data grid, toolbars). The bar serves its titles as their ambient and passes
    /// every request on to the chart it is docked in.
    /// </summary>
    public abstract partial class DockableBar
    {
        /// <summary>Property names by property-manager slot, set by the static constructor.</summary>
        private static readonly string[] PropertyNames;

        private EventHandler visibleChanged;

        /// <summary>Occurs when the bar is shown or hidden.</summary>
        public event EventHandler VisibleChanged
        {
            add { visibleChanged += value; }
            remove { visibleChanged -= value; }
        }

        /// <summary>Gets or sets the cursor of the control the bar is painted on.</summary>
        internal Cursor Cursor
        {
            get
            {
                Control control = ClientControl;
                return control != null ? control.Cursor : Cursors.Default;
            }
            set
            {
                Control control = ClientControl;
                if (control != null)
                    control.Cursor = value;
            }
        }

        private IFrameAmbient frameAmbient;
        private IFrame frame;
        private TitleCollection titles;
        private Color backColor;
        private ElementColor backColorElement;
        private DockBorder border;
        private int zOrder;
        private bool visible;
        private DockArea dock;
        private bool autoSize;
        private int barWidth;
        private int barHeight;
        private BarFlags barFlags;
        private PartFlags barOptions;
        private Rectangle bordersRectangle;
        private Rectangle clientRect;
        private Rectangle paintedArea;
        private AreaMargins barMargins;
        private AreaMargins borderMargins;
        private int externalGapValue;
        private Size internalGapValue;
        private int backOffset;
        private int initDepth;
        private int minWidth;
        private IDockableBarMouse mouseTarget;

        #region Defaults

        protected virtual DockArea DefaultDock
        {
            get { return DockArea.Top; }
        }

        protected virtual DockBorder DefaultDockBorder
        {
            get { return DockBorder.None; }
        }

        protected virtual bool DefaultVisible
        {
            get { return true; }
        }

        protected virtual int DefaultZOrder
        {
            get { return 0; }
        }

        #endregion

        #region Layout properties

        /// <summary>Gets or sets the side of the chart the bar is docked to.</summary>
        [NotifyParentProperty(true)]
        public DockArea Dock
        {
            get { return dock; }
            set
            {
                if (dock == value)
                    return;
                dock = propertyManager.Set(value, 5);
                UpdateBarState();
                OnBarEvent(BarEvent.ChangeDock, value);
                RecalcFrameLayout(true);
            }
        }

        /// <summary>Gets or sets whether the bar is shown.</summary>
        [NotifyParentProperty(true)]
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = propertyManager.Set(value, 4);
                RaiseVisibleChanged();
            }
        }

        /// <summary>Gets or sets the border drawn around the bar.</summary>
        [NotifyParentProperty(true)]
        public DockBorder Border
        {
            get { return border; }
            set { border = propertyManager.Set(value, 2); RecalcFrameLayout(false); }
        }

        /// <summary>Gets or sets the order in which bars on the same side are placed, from the chart outwards.</summary>
        [NotifyParentProperty(true)]
        public int ZOrder
        {
            get { return zOrder; }
            set { zOrder = propertyManager.Set(value, 3); RecalcFrameLayout(false); }
        }

        /// <summary>Gets or sets whether the bar sizes itself to its contents.</summary>
        [DefaultValue(true), NotifyParentProperty(true)]
        public bool AutoSize
        {
            get { return autoSize; }
            set { autoSize = propertyManager.Set(value, 6); RecalcFrameLayout(true); }
        }

        /// <summary>Gets or sets the width of the bar when it does not size itself.</summary>
        [NotifyParentProperty(true)]
        public int Width
        {
            get { return barWidth; }
            set { barWidth = propertyManager.Set(value, 7); RecalcFrameLayout(true); }
        }

        /// <summary>Gets or sets the height of the bar when it does not size itself.</summary>
        [NotifyParentProperty(true)]
        public int Height
        {
            get { return barHeight; }
            set { barHeight = propertyManager.Set(value, 8); RecalcFrameLayout(true); }
        }

        /// <summary>Gets or sets the back colour; the chart's colour for the bar when not set.</summary>
        [NotifyParentProperty(true)]
        public Color BackColor
        {
            get
            {
                if (!backColor.IsEmpty || frameAmbient == null)
                    return backColor;
                return frameAmbient.GetElementColor(backColorElement);
            }
            set { backColor = propertyManager.Set(value, 1); RequestRepaint(); }
        }

        /// <summary>Gets whether the bar is docked to the left or right.</summary>
        internal bool IsVertical
        {
            get { return dock == DockArea.Left || dock == DockArea.Right; }
        }

        /// <summary>Gets whether the bar is docked to the top or bottom.</summary>
        internal bool IsHorizontal
        {
            get { return dock == DockArea.Top || dock == DockArea.Bottom; }
        }

        /// <summary>Gets the control the bar is painted on.</summary>
        internal Control ClientControl
        {
            get { return frameAmbient != null ? frameAmbient.Control as Control : null; }
        }

        #endregion

        #region Painting and layout hooks

        /// <summary>Handles a notification of the frame; the result depends on the event.</summary>
        protected virtual int OnBarEvent(BarEvent barEvent, object param)
        {
            switch (barEvent)
            {
                case BarEvent.Init:
                case BarEvent.ChangeDock:
                    UpdateMargins(null);
                    break;
                case BarEvent.Repaint:
                    RequestRepaint();
                    break;
            }
            return 0;
        }

        /// <summary>Paints the contents of the bar into the client rectangle of the paint info.</summary>
        protected abstract bool PaintClient(PaintBar paintBar, ref PaintInfo paintInfo);

        /// <summary>
        /// Gets the size a compact bar needs inside the given rectangle and how it is placed
        /// along the bar; the whole rectangle unless a bar knows better.
        /// </summary>
        protected virtual Size GetCompactDisplaySizeAndLayout(IGraphicsEx gx, Rectangle r, out ContentLayout layout)
        {
            layout = ContentLayout.Near;
            return r.Size;
        }

        /// <summary>Shrinks the rectangle of a compact bar to its contents, placed along the bar.</summary>
        private void AdjustCompactRectangle(IGraphicsEx gx, DockArea dockArea, ref Rectangle r)
        {
            ContentLayout layout;
            Size size = GetCompactDisplaySizeAndLayout(gx, r, out layout);
            bool horizontal = dockArea == DockArea.Top || dockArea == DockArea.Bottom;
            int free = horizontal ? r.Width - size.Width : r.Height - size.Height;
            if (free <= 0 || layout == ContentLayout.Spread)
                return;
            int offset = layout == ContentLayout.Center ? free / 2 : (layout == ContentLayout.Far ? free : 0);
            if (horizontal)
            {
                r.X += offset;
                r.Width = size.Width;
            }
            else
            {
                r.Y += offset;
                r.Height = size.Height;
            }
        }

        #endregion

        #region Mouse

        protected virtual void OnMouseDown(MouseEventArgs e) { }
        protected virtual void OnMouseUp(MouseEventArgs e) { }
        protected virtual void OnMouseMove(MouseEventArgs e) { }
        protected virtual void OnMouseClick(MouseEventArgs e) { }
        protected virtual void OnMouseDoubleClick(MouseEventArgs e) { }
        protected virtual void OnMouseEnter() { }
        protected virtual void OnMouseLeave() { }

        void IDockableBarMouse.OnMouseDown(MouseEventArgs e)
        {
            if (mouseTarget != null) mouseTarget.OnMouseDown(e); else OnMouseDown(e);
        }

        void IDockableBarMouse.OnMouseUp(MouseEventArgs e)
        {
            if (mouseTarget != null) mouseTarget.OnMouseUp(e); else OnMouseUp(e);
        }

        void IDockableBarMouse.OnMouseMove(MouseEventArgs e)
        {
            if (mouseTarget != null) mouseTarget.OnMouseMove(e); else OnMouseMove(e);
        }

        void IDockableBarMouse.OnMouseClick(MouseEventArgs e)
        {
            if (mouseTarget != null) mouseTarget.OnMouseClick(e); else OnMouseClick(e);
        }

        void IDockableBarMouse.OnMouseDoubleClick(MouseEventArgs e)
        {
            if (mouseTarget != null) mouseTarget.OnMouseDoubleClick(e); else OnMouseDoubleClick(e);
        }

        void IDockableBarMouse.OnMouseEnter()
        {
            if (mouseTarget != null) mouseTarget.OnMouseEnter(); else OnMouseEnter();
        }

        void IDockableBarMouse.OnMouseLeave()
        {
            if (mouseTarget != null) mouseTarget.OnMouseLeave(); else OnMouseLeave();
        }

        #endregion

        #region IDockableBar layout members

        DockArea IDockableBar.Dock
        {
            get { return Dock; }
            set { Dock = value; }
        }

        bool IDockableBar.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        int IDockableBar.Width
        {
            get { return barWidth; }
            set { barWidth = value; }
        }

        int IDockableBar.Height
        {
            get { return barHeight; }
            set { barHeight = value; }
        }

        DockBorder IDockableBar.Border
        {
            get { return Border; }
            set { Border = value; }
        }

        int IDockableBar.ZOrder
        {
            get { return ZOrder; }
            set { ZOrder = value; }
        }

        #endregion

        #region Ambient services (the bar is the ambient of its titles)

        void IRequiresFrameAmbient.SetAmbient(IFrameAmbient ambient)
        {
            frameAmbient = ambient;
            if (titles != null)
                AmbientUtils.SetFrameAmbient(titles, this);
        }

        object IFrameAmbient.Control
        {
            get { return frameAmbient != null ? frameAmbient.Control : null; }
        }

        void IFrameAmbient.GetMargins(IGraphicsEx gx, ref Size szLeftTop, ref Size szRightBottom)
        {
            if (frameAmbient != null)
                frameAmbient.GetMargins(gx, ref szLeftTop, ref szRightBottom);
        }

        bool IFrameAmbient.IsSerializing
        {
            get { return frameAmbient != null && frameAmbient.IsSerializing; }
        }

        void IFrameAmbient.UpdateMargin(RepaintFlags margins)
        {
            // A title of the bar changed: the bar takes new margins and the frame a new layout.
            UpdateMargins(null);
            RecalcFrameLayout(true);
        }

        Font IDisplayAmbient.AmbientFont
        {
            get { return frameAmbient != null ? frameAmbient.AmbientFont : Control.DefaultFont; }
        }

        void IDisplayAmbient.DispatchMouseMessage(DockableBarMouseMessage message, MouseEventArgs args)
        {
            if (frameAmbient != null)
                frameAmbient.DispatchMouseMessage(message, args);
        }

        Color IDisplayAmbient.GetElementColor(ElementColor element)
        {
            return frameAmbient != null ? frameAmbient.GetElementColor(element) : Color.Empty;
        }

        int IDisplayAmbient.LogicalToPhysical(int n)
        {
            return frameAmbient != null ? frameAmbient.LogicalToPhysical(n) : n;
        }

        void IDisplayAmbient.RecalcLayout()
        {
            RecalcFrameLayout(true);
        }

        void IDisplayAmbient.Repaint()
        {
            RequestRepaint();
        }

        void IDisplayAmbient.Repaint(Rectangle r)
        {
            Repaint(r);
        }

        void IDisplayAmbient.ShowContextMenu(Point location, ICommandContext context)
        {
            if (frameAmbient != null)
                frameAmbient.ShowContextMenu(location, context);
        }

        CultureInfo IStringAmbient.Culture
        {
            get { return frameAmbient != null ? frameAmbient.Culture : CultureInfo.CurrentCulture; }
        }

        string IStringAmbient.GetStringFromTable(string key)
        {
            return frameAmbient != null ? frameAmbient.GetStringFromTable(key) : key;
        }

        #endregion
    }
}
