/*
 * Splitter-style resizing of a docked bar. A nested mouse handler draws an inverted guide strip on
 * the bar's movable edge, shifts it as the mouse moves, and on release turns the travelled
 * distance into a new width or height. The constructor draws the strip; each move erases and
 * redraws it; mouse up or cancel erases it a final time, so every draw is paired with an erase and
 * the screen is restored. The file also raises the visibility-changed event, fills the static list
 * of persisted property names, and defines integer drag-state codes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    public abstract partial class DockableBar : IDockableBarMouse, IPropertyManagerContainer, IDockableBar, IRequiresFrameAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, IPersistable, IDisposable
    {
        #region Public Properties

        protected virtual void OnVisibleChanged(EventArgs e)
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot cause a null invocation.
            EventHandler eventHandler = this.visibleChanged;
            if (eventHandler != null)
            {
                eventHandler(this, e);
            }
        }

        #endregion Public Properties

        static DockableBar()
        {
            PropertyNames = new String[] { "Titles", "BackColor", "Border", "ZOrder", "Visible", "Dock", "AutoSize", "Width",
                "Height"};
        }

        #region Splitter Stuff
        #region Splitter support
        private sealed class MouseHandler : IDockableBarMouse
        {
            #region static members

            private const int MinThickness = 10;
            #endregion static members
            #region Private Members

            private DockableBar owner;

            private Rectangle guideRect;
            private int lastPosition;
            private int startPosition;
            #endregion Private Members

            #region Constructor

            public MouseHandler(DockableBar dockableBar, int xToScreen, int yToScreen)
            {
                this.owner = dockableBar;
                // The guide starts as the whole display area in screen coordinates and is cut to a
                // 4-pixel strip on the edge away from the dock side: right edge for Left, bottom
                // edge for Top, and the unchanged left or top edge for Right and Bottom.
                this.guideRect = this.owner.ClientControl.RectangleToScreen(this.owner.DisplayRectangle);
                if (this.owner.IsVertical)
                {
                    if (this.owner.Dock == DockArea.Left)
                    {
                        this.guideRect.X = this.guideRect.Right - 4;
                    }

                    this.guideRect.Width = 4;
                    // Vertical bars resize in width, so only x is tracked; horizontal bars track
                    // y.
                    this.lastPosition = xToScreen;
                }
                else
                {
                    if (this.owner.Dock == DockArea.Top)
                    {
                        this.guideRect.Y = this.guideRect.Bottom - 4;
                    }

                    this.guideRect.Height = 4;
                    this.lastPosition = yToScreen;
                }

                this.startPosition = this.lastPosition;
                // A reversible fill inverts the pixels, so filling the same rectangle again erases
                // it; this first fill must be matched by the fill in OnMouseUp or OnCancel.
                ControlPaint.FillReversibleRectangle(this.guideRect, Color.Gray);
            }
            #endregion Constructor

            #region IDockableBarMouse Members

            public void OnMouseDown(MouseEventArgs args)
            {
            }

            public void OnMouseMove(MouseEventArgs args)
            {
                Point ptAdjust = new Point(0, 0);
                int x = args.X;
                int y = args.Y;
                if (this.owner.IsVertical)
                {
                    // Example: lastPosition 200, mouse at 215 gives an offset of 15, the guide
                    // moves 15 pixels right and lastPosition becomes 215.
                    ptAdjust.X = x - this.lastPosition;
                    this.lastPosition = x;
                    this.owner.Cursor = Cursors.VSplit;
                }
                else
                {
                    ptAdjust.Y = y - this.lastPosition;
                    this.lastPosition = y;
                    this.owner.Cursor = Cursors.HSplit;
                }

                // With no movement the erase-and-redraw pair is skipped.
                if (!ptAdjust.IsEmpty)
                {
                    ControlPaint.FillReversibleRectangle(this.guideRect, Color.Gray);
                    this.guideRect.Offset(ptAdjust);
                    ControlPaint.FillReversibleRectangle(this.guideRect, Color.Gray);
                }
            }

            public void OnMouseUp(MouseEventArgs args)
            {
                int wDelta = 0, hDelta = 0;
                // The guide is erased before the early returns below, so it never stays on screen
                // after release.
                ControlPaint.FillReversibleRectangle(this.guideRect, Color.Gray);

                int x = args.X;
                int y = args.Y;
                Rectangle rect = this.owner.DisplayRectangleWithBorders;
                if (this.owner.IsVertical)
                {
                    if (x == this.startPosition)
                        return;

                    // The delta is measured from the drag start, not the last move. Example: Right
                    // dock, width 150, start 400, release 370 gives -30, negated to 30, so width
                    // becomes 180; a delta of -145 on width 150 is clamped to 10.
                    wDelta = x - this.startPosition;
                    if (this.owner.Dock == DockArea.Right)
                        wDelta = -wDelta;

                    rect.Width = Math.Max(rect.Width + wDelta, MinThickness);
                }
                else
                {
                    if (y == this.startPosition)
                        return;

                    hDelta = y - this.startPosition;
                    if (this.owner.Dock == DockArea.Bottom)
                        hDelta = -hDelta;

                    rect.Height = Math.Max(rect.Height + hDelta, MinThickness);
                }

                // The new size is applied with AutoSize cleared, then the frame layout is
                // recalculated.
                this.owner.DisplayRectangleWithBorders = rect;
                this.owner.AutoSize = false;
                this.owner.RecalcFrameLayout(false);
            }

            public void OnMouseClick(MouseEventArgs args)
            {
            }

            public void OnMouseDoubleClick(MouseEventArgs args)
            {
            }

            public void OnMouseLeave()
            {
            }

            public void OnMouseHover(Point pt)
            {
            }

            public void OnMouseEnter()
            {
            }

            public void OnCancel()
            {
                // Cancelling only erases the guide; the bar's size is left unchanged.
                ControlPaint.FillReversibleRectangle(this.guideRect, Color.Gray);
            }
            #endregion IDockableBarMouse Members
        }
        #endregion Splitter support

        #region Private constants

        private static class DragStates
        {
            public const int StateIdle = 0;
            public const int StateStart = 1;
            public const int StateHorizontal = 2;
            public const int StateVertical = 3;
            public const int StateEnd = 4;
            public const int StateResize = 5;
            public const int StateHover = 6;
            public const int StateCancel = 7;
            public const int StateComplete = 8;
        }
        #endregion Private constants
        #endregion Splitter Stuff
    }
}
