/*
 * Part of a docked grid control: it holds the scrolling state that turns item counts into embedded
 * scroll bar settings, an adapter that exposes a data set's X values as editable text labels, the
 * table of property names with matching index constants, several properties stored through the
 * property manager, and the grid's command routing. Each boolean property setter passes the value
 * and its index to the property manager and keeps the returned value in a field; the
 * layout-related ones then recalculate the frame layout. Command routing depends on the
 * highlighted point: with one, the menu and bounds refer to its series; without one, a
 * dock-specific command is used and the bounds are empty.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms
{
    /// <summary>Represents a docked data grid.</summary>
    public sealed partial class DataGrid : 
        DockableBar,
        IPropertyManagerContainer,
        IRequiresAmbient, 
        IHitTestElement,
        IHotSpot,
        IScrollBarContainer,
        ICommandRouter,
        ICommandContext,
        IHighlightSource, 
        IHighlightListener,
        IHitTest, 
        IDockableBarMouse
    {
        /// <summary>
        /// Tracks one scrolling direction in item units. Refresh has no effect until Initialize has
        /// created the scroll bar.
        /// </summary>
        internal struct ScrollState
        {
            public int Total;
            public int Position;
            public int Visible;
            public int Anchor;
            public ILegendItemCollection legendItems;
            public IEnumerable<ILegendItem> legendItemList;
            public int Step;
            public EmbeddedScrollBar scrollBar;
            public int Span;

            /// <summary>
            /// Returns visible items relative to hidden items: with Visible 10 and Total 40, 10/40
            /// = 0.25 and 0.25 / 0.75 ≈ 0.333.
            /// </summary>
            internal double GetRatio()
            {
                double ratio = (double)Visible / (double)Total;
                return ratio / (1 - ratio); 
            }

            /// <summary>
            /// Scroll bar distance for one item: with the numbers above, 1/10 × 0.333 ≈ 0.0333, so
            /// Position 3 maps to a bar position of 0.1.
            /// </summary>
            internal double GetStepSize()
            {
                return 1d / Visible * GetRatio();
            }

            public void Initialize(IScrollBarContainer container, int size, EmbeddedScrollBar.Flags flags)
            {
                // The scroll bar is created once and reused by later calls, but each call still
                // reapplies the size, ratio, step and flags.
                if (scrollBar == null)
                {
                    scrollBar = new EmbeddedScrollBar(container);
                }
                scrollBar.Initialize(size, GetRatio(), GetStepSize(), flags);
                // Converts Position from items to bar units with the same step size that was
                // passed to Initialize.
                scrollBar.Position = Position * GetStepSize();
            }

            public void Refresh()
            {
                if (scrollBar != null)
                {
                    // Reapplies only the position; a change to Visible or Total needs another
                    // Initialize to update the ratio and step.
                    scrollBar.Position = Position * GetStepSize();
                }
            }
        }

        /// <summary>
        /// Adapts the X values of a data set to a label collection, formatting them with the axis's
        /// active format, which is read once in the constructor.
        /// </summary>
        private class AxisLabelCollection : ILabelCollection
        {
            private IData data;
            private ValueFormat valueFormat;

            public AxisLabelCollection(Axis axis, IData data)
            {
                valueFormat = axis.GetActiveFormat();
                this.data = data;
            }

            string ILabelCollection.this[int index]
            {
                get
                {
                    double value = data.X[index];
                    // Hidden values produce an empty label instead of formatted text.
                    if (DataUnit.IsValueHidden(value))
                    {
                        return string.Empty;
                    }
                    return valueFormat.FormatNumber(value);
                }
                set
                {
                    // Negative indices are decoded as -(index + 1), so -1 addresses 0 and -3
                    // addresses 2.
                    if (index < 0)
                    {
                        index = -(index + 1);
                    }
                    double newValue;
                    try
                    {
                        double oldValue = data.X[index];
                        // Empty or null text sets the value to NaN. Because NaN never equals NaN,
                        // setting empty text on a value that is already NaN still writes it.
                        newValue = string.IsNullOrEmpty(value) ? double.NaN : valueFormat.Parse(value);
                        if (newValue == oldValue)
                        {
                            return;
                        }
                    }
                    catch (FormatException)
                    {
                        // Text the format cannot parse is dropped and the stored value stays
                        // unchanged.
                        return;
                    }
                    // The data is written only when the parsed value differs from the stored one.
                    data.X[index] = newValue;
                }
            }

            /// <summary>
            /// Both counts report the number of points, including hidden ones, which read as empty
            /// labels.
            /// </summary>
            int ILabelCollection.CountNotEmpty
            {
                get { return data.Points; }
            }

            int ILabelCollection.Count
            {
                get { return data.Points; }
            }

            bool ILabelCollection.IsEmpty
            {
                get { return false; }
            }

            /// <summary>
            /// Measuring is not supported here: the extent is always empty and the text is always
            /// reported as single-line.
            /// </summary>
            public Size GetTextExtent(IGraphicsEx graphics, Font font, bool vertical, out bool multiLine)
            {
                multiLine = false;
                return Size.Empty;
            }

            public void Clear()
            {
            }
        }

        static DataGrid()
        {
            // Each name's position must match its constant in PropertyIndices, because the
            // property setters pass these positions to the property manager.
            PropertyNames = new string[23] { "Font", "ContentLayout", "Interlaced", "BackColorData", "TextColorData", "BackColorDataAlternate", "TextColorDataAlternate", "VerticalGridColor", "HorizontalGridColor", "BackColorHeader", "TextColorHeader", "ShowMarkers", "ShowHeader", "ShowHiddenSeries", "MaxSizePercentage", "ReadOnly", "UseRawData", "XValuesAsHeaders", "Cells", "Highlight", "FirstColumn", "FirstRow", "HideXValues" };
        }

        private static class PropertyIndices
        {
            public const int FontIndex = 0;
            public const int ContentLayoutIndex = 1;
            public const int InterlacedIndex = 2;
            public const int BackColorDataIndex = 3;
            public const int TextColorDataIndex = 4;
            public const int BackColorDataAlternateIndex = 5;
            public const int TextColorDataAlternateIndex = 6;
            public const int VerticalGridColorIndex = 7;
            public const int HorizontalGridColorIndex = 8;
            public const int BackColorHeaderIndex = 9;
            public const int TextColorHeaderIndex = 10;
            public const int ShowMarkersIndex = 11;
            public const int ShowHeaderIndex = 12;
            public const int ShowHiddenSeriesIndex = 13;
            public const int MaxSizePercentageIndex = 14;
            public const int ReadOnlyIndex = 15;
            public const int UseRawDataIndex = 16;
            public const int XValuesAsHeadersIndex = 17;
            public const int CellsIndex = 18;
            public const int HighlightIndex = 19;
            public const int FirstColumnIndex = 20;
            public const int FirstRowIndex = 21;
            public const int HideXValuesIndex = 22;
        }
        /// <summary>
        /// Determines whether X values are hidden in the datagrid.
        /// </summary>
        [XmlDocDescription("DataGrid.HideXValues")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HideXValues
        {
            get { return hideXValues; }
            set { hideXValues = propertyManager.Set<bool>(value, PropertyIndices.HideXValuesIndex); RecalcFrameLayout(true); }
        }
        /// <summary>
        /// Determines whether X values are shown as headers.
        /// </summary>
        [XmlDocDescription("DataGrid.XValuesAsHeaders")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(true)]
        public bool XValuesAsHeaders
        {
            get { return xValuesAsHeaders; }
            // The literal 17 equals XValuesAsHeadersIndex.
            set { xValuesAsHeaders = propertyManager.Set<bool>(value, 17); RecalcFrameLayout(true); }
        }
        /// <summary>
        /// Manages highlighting during mouse hovering.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HighlightDataGridAttributes Highlight
        {
            get { return highlightAttributes; }
        }
        /// <summary>
        /// Determines whether the raw data is shown in the datagrid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseRawData
        {
            get { return useRawData; }
            // The literal 16 equals UseRawDataIndex.
            set { useRawData = propertyManager.Set<bool>(value, 16); RecalcFrameLayout(true); }
        }
        /// <summary>
        /// Determines whether the datagrid allows changes.
        /// </summary>
        [XmlDocDescription("DataGrid.ReadOnly")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]        
        public bool ReadOnly
        {
            get { return readOnly; }
            // The literal 15 equals ReadOnlyIndex; unlike the layout properties, no layout
            // recalculation follows.
            set { readOnly = propertyManager.Set<bool>(value, 15); }
        }
        /// <summary>
        /// Resolved cells of the datagrid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CellAttributesCollection Cells
        {
            get
            {
                // Created with the ambient on first access; later calls return the same instance.
                if (cellAttributes == null)
                {
                    cellAttributes = new CellAttributesCollection(ambient);
                }
                return cellAttributes;
            }
        }

        int[] ICommandRouter.MenuIds
        {
            get
            {
                // With a highlighted point, the single menu id comes from the series menu built
                // for its series, and the returned title is not used.
                if (highlightedPoint != null)
                {
                    string title;
                    int[] menuIds = new int[1];
                    menuIds[0] = BuildSeriesMenu(highlightedPoint.series, out title);
                    return menuIds;
                }
                // Without a highlight, the command id is a base value offset by the numeric Dock
                // value, so each dock area marks its own command as checked before the fixed menu
                // id is returned.
                ICommand command = ambient.GetCommand((CommandId)(29517 + (int)Dock));
                command.Checked = true;
                int[] commandsCount = new int[1];
                commandsCount[0] = 29600;
                return commandsCount;
            }
        }

        DataField ICommandRouter.GetDataField()
        {
            return null;
        }

        Rectangle ICommandRouter.Bounds
        {
            get
            {
                if (highlightedPoint == null)
                {
                    return Rectangle.Empty;
                }
                // Left and Right docks pass the series slot as the first GetCellBounds argument
                // and other docks pass it as the second, with 0 in the remaining argument. Series
                // 2 gives slot 3, and any series below 0 is clamped to slot 1.
                switch (Dock)
                {
                    case DockArea.Left:
                    case DockArea.Right: return GetCellBounds(Math.Max(highlightedPoint.series + 1, 1), 0);
                    default: return GetCellBounds(0, Math.Max(highlightedPoint.series + 1, 1));
                }
            }
        }

        /// <summary>
        /// The router never reports itself active or pressed, and the field and attribute methods
        /// below have no effect.
        /// </summary>
        bool ICommandRouter.IsActive
        {
            get { return false; }
        }

        MouseButtonState ICommandRouter.CurrentState
        {
            get { return MouseButtonState.Idle; }
        }

        void ICommandRouter.SelectDataField(DataField field, IDataAnalysisTransformer transformer)
        {
            return;
        }

        void ICommandRouter.SetAttributes(ICollection attributes, ActionBarPanel panel)
        {
            return;
        }

        /// <summary>
        /// Runs a hit test at the location, discards its result, and returns the grid itself as the
        /// command context.
        /// </summary>
        ICommandContext ICommandRouter.GetCommandContext(Point location)
        {
            ((IHitTest)this).HitTest(location);
            return this;
        }
    }
}
