/*
 * Defines the helper types an Axis uses to present its points as legend entries and to carry label
 * layout data. LegendItemEnumerator walks a range of point indices, either every point or only the
 * visible page, forward or backward, and yields one AxisLegendItem per index. On its first
 * MoveNext it builds an AxisLabelFormatter over the axis's labels, scale info and active format.
 * It then picks two AxisLegendEntry delegates that every yielded item receives, one for legend
 * text and one for key text. Each AxisLegendItem answers attribute queries through the chart's
 * paint mark and command queries through a PointAttributesUIObject built for its index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
    public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
    {
        #region Classes

        internal sealed partial class AxisLegendItem : ILegendItem, ICommandContext
        {
            /// <summary>
            /// Calls the key text delegate with this item's point index on every read, so the text
            /// reflects the labels as they are at that moment.
            /// </summary>
            string ILegendItem.KeyText
            {
                get
                {
                    return keyTextSource(index);
                }
            }

            string ILegendItem.LegendText
            {
                get
                {
                    return legendTextSource(index);
                }
            }

            int ILegendItem.Index
            {
                get
                {
                    return index;
                }
            }

            ILegendItemCollection ILegendItem.Collection
            {
                get
                {
                    return collection;
                }
            }

            /// <summary>
            /// Draws nothing for any input and returns false.
            /// </summary>
            bool ILegendItem.Paint(PaintMarkBase paintMark, AttributesBase attributes, int x, int y, int height)
            {
                return false;
            }

            /// <summary>
            /// Starts from a Clone of the paint mark's global attributes and passes it through
            /// GetPointAttributes for this index. The point's marker shape is kept only when its
            /// gallery has the Marker property and either 3D is off or the gallery is Scatter. In
            /// every other case the shape is set to Rect, so a 3D gallery that has markers but is
            /// not Scatter still gets a Rect.
            /// </summary>
            AttributesBase ILegendItem.GetAttributes(PaintMarkBase paintMark)
            {
                AttributesBase attributesBase = paintMark.m_attributesGlobal.Clone();
                attributesBase = paintMark.GetPointAttributes(attributesBase, index);
                if ((attributesBase.typeProp & GalleryProp.Marker) != 0)
                {
                    if (!paintMark.IsFlag(AttributesFlags.Show3D))
                    {
                        return attributesBase;
                    }

                    if (attributesBase.gallery == Gallery.Scatter)
                    {
                        return attributesBase;
                    }
                }

                attributesBase.markerShape = MarkerShape.Rect;

                return attributesBase;
            }

            /// <summary>
            /// A line is drawn only when the gallery needs a pen and 3D is off; for example, a
            /// gallery that needs a pen but is shown in 3D yields false.
            /// </summary>
            bool ILegendItem.ShouldDrawLine(AttributesBase attributes)
            {
                if ((attributes.typeProp & GalleryProp.NeedPen) == 0)
                {
                    return false;
                }

                return !attributes.IsFlag(AttributesFlags.Show3D);
            }

            /// <summary>
            /// Delegates to a PointAttributesUIObject for this point on the chart that owns the
            /// axis. The casts require the collection to be an Axis whose Ambient is a Chart, or an
            /// InvalidCastException is thrown. A new object is built on each call, so nothing is
            /// kept between the menu request and the command event.
            /// </summary>
            int ICommandContext.GetCommandMenu(out string title)
            {
                PointAttributesUIObject pointAttributesUIObject = new PointAttributesUIObject((Chart)((Axis)collection).Ambient, -1, index, true, false);
                return ((ICommandContext)pointAttributesUIObject).GetCommandMenu(out title);
            }

            /// <summary>
            /// Forwards the command to a new PointAttributesUIObject built with the same arguments
            /// as in GetCommandMenu, and that object sets the handled flag.
            /// </summary>
            void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool handled)
            {
                PointAttributesUIObject pointAttributesUIObject = new PointAttributesUIObject((Chart)((Axis)collection).Ambient, -1, index, true, false);
                ((ICommandContext)pointAttributesUIObject).OnCommandEvent(sender, e, ref handled);
            }
        }

        /// <summary>
        /// Plain set of public fields for label layout values with no logic; the empty constructor
        /// leaves every field at its default of zero, false or null.
        /// </summary>
        private class AxisLayoutState
        {
            public int firstLabelIndex;
            public int lastLabelIndex;
            public int stepCount;
            public int labelWidth;
            public int labelHeight;
            public bool isVertical;
            public int offsetX;
            public int offsetY;
            public int maxWidth;
            public bool isRotated;
            public bool hasKeyLabels;
            public bool isLabelVisible;
            public bool isStaggered;
            public bool showTicks;
            public bool isReversed;
            public int precision;
            public bool isClipped;
            public ILabelCollection labelCollection;
            public int minLabelSpacing;
            public int maxLabelSpacing;
            public double scaleFactor;
            public double offset;
            public Size labelSize;
            public int anchorX;
            public int anchorY;
            public double rotation;
            public IGraphicsEx graphics;
            public bool isHighlighted;
            public bool isSelected;
            public bool isHovered;
            public HighlightState highlight;
            public AxisSection section;
            public DockFlags labelGroup;
            public StringAlignment horizontalAlignment;
            public StringAlignment verticalAlignment;
            public int order;
            public bool isEnabled;

            public AxisLayoutState()
            {
            }
        }

        /// <summary>
        /// Holds the state the legend text delegates read. The enumerator fills every field before
        /// it creates any delegate, so these methods assume scaleInfo, both label collections and
        /// valueFormatter are set.
        /// </summary>
        private sealed class AxisLabelFormatter
        {
            public ScaleInfoBase scaleInfo;
            public ILabelCollection primaryLabels;
            public ILabelCollection secondaryLabels;
            public ValueFormat valueFormatter;
            public Axis owner;

            public string GetPrimaryLabel(int index)
            {
                return primaryLabels[index];
            }

            /// <summary>
            /// Formats the point's X value from the scale data with the axis's active format; it is
            /// chosen when the axis has no labels and the scale info has shared data.
            /// </summary>
            public string FormatValue(int index)
            {
                return valueFormatter.FormatNumber(scaleInfo.m_data.X[index]);
            }

            public string GetSecondaryLabel(int index)
            {
                return secondaryLabels[index];
            }

            /// <summary>
            /// Reads the same secondaryLabels collection as GetSecondaryLabel and serves as the key
            /// text source when the axis has key labels.
            /// </summary>
            public string GetAlternateLabel(int index)
            {
                return secondaryLabels[index];
            }
        }

        /// <summary>
        /// Lazily yields one AxisLegendItem per point index and acts as both the enumerable and its
        /// enumerator. The state field drives it: 0 means not started, 1 means an item was yielded,
        /// -1 marks a step in progress, and any other value makes MoveNext return false.
        /// </summary>
        private sealed class LegendItemEnumerator : IEnumerable<ILegendItem>, IEnumerable, IEnumerator<ILegendItem>, IEnumerator, IDisposable
        {
            [DebuggerHidden]
            IEnumerator<ILegendItem> IEnumerable<ILegendItem>.GetEnumerator()
            {
                LegendItemEnumerator enumerator = this;
                // The same object serves as the enumerator only when state is -2 and the call
                // comes from the thread that created it. Any other call gets a new instance with
                // state 0 and the same ownerAxis, so several enumerations can run independently.
                if (state == -2 && threadId == Thread.CurrentThread.ManagedThreadId)
                {
                    state = 0;
                    enumerator = this;
                }
                else
                {
                    enumerator = new LegendItemEnumerator(0)
                    {
                        ownerAxis = ownerAxis
                    };
                }

                // Copied on both paths: showAll becomes useRange, which reverses the walk, and
                // isDescending becomes isInverted, which limits the walk to the visible page.
                enumerator.useRange = showAll;
                enumerator.isInverted = isDescending;
                return enumerator;
            }

            [DebuggerHidden]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ILegendItem>)this).GetEnumerator();
            }

            bool IEnumerator.MoveNext()
            {
                switch (state)
                {
                    // First call: builds the formatter, the range and the text sources, then falls
                    // through to the bound check for the first index.
                    case 0:
                        state = -1;
                        labelFormatter = new AxisLabelFormatter();
                        labelFormatter.owner = ownerAxis;
                        labelFormatter.scaleInfo = ownerAxis.Ambient.ScaleInfo;
                        // Uses either the visible page or every point. For example, scroll
                        // position 10 with 5 points per page gives 10 to 14, while the full range
                        // runs 0 to m_pointCount - 1. With no points, rangeEnd is -1 and the check
                        // below yields nothing.
                        if (isInverted)
                        {
                            rangeStart = labelFormatter.scaleInfo.m_scrollPosition;
                            rangeEnd = rangeStart + labelFormatter.scaleInfo.m_pointsPerPage - 1;
                        }
                        else
                        {
                            rangeStart = 0;
                            rangeEnd = labelFormatter.scaleInfo.m_pointCount - 1;
                        }

                        step = 1;
                        // When reversed, step is -1 after ValueSwapper.a runs, so the index counts
                        // down from rangeStart.
                        if (useRange)
                        {
                            ValueSwapper.a(ref rangeStart, ref rangeEnd);
                            step = -1;
                        }

                        labelFormatter.primaryLabels = ownerAxis.labels;
                        labelFormatter.secondaryLabels = ownerAxis.Labels2;
                        labelFormatter.valueFormatter = ownerAxis.GetActiveFormat();
                        // The legend text source is chosen in this order: the axis labels if
                        // present, then formatted X values when the scale info has shared data,
                        // then key labels, then the axis's own FormatLegendLabel.
                        labelTextSource = ownerAxis.HasLabels ? new AxisLegendEntry(labelFormatter.GetPrimaryLabel) : (HasSharedData(labelFormatter.scaleInfo) ? new AxisLegendEntry(labelFormatter.FormatValue) : (ownerAxis.HasKeyLabels ? new AxisLegendEntry(labelFormatter.GetSecondaryLabel) : new AxisLegendEntry(ownerAxis.FormatLegendLabel)));
                        // Key text comes from the key labels when present, and otherwise from
                        // FormatOneBasedIndex.
                        keyTextSource = ownerAxis.HasKeyLabels ? new AxisLegendEntry(labelFormatter.GetAlternateLabel) : new AxisLegendEntry(ownerAxis.FormatOneBasedIndex);
                        currentIndex = rangeStart;
                        break;
                    // Later calls advance by step from the last yielded index.
                    case 1:
                        state = -1;
                        currentIndex += step;
                        break;
                    default:
                        return false;
                }

                // Multiplying both sides by step lets one test serve both directions: with step 1
                // it means currentIndex <= rangeEnd, with step -1 it means currentIndex >=
                // rangeEnd. For 0 to 2 going forward it yields 0, 1 and 2, then stops at 3. When
                // the test fails, state stays -1, so any later call returns false at once.
                if (step * currentIndex <= step * rangeEnd)
                {
                    currentItem = new AxisLegendItem(currentIndex, labelTextSource, keyTextSource, ownerAxis);
                    state = 1;
                    return true;
                }

                return false;
            }

            ILegendItem IEnumerator<ILegendItem>.Current
            {
                [DebuggerHidden]
                get
                {
                    return currentItem;
                }
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                // Restarting is not supported; call GetEnumerator again for a fresh walk.
                throw new NotSupportedException();
            }

            void IDisposable.Dispose()
            {
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return currentItem;
                }
            }

            private ILegendItem currentItem;

            private int state;

            /// <summary>
            /// Id of the creating thread, checked before this instance reuses itself as its own
            /// enumerator.
            /// </summary>
            private int threadId;

            public Axis ownerAxis;

            /// <summary>
            /// MoveNext reads useRange and isInverted; showAll and isDescending are only copied
            /// into them by GetEnumerator.
            /// </summary>
            public bool useRange;

            public bool showAll;

            public bool isInverted;

            public bool isDescending;

            public int rangeStart;

            public int rangeEnd;

            public int step;

            public AxisLegendEntry labelTextSource;

            public AxisLegendEntry keyTextSource;

            public int currentIndex;

            public AxisLabelFormatter labelFormatter;

            /// <summary>
            /// Records the starting state and the creating thread; GetEnumerator reuses this
            /// instance only when the state given here is -2.
            /// </summary>
            [DebuggerHidden]
            public LegendItemEnumerator(int initialState)
            {
                state = initialState;
                threadId = Thread.CurrentThread.ManagedThreadId;
            }
        }
        #endregion

        public delegate void SetLabelLayoutDelegate();

        /// <summary>
        /// Maps a point index to the text shown for it; the enumerator gives each item one such
        /// delegate for legend text and one for key text.
        /// </summary>
        internal delegate string AxisLegendEntry(int index);

        /// <summary>
        /// Named integer constants from 0 through 31, one per value; the class holds nothing else.
        /// </summary>
        private static class SlotIndex
        {
            public const int Slot0 = 0;
            public const int Slot1 = 1;
            public const int Slot2 = 2;
            public const int Slot3 = 3;
            public const int Slot4 = 4;
            public const int Slot5 = 5;
            public const int Slot6 = 6;
            public const int Slot7 = 7;
            public const int Slot8 = 8;
            public const int Slot9 = 9;
            public const int Slot10 = 10;
            public const int Slot11 = 11;
            public const int Slot12 = 12;
            public const int Slot13 = 13;
            public const int Slot14 = 14;
            public const int Slot15 = 15;
            public const int Slot16 = 16;
            public const int Slot17 = 17;
            public const int Slot18 = 18;
            public const int Slot19 = 19;
            public const int Slot20 = 20;
            public const int Slot21 = 21;
            public const int Slot22 = 22;
            public const int Slot23 = 23;
            public const int Slot24 = 24;
            public const int Slot25 = 25;
            public const int Slot26 = 26;
            public const int Slot27 = 27;
            public const int Slot28 = 28;
            public const int Slot29 = 29;
            public const int Slot30 = 30;
            public const int Slot31 = 31;
        }
    }
}
