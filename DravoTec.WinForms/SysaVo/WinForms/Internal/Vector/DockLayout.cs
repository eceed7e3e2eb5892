/*
 * Lays out child shapes in dock-panel style. HandleChildValue stores each child's dock setting in
 * its parent data, and that setting picks the edge strip of the remaining area the child takes.
 * DrawChildren goes through the children in list order, so earlier children claim space first and
 * later ones, including Fill, get what is left.
 */
using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal.Vector
{
    internal class DockLayout : ShapeGroup
    {
        /// <summary>
        /// Bit 0x20 marks left or right, 0x10 marks top or bottom, 1 marks the far edge, and 0x100
        /// or 0x200 says which margins apply; Fill sets both margin bits and neither edge bit.
        /// </summary>
        private enum Dock
        {
            Fill = 0x300,
            Left = 0x220,
            Top = 0x110,
            Right = 0x221,
            Bottom = 0x111,
            AdjustWidth = 0x100,
            AdjustHeight = 0x200,
            Horizontal = 0x10,
            Vertical = 0x20,
            End = 1,
        }

        public override bool HandleChildValue(object child, string name, object value)
        {
            switch (name)
            {
                // A string is parsed by member name and throws on an unknown name; any other value
                // must be a boxed Dock or int.
                case "DockPanel.Dock":
                    if (value is string)
                    {
                        ((Shape)child).m_parentData = (Dock)Enum.Parse(typeof(Dock), (string)value);
                    }
                    else
                    {
                        ((Shape)child).m_parentData = (Dock)value;
                    }
                    return true;
                // False tells the caller that this property was not handled here.
                default:
                    return false;
            }
        }

        public override void DrawChildren(IGraphicsEx graphics, RectangleF bounds, float scale, bool useChildren, ShapePaintInfo paintInfo)
        {
            for (int index = 0; index < children.Count; index++)
            {
                Shape shape = children[index];
                Dock dock = (Dock)shape.m_parentData;
                // rect starts as the whole remaining area, so a Fill child draws into all of it.
                RectangleF rect = bounds;
                SizeF sizeF = shape.m_size.ResolveSize(bounds);
                float height;
                float width;
                // Example: with bounds 0,0,100,50, a Left child 20 wide gets X 0 width 20 and
                // leaves bounds at X 20 width 80; a next Right child 10 wide gets X 90, leaving
                // width 70.
                if ((dock & Dock.Vertical) != 0)
                {
                    width = sizeF.Width;
                    if (dock == Dock.Left)
                    {
                        bounds.X += width;
                    }
                    else
                    {
                        rect.X = bounds.Right - width;
                    }
                    bounds.Width -= width;
                    rect.Width = width;
                }
                else if ((dock & Dock.Horizontal) != 0)
                {
                    height = sizeF.Height;
                    if (dock == Dock.Top)
                    {
                        bounds.Y += height;
                    }
                    else
                    {
                        rect.Y = bounds.Bottom - height;
                    }
                    bounds.Height -= height;
                    rect.Height = height;
                }
                // Margins trim only the axis the strip does not use up, and the margin Width comes
                // off the far side.
                if ((dock & Dock.AdjustWidth) != 0)
                {
                    if (shape.m_margins.X != 0f)
                    {
                        rect.X += shape.m_margins.X;
                        rect.Width -= shape.m_margins.X;
                    }
                    rect.Width -= shape.m_margins.Width;
                }
                if ((dock & Dock.AdjustHeight) != 0)
                {
                    if (shape.m_margins.Y != 0f)
                    {
                        rect.Y += shape.m_margins.Y;
                        rect.Height -= shape.m_margins.Y;
                    }
                    rect.Height -= shape.m_margins.Height;
                }
                // Both rectangles pass by reference, so Draw may change the remaining area that
                // later children see.
                shape.Draw(graphics, ref bounds, ref rect, scale, paintInfo);
            }
        }
    }
}
