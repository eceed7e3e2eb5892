namespace SysaVo.WinForms.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using SysaVo.WinForms.Internal.UI;

    /// <summary>
    /// Defines an internal <b>UserControl</b> that represents a user interface for modifying numeric and textual interval definitions.
    /// </summary>
    internal class IntervalEditControl<T0, T1> : UserControl
        where T0 : struct, IComparable<T0>
    {
        /// <summary>
        /// The area the mouse is hovering over.
        /// </summary>
        private Rectangle intervalHoverArea;

        /// <summary>
        /// The area bounding the interval currently being edited.
        /// </summary>
        private Rectangle highlightArea;

        /// <summary>
        /// A list of intervals from the lower end of the scale to the upper end.
        /// </summary>
        private List<Rectangle> intervalList;

        /// <summary>
        /// The data field numeric interval grouping to display.
        /// </summary>
        private DataField.VariableSizeIntervalGrouping<T0, T1> variableSizeIntervalGrouping;

        /// <summary>
        /// The string data field textual interval grouping to display.
        /// </summary>
        private StringDataField.IntervalGrouping stringIntervalGrouping;

        /// <summary>
        /// The event handler that fires after the intervals or the selected interval have changed.
        /// </summary>
        private EventHandler intervalsChanged;

        /// <summary>
        /// The event handler that fires when the upper group button is clicked.
        /// </summary>
        private EventHandler upperGroupClicked;

        /// <summary>
        /// The event handler that fires when the lower group button is clicked.
        /// </summary>
        private EventHandler lowerGroupClicked;

        /// <summary>
        /// Occurs after the intervals or the selected interval have changed.
        /// </summary>
        public event EventHandler IntervalsChanged
        {
            add { intervalsChanged += value; }
            remove { intervalsChanged -= value; }
        }

        /// <summary>
        /// Occurs when the upper group button is clicked.
        /// </summary>
        public event EventHandler UpperGroupClicked
        {
            add { upperGroupClicked += value; }
            remove { upperGroupClicked -= value; }
        }

        /// <summary>
        /// Occurs when the lower group button is clicked.
        /// </summary>
        public event EventHandler LowerGroupClicked
        {
            add { lowerGroupClicked += value; }
            remove { lowerGroupClicked -= value; }
        }

        /// <summary>
        /// The container holding all of the designer-created controls.
        /// </summary>
        private IContainer designerCreatedControls;

        /// <summary>
        /// The panel on the right showing the add after and upper group buttons.
        /// </summary>
        private Panel upperPanel;

        /// <summary>
        /// The panel on the left showing the add before and lower group buttons.
        /// </summary>
        private Panel lowerPanel;

        /// <summary>
        /// The picture box showing the add after button.
        /// </summary>
        private PictureBox addAfterBox;

        /// <summary>
        /// The picture box showing the lower group button.
        /// </summary>
        private PictureBox lowerGroupBox;

        /// <summary>
        /// The picture box showing the upper group button.
        /// </summary>
        private PictureBox upperGroupBox;

        /// <summary>
        /// The picture box showing the add before button.
        /// </summary>
        private PictureBox addBeforeBox;

        /// <summary>
        /// The numeric interval definition to display.
        /// </summary>
        private DataField.IntervalDefinition<T1> variableSizeIntervalDefinition;

        /// <summary>
        /// The textual interval definition to display.
        /// </summary>
        private StringDataField.IntervalDefinition stringIntervalDefinition;

        /// <summary>
        /// Initializes a new instance of the <b>IntervalEditControl</b> class.
        /// </summary>
        public IntervalEditControl()
        {
            this.InitializeComponent();
            // Full user painting with double buffering avoids flicker, since the whole scale is
            // redrawn on every hover change.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            // The strip is cut into 16 by 16 images in order, and the buttons depend on that fixed
            // order: index 0 is upper group, 1 lower group, 2 add after and 3 add before.
            imageList.Images.AddStrip(Resources.intervalEditImages);
            this.addAfterBox.Image = imageList.Images[2];
            this.addBeforeBox.Image = imageList.Images[3];
            this.lowerGroupBox.Image = imageList.Images[1];
            this.upperGroupBox.Image = imageList.Images[0];
        }

        /// <summary>
        /// Gets the list of rectangles for the interval edit control.
        /// </summary>
        /// <returns>The list of rectangles, sorted by X ascending.</returns>
        private List<Rectangle> GetIntervalList()
        {
            // The rectangles are built lazily and cached. Anything that changes the intervals, the
            // selection or the panel widths must call ResetRectangles so the list is rebuilt.
            if (this.intervalList == null)
            {
                this.intervalList = this.BuildIntervalList();
            }

            return this.intervalList;
        }

        /// <summary>
        /// Builds a list of rectangles for the interval edit control.
        /// </summary>
        /// <returns>The list of rectangles, sorted by X ascending.</returns>
        /// <remarks>The selection code is optimized to view only one kind of scale, since data field intervals are either numeric or string, but never both.</remarks>
        private List<Rectangle> BuildIntervalList()
        {
            double totalSize = 0;
            int totalCount = 0;

            #region Pre-calculate scale size and interval count.
            if (this.StringGrouping != null)
            {
                // Hide the group buttons for textual intervals.
                if (this.lowerGroupBox.Visible)
                {
                    this.HideGroupButtons();
                }

                totalCount = this.StringGrouping.Intervals.Count;
                foreach (StringDataField.IntervalDefinition interval in this.StringGrouping.Intervals)
                {
                    // One is added to each size so that an interval whose ends compare equal still
                    // gets a share of the width.
                    totalSize += this.StringGrouping.CompareStrings(interval.From, interval.To) + 1;
                }
            }
            else
            {
                totalCount = this.DataGrouping.Intervals.Count;
                foreach (DataField.IntervalDefinition<T1> interval in this.DataGrouping.Intervals)
                {
                    totalSize += this.DataGrouping.GetIntervalSize(interval.Size) + 1d;
                }
            }
            #endregion

            Rectangle rect = this.Bounds;
            rect.Height -= 1;
            // The drawable width leaves out both side panels plus two pixels, and one pixel comes
            // off the height, so the outline drawn on the right and bottom edges stays inside the
            // control.
            rect.Width -= this.upperPanel.Width + this.lowerPanel.Width + 2;
            return this.BuildIntervalList(rect, totalSize, totalCount);
        }

        /// <summary>
        /// Builds a list of interval bounding rectangles to display, sized to not fall below the minimum interval width.
        /// </summary>
        /// <param name="bounds">The rectangle bounding the interval grouping display region.</param>
        /// <param name="totalSize">The total interval size.</param>
        /// <param name="totalCount">The total number of intervals.</param>
        /// <returns>A list of rectangles.</returns>
        private List<Rectangle> BuildIntervalList(Rectangle bounds, double totalSize, int totalCount)
        {
            List<Rectangle> rectangleList = new List<Rectangle>();
            // A zero total means there are no intervals, because every interval adds at least one
            // to the total, so an empty list is returned and the paint code draws an empty scale.
            if (totalSize <= 0)
            {
                return rectangleList;
            }

            double intervalSize;
            int actualCount = 0;
            int intervalSelected = -1;
            int intervalX = this.lowerPanel.Width;
            int intervalWidth;
            int intervalPad;
            // The minimum width of a block is at most 10 pixels, and smaller when there are too
            // many intervals to give each 10. Example: 200 pixels across 40 intervals gives 5.
            // With zero intervals and a positive width this divides to infinity and the minimum
            // stays 10, but the loops below then add nothing.
            int chunkWidth = Math.Min(10, (int)Math.Floor((double)bounds.Width / totalCount));

            // Get the index of the selected object.
            if (this.StringGrouping != null)
            {
                intervalSelected = this.StringGrouping.Intervals.IndexOf(this.SelectedStringInterval);
                foreach (StringDataField.IntervalDefinition interval in this.StringGrouping.Intervals)
                {
                    intervalSize = this.StringGrouping.CompareStrings(interval.From, interval.To) + 1;
                    // The width is proportional to the interval's share of the total. Example: a
                    // size of 3 out of a total of 12 across 120 pixels gives 30 pixels.
                    intervalWidth = (int)Math.Round(bounds.Width * intervalSize / totalSize);

                    if (intervalWidth < chunkWidth)
                    {
                        // Counts the intervals raised to the minimum width so that they are left
                        // out when the overflow is shared below.
                        actualCount++;
                        intervalWidth = chunkWidth;
                    }

                    rectangleList.Add(new Rectangle(intervalX, 0, intervalWidth, bounds.Height));
                    intervalX += intervalWidth;
                }
            }
            else
            {
                intervalSelected = this.DataGrouping.Intervals.IndexOf(this.SelectedInterval);
                foreach (DataField.IntervalDefinition<T1> interval in this.DataGrouping.Intervals)
                {
                    intervalSize = this.DataGrouping.GetIntervalSize(interval.Size) + 1d;
                    intervalWidth = (int)Math.Round(bounds.Width * intervalSize / totalSize);

                    if (intervalWidth < chunkWidth)
                    {
                        actualCount++;
                        intervalWidth = chunkWidth;
                    }

                    rectangleList.Add(new Rectangle(intervalX, 0, intervalWidth, bounds.Height));
                    intervalX += intervalWidth;
                }
            }

            // Get the total width taken by the intervals.
            intervalX -= this.lowerPanel.Width;

            // Shrink the size of the rectangles until they fit.
            if (intervalX - bounds.Width > 0)
            {
                // The overflow is spread over the intervals that were not already raised to the
                // minimum width, rounded up so one pass can remove it. Example: 30 pixels over
                // with 5 intervals of which 2 were raised gives a pad of 10 per interval. Math.Max
                // guards against dividing by zero when every interval was raised.
                intervalPad = (int)Math.Ceiling((double)(intervalX - bounds.Width) / Math.Max(1, totalCount - actualCount));
                // Each pass shrinks every interval that can lose the pad without dropping below
                // the minimum width, and stops once the total fits. When a pass shrinks nothing
                // the pad is halved, so the loop always ends: at worst the pad reaches zero and
                // the intervals are left wider than the bounds.
                while (intervalPad > 0 && intervalX > bounds.Width)
                {
                    bool isAnyRectangleShrunk = false;
                    int listLocation = 0;
                    while (listLocation < rectangleList.Count && intervalX > bounds.Width)
                    {
                        Rectangle intervalListRectangle = rectangleList[listLocation];
                        if ((intervalListRectangle.Width - intervalPad) >= chunkWidth)
                        {
                            // Remove the old rectangle.
                            rectangleList.RemoveAt(listLocation);

                            // Insert new shrunk rectangle.
                            rectangleList.Insert(listLocation, new Rectangle(intervalListRectangle.X, intervalListRectangle.Y, intervalListRectangle.Width - intervalPad, intervalListRectangle.Height));
                            intervalX -= intervalPad;
                            isAnyRectangleShrunk = true;
                            // Every following rectangle moves left by the same pad so the blocks
                            // stay adjacent and the list stays sorted by X, which the hit testing
                            // in the mouse handlers depends on.
                            int positionToMove = listLocation + 1;
                            while (positionToMove < rectangleList.Count)
                            {
                                // We have to move all the ones following also.
                                intervalListRectangle = rectangleList[positionToMove];
                                rectangleList.RemoveAt(positionToMove);
                                rectangleList.Insert(positionToMove, new Rectangle(intervalListRectangle.X - intervalPad, intervalListRectangle.Y, intervalListRectangle.Width, intervalListRectangle.Height));
                                positionToMove++;
                            }
                        }

                        listLocation++;
                    }

                    if (!isAnyRectangleShrunk)
                    {
                        intervalPad /= 2;
                    }
                }
            }

            if (intervalSelected >= 0)
            {
                // The selected interval's rectangle is cached here for painting. The index matches
                // because one rectangle is added per interval in list order.
                this.highlightArea = rectangleList[intervalSelected];
            }

            return rectangleList;
        }

        /// <summary>
        /// Hides the lower and upper group buttons.
        /// </summary>
        private void HideGroupButtons()
        {
            // Both panels shrink by one button width so the scale gains the space of the hidden
            // buttons.
            this.lowerPanel.Width -= this.lowerGroupBox.Width;
            this.upperPanel.Width -= this.upperGroupBox.Width;
            this.lowerGroupBox.Visible = false;
            this.upperGroupBox.Visible = false;
        }

        /// <summary>
        /// Resets the borders of all buttons to their default style.
        /// </summary>
        private void ResetStyle()
        {
            this.addBeforeBox.BorderStyle = BorderStyle.None;
            this.addAfterBox.BorderStyle = BorderStyle.None;
            this.lowerGroupBox.BorderStyle = BorderStyle.None;
            this.upperGroupBox.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Event handling method that highlights the lower group button and deselects the current interval.
        /// </summary>
        /// <param name="sender">The object that raised this event.</param>
        /// <param name="args">The event arguments.</param>
        private void LowerGroupClick(object sender, EventArgs args)
        {
            this.lowerGroupBox.BackColor = ControlStyleUtils.HighlightBackgroundColor;
            this.upperGroupBox.BackColor = SystemColors.Control;
            this.highlightArea = Rectangle.Empty;
            // The highlight is moved to the button even for a textual grouping, but the selection
            // is cleared and subscribers notified only for a numeric grouping.
            if (this.DataGrouping == null)
            {
                return;
            }

            if (this.SelectedInterval != null)
            {
                this.SetIntervalDefinition((DataField.IntervalDefinition<T1>)null);
                this.ResetRectangles();
            }

            if (this.lowerGroupClicked != null)
            {
                this.lowerGroupClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Event handling method that highlights the upper group button and deselects the current interval.
        /// </summary>
        /// <param name="sender">The object that raised this event.</param>
        /// <param name="args">The event arguments.</param>
        private void UpperGroupClick(object sender, EventArgs args)
        {
            this.lowerGroupBox.BackColor = SystemColors.Control;
            this.upperGroupBox.BackColor = ControlStyleUtils.HighlightBackgroundColor;
            this.highlightArea = Rectangle.Empty;
            if (this.DataGrouping == null)
            {
                return;
            }

            if (this.SelectedInterval != null)
            {
                this.SetIntervalDefinition((DataField.IntervalDefinition<T1>)null);
                this.ResetRectangles();
            }

            if (this.upperGroupClicked != null)
            {
                this.upperGroupClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Event handling method that adds an interval preceding the currently-displayed interval.
        /// </summary>
        /// <param name="sender">The object that raised this event.</param>
        /// <param name="args">The event arguments.</param>
        private void AddBeforeClick(object sender, EventArgs args)
        {
            this.lowerGroupBox.BackColor = SystemColors.Control;
            this.upperGroupBox.BackColor = SystemColors.Control;
            if (this.StringGrouping != null)
            {
                // Find our place.
                int index = Math.Max(0, this.StringGrouping.Intervals.IndexOf(this.SelectedStringInterval));
                StringDataField.IntervalDefinition definition = new StringDataField.IntervalDefinition();
                this.StringGrouping.Intervals.Insert(index, definition);
                this.SetIntervalDefinition(definition);
            }
            else
            {
                // Find our place.
                int index = Math.Max(0, this.DataGrouping.Intervals.IndexOf(this.SelectedInterval));
                DataField.IntervalDefinition<T1> definition = new DataField.IntervalDefinition<T1>();
                this.DataGrouping.Intervals.Insert(index, definition);
                this.SetIntervalDefinition(definition);
            }

            this.ResetRectangles();
            if (this.intervalsChanged != null)
            {
                this.intervalsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Event handling method that adds an interval following the currently-displayed interval.
        /// </summary>
        /// <param name="sender">The object that raised this event.</param>
        /// <param name="args">The event arguments.</param>
        private void AddAfterClick(object sender, EventArgs args)
        {
            this.lowerGroupBox.BackColor = SystemColors.Control;
            this.upperGroupBox.BackColor = SystemColors.Control;
            if (this.StringGrouping != null)
            {
                // Find our place.
                int index = Math.Min(this.StringGrouping.Intervals.Count, this.StringGrouping.Intervals.IndexOf(this.SelectedStringInterval) + 1);
                StringDataField.IntervalDefinition definition = new StringDataField.IntervalDefinition();
                this.StringGrouping.Intervals.Insert(index, definition);
                this.SetIntervalDefinition(definition);
            }
            else
            {
                // Find our place.
                int index = Math.Min(this.DataGrouping.Intervals.Count, this.DataGrouping.Intervals.IndexOf(this.SelectedInterval) + 1);
                DataField.IntervalDefinition<T1> definition = new DataField.IntervalDefinition<T1>();
                this.DataGrouping.Intervals.Insert(index, definition);
                this.SetIntervalDefinition(definition);
            }

            this.ResetRectangles();
            if (this.intervalsChanged != null)
            {
                this.intervalsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Event handling method that resets the style when the mouse pointer leaves a button.
        /// </summary>
        /// <param name="sender">The object that raised this event.</param>
        /// <param name="args">The event arguments.</param>
        private void MouseLeaveControl(object sender, EventArgs args)
        {
            this.ResetStyle();
            this.Invalidate();
        }

        /// <summary>
        /// Event handling method that highlights the button the mouse pointer has entered.
        /// </summary>
        /// <param name="sender">The object that raised this event.</param>
        /// <param name="args">The event arguments.</param>
        private void MouseEnterButton(object sender, EventArgs args)
        {
            this.ResetStyle();
            PictureBox originator = (PictureBox)sender;
            originator.BorderStyle = BorderStyle.FixedSingle;
            this.Invalidate(originator.ClientRectangle);
        }

        /// <summary>
        /// Raises the <b>MouseLeave</b> event.
        /// </summary>
        /// <param name="args">The event arguments.</param>
        protected override void OnMouseLeave(EventArgs args)
        {
            base.OnMouseLeave(args);
            this.ResetStyle();
            this.intervalHoverArea = Rectangle.Empty;
            this.Invalidate();
        }

        /// <summary>
        /// Raises the <b>MouseMove</b> event.
        /// </summary>
        /// <param name="args">The event arguments.</param>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);
            this.ResetStyle();

            // Only entering a different rectangle triggers a redraw, so moving within the same
            // block does not repaint.
            foreach (Rectangle rect in this.GetIntervalList())
            {
                if (rect.Contains(args.Location) && this.intervalHoverArea != rect)
                {
                    // Mouse has entered a new rectangle, redraw.
                    this.intervalHoverArea = rect;
                    this.Invalidate();
                    return;
                }
            }

            // Reached when the pointer is outside every block or is still in the hovered block. In
            // the second case the hover box is cleared but nothing is repainted until the next
            // invalidation.
            this.intervalHoverArea = Rectangle.Empty;
        }

        /// <summary>
        /// Raises the <b>MouseUp</b> event.
        /// </summary>
        /// <param name="args">The event arguments.</param>
        protected override void OnMouseUp(MouseEventArgs args)
        {
            base.OnMouseUp(args);

            // Always reset last rectangle clicked.
            int index = 0;
            this.highlightArea = Rectangle.Empty;

            foreach (Rectangle rect in this.GetIntervalList())
            {
                if (rect.Contains(args.Location))
                {
                    this.highlightArea = rect;
                    this.lowerGroupBox.BackColor = SystemColors.Control;
                    this.upperGroupBox.BackColor = SystemColors.Control;
                    break;
                }

                index++;
            }

            bool isChanged = false;
            if (this.StringGrouping != null)
            {
                // Whether a click falls inside the interval list is tested against the grouping's
                // own count, which relies on there being exactly one rectangle per interval.
                if (index < this.StringGrouping.Intervals.Count)
                {
                    if (this.SelectedStringInterval != this.StringGrouping.Intervals[index])
                    {
                        this.SetIntervalDefinition(this.StringGrouping.Intervals[index]);
                        isChanged = true;
                    }
                }
                else if (this.SelectedStringInterval != null)
                {
                    this.SetIntervalDefinition((StringDataField.IntervalDefinition)null);
                    isChanged = true;
                }
            }
            else
            {
                if (index < this.DataGrouping.Intervals.Count)
                {
                    if (this.SelectedInterval != this.DataGrouping.Intervals[index])
                    {
                        this.SetIntervalDefinition(this.DataGrouping.Intervals[index]);
                        isChanged = true;
                    }
                }
                else if (this.SelectedInterval != null)
                {
                    this.SetIntervalDefinition((DataField.IntervalDefinition<T1>)null);
                    isChanged = true;
                }
            }

            if (isChanged)
            {
                this.Invalidate();
                // This is raised with no null check, so it assumes at least one handler has been
                // added.
                this.intervalsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the <b>KeyUp</b> event.
        /// </summary>
        /// <param name="args">The event arguments.</param>
        protected override void OnKeyUp(KeyEventArgs args)
        {
            base.OnKeyUp(args);
            if (args.KeyCode == Keys.Delete)
            {
                this.DeleteSelected();
            }
        }
        
        /// <summary>
        /// Raises the <b>Paint</b> event.
        /// </summary>
        /// <param name="args">The event arguments.</param>
        protected override void OnPaint(PaintEventArgs args)
        {
            base.OnPaint(args);
            if (this.DataGrouping == null &&
                this.StringGrouping == null)
            {
                return;
            }

            // With no intervals an empty scale frame is drawn between the panels. The loop below
            // then draws nothing.
            if (this.GetIntervalList().Count == 0)
            {
                // Draw an empty scale.
                int panelLowerGroupWidth = this.lowerPanel.Width;
                int viewableControlWidth = this.Width - this.upperPanel.Width - this.lowerPanel.Width;
                
                Rectangle rect = new Rectangle(panelLowerGroupWidth, 0, viewableControlWidth - 1, this.Height - 1);
                using (Pen pen = new Pen(ControlStyleUtils.BorderHoverColor))
                {
                    args.Graphics.DrawRectangle(pen, rect);
                    rect.Inflate(-1, -1);
                    using (Brush brush = new SolidBrush(SystemColors.Window))
                    {
                        args.Graphics.FillRectangle(brush, rect);
                    }
                }
            }

            // Show a representation of the scale.
            using (Pen borderPen = new Pen(ControlStyleUtils.BorderHoverColor))
            {
                foreach (Rectangle intervalRectangle in this.GetIntervalList())
                {
                    Rectangle rect = intervalRectangle;
                    args.Graphics.DrawRectangle(borderPen, rect);
                    rect.Inflate(-1, -1);
                    using (Brush brush = new SolidBrush(SystemColors.Window))
                    {
                        args.Graphics.FillRectangle(brush, rect);
                    }
                }
            }

            // Show the "selecting choice" graphic.
            if (this.intervalHoverArea != Rectangle.Empty)
            {
                using (Pen pen = new Pen(ControlStyleUtils.BorderHoverColor))
                {
                    Rectangle rect = this.intervalHoverArea;
                    rect.Inflate(-1, -1);
                    args.Graphics.DrawRectangle(pen, rect);
                }
            }

            // Show the "selected rectangle" graphic.
            if (this.highlightArea != Rectangle.Empty)
            {
                using (Pen pen = new Pen(ControlStyleUtils.BorderHighlightColor))
                {
                    Rectangle rect = this.highlightArea;
                    args.Graphics.DrawRectangle(pen, rect);
                    rect.Inflate(-1, -1);
                    using (Brush brush = new SolidBrush(ControlStyleUtils.HighlightBackgroundColor))
                    {
                        args.Graphics.FillRectangle(brush, rect);
                    }

                    // The outline is drawn a second time one pixel inside, which gives the
                    // selected block a two pixel border.
                    args.Graphics.DrawRectangle(pen, rect);
                }
            }
        }

        /// <summary>
        /// Discards the interval rectangles so they are rebuilt, and redraws the control.
        /// </summary>
        public void ResetRectangles()
        {
            // Process new view.
            this.intervalList = null;
            this.Invalidate();
        }

        /// <summary>
        /// Removes the selected item.
        /// </summary>
        public void DeleteSelected()
        {
            int index;
            // The numeric selection is checked first. Only one kind of grouping is expected to be
            // in use at a time.
            if (this.SelectedInterval != null)
            {
                index = this.DataGrouping.Intervals.IndexOf(this.SelectedInterval);
                this.DataGrouping.Intervals.Remove(this.SelectedInterval);
                if (this.DataGrouping.Intervals.Count > 0)
                {
                    // After a deletion the interval now at the same position is selected, or the
                    // last one if the deleted interval was at the end.
                    this.SetIntervalDefinition(this.DataGrouping.Intervals[Math.Min(index, this.DataGrouping.Intervals.Count - 1)]);
                }
                else
                {
                    this.SetIntervalDefinition((DataField.IntervalDefinition<T1>)null);
                }
            }
            else if (this.SelectedStringInterval != null)
            {
                index = this.StringGrouping.Intervals.IndexOf(this.SelectedStringInterval);
                this.StringGrouping.Intervals.Remove(this.SelectedStringInterval);
                if (this.StringGrouping.Intervals.Count > 0)
                {
                    this.SetIntervalDefinition(this.StringGrouping.Intervals[Math.Min(index, this.StringGrouping.Intervals.Count - 1)]);
                }
                else
                {
                    this.SetIntervalDefinition((StringDataField.IntervalDefinition)null);
                }
            }
            else
            {
                return;
            }

            this.highlightArea = Rectangle.Empty;
            this.ResetRectangles();
            this.intervalsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets the object to display for the numeric interval grouping.
        /// </summary>
        public DataField.VariableSizeIntervalGrouping<T0, T1> DataGrouping
        {
            get
            {
                return this.variableSizeIntervalGrouping;
            }
        }

        /// <summary>
        /// Sets the object to display for the numeric interval grouping.
        /// </summary>
        /// <param name="value">The object to display for the current numeric interval grouping.</param>
        public void SetDataGrouping(DataField.VariableSizeIntervalGrouping<T0, T1> value)
        {
            this.variableSizeIntervalGrouping = value;

            // The first interval is selected by default. Subscribers are notified only when there
            // is at least one interval, and the call assumes a handler has been added.
            if (this.variableSizeIntervalGrouping != null &&
                this.variableSizeIntervalGrouping.Intervals.Count > 0)
            {
                this.SetIntervalDefinition(this.variableSizeIntervalGrouping.Intervals[0]);
                this.intervalsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the current interval to show selected.
        /// </summary>
        /// <returns>The currently selected interval, or null if none is selected.</returns>
        public DataField.IntervalDefinition<T1> SelectedInterval
        {
            get
            {
                return this.variableSizeIntervalDefinition;
            }
        }

        /// <summary>
        /// Sets the current interval to show selected.
        /// </summary>
        /// <param name="value">The interval to display, or <b>null</b> if none is selected.</param>
        private void SetIntervalDefinition(DataField.IntervalDefinition<T1> value)
        {
            this.variableSizeIntervalDefinition = value;
        }

        /// <summary>
        /// Gets the object to display for the textual interval grouping.
        /// </summary>
        public StringDataField.IntervalGrouping StringGrouping
        {
            get
            {
                return this.stringIntervalGrouping;
            }
        }

        /// <summary>
        /// Sets the object to display for the textual interval grouping.
        /// </summary>
        /// <param name="value">The object to display for the current textual interval grouping.</param>
        public void SetStringGrouping(StringDataField.IntervalGrouping value)
        {
            this.stringIntervalGrouping = value;

            // The first interval is selected by default. Subscribers are notified only when there
            // is at least one interval, and the call assumes a handler has been added.
            if (this.stringIntervalGrouping != null &&
                this.stringIntervalGrouping.Intervals.Count > 0)
            {
                this.SetIntervalDefinition(this.stringIntervalGrouping.Intervals[0]);
                this.intervalsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the current interval to show selected.
        /// </summary>
        /// <returns>The currently selected interval, or null if none is selected.</returns>
        public StringDataField.IntervalDefinition SelectedStringInterval
        {
            get
            {
                return this.stringIntervalDefinition;
            }
        }

        /// <summary>
        /// Sets the current interval to show selected.
        /// </summary>
        /// <param name="value">The interval to display, or <b>null</b> if none is selected.</param>
        private void SetIntervalDefinition(StringDataField.IntervalDefinition value)
        {
            this.stringIntervalDefinition = value;
        }

        /// <summary>
        /// Adds the specified event handler so it is called after the intervals or the selected interval change.
        /// </summary>
        /// <param name="value">The event handling method to add.</param>
        public void AddIntervalsChanged(EventHandler value)
        {
            // Compare and swap loop: if another thread changes the handler field between the read
            // and the exchange, the combination is rebuilt from the newer value, so no add or
            // remove is lost.
            EventHandler comparand;
            EventHandler original = this.intervalsChanged;
            do
            {
                comparand = original;
                EventHandler combination = (EventHandler)Delegate.Combine(comparand, value);
                original = Interlocked.CompareExchange(ref this.intervalsChanged, combination, comparand);
            }
            while (original != comparand);
        }

        /// <summary>
        /// Removes the specified event handler so it is no longer called after the intervals or the selected interval change.
        /// </summary>
        /// <param name="value">The event handling method to remove.</param>
        public void RemoveIntervalsChanged(EventHandler value)
        {
            EventHandler comparand;
            EventHandler original = this.intervalsChanged;
            do
            {
                comparand = original;
                EventHandler combination = (EventHandler)Delegate.Remove(comparand, value);
                original = Interlocked.CompareExchange(ref this.intervalsChanged, combination, comparand);
            }
            while (original != comparand);
        }

        /// <summary>
        /// Adds the specified event handler so it is called when the upper group button is clicked.
        /// </summary>
        /// <param name="value">The event handling method to add.</param>
        public void AddUpperGroupClicked(EventHandler value)
        {
            EventHandler comparand;
            EventHandler original = this.upperGroupClicked;
            do
            {
                comparand = original;
                EventHandler combination = (EventHandler)Delegate.Combine(comparand, value);
                original = Interlocked.CompareExchange(ref this.upperGroupClicked, combination, comparand);
            }
            while (original != comparand);
        }

        /// <summary>
        /// Removes the specified event handler so it is no longer called when the upper group button is clicked.
        /// </summary>
        /// <param name="value">The event handling method to remove.</param>
        public void RemoveUpperGroupClicked(EventHandler value)
        {
            EventHandler comparand;
            EventHandler original = this.upperGroupClicked;
            do
            {
                comparand = original;
                EventHandler combination = (EventHandler)Delegate.Remove(comparand, value);
                original = Interlocked.CompareExchange(ref this.upperGroupClicked, combination, comparand);
            }
            while (original != comparand);
        }

        /// <summary>
        /// Adds the specified event handler so it is called when the lower group button is clicked.
        /// </summary>
        /// <param name="value">The event handling method to add.</param>
        public void AddLowerGroupClicked(EventHandler value)
        {
            EventHandler comparand;
            EventHandler original = this.lowerGroupClicked;
            do
            {
                comparand = original;
                EventHandler combination = (EventHandler)Delegate.Combine(comparand, value);
                original = Interlocked.CompareExchange(ref this.lowerGroupClicked, combination, comparand);
            }
            while (original != comparand);
        }

        /// <summary>
        /// Removes the specified event handler so it is no longer called when the lower group button is clicked.
        /// </summary>
        /// <param name="value">The event handling method to remove.</param>
        public void RemoveLowerGroupClicked(EventHandler value)
        {
            EventHandler comparand;
            EventHandler original = this.lowerGroupClicked;
            do
            {
                comparand = original;
                EventHandler combination = (EventHandler)Delegate.Remove(comparand, value);
                original = Interlocked.CompareExchange(ref this.lowerGroupClicked, combination, comparand);
            }
            while (original != comparand);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the object and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; otherwise, only releases unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.designerCreatedControls != null)
                {
                    this.designerCreatedControls.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes all controls on this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.upperPanel = new Panel();
            this.addAfterBox = new PictureBox();
            this.upperGroupBox = new PictureBox();
            this.lowerPanel = new Panel();
            this.addBeforeBox = new PictureBox();
            this.lowerGroupBox = new PictureBox();
            this.upperPanel.SuspendLayout();
            ((ISupportInitialize)this.addAfterBox).BeginInit();
            ((ISupportInitialize)this.upperGroupBox).BeginInit();
            this.lowerPanel.SuspendLayout();
            ((ISupportInitialize)this.addBeforeBox).BeginInit();
            ((ISupportInitialize)this.lowerGroupBox).BeginInit();
            this.SuspendLayout();

            // 
            // m_panelUpperGroup
            // 
            this.upperPanel.Controls.Add(this.addAfterBox);
            this.upperPanel.Controls.Add(this.upperGroupBox);
            this.upperPanel.Dock = DockStyle.Right;
            this.upperPanel.Location = new Point(206, 0);
            this.upperPanel.Margin = new Padding(0);
            this.upperPanel.Name = "m_panelUpperGroup";
            this.upperPanel.Size = new Size(36, 40);
            this.upperPanel.TabIndex = 2;

            //
            // m_pictureBoxAddAfter
            //
            this.addAfterBox.Dock = DockStyle.Right;
            this.addAfterBox.Location = new Point(0, 0);
            this.addAfterBox.Name = "m_pictureBoxAddAfter";
            this.addAfterBox.Size = new Size(18, 40);
            this.addAfterBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.addAfterBox.TabIndex = 5;
            this.addAfterBox.TabStop = false;
            this.addAfterBox.Click += this.AddAfterClick;
            this.addAfterBox.MouseEnter += this.MouseEnterButton;
            this.addAfterBox.MouseLeave += this.MouseLeaveControl;

            // 
            // m_pictureBoxUpperGroup
            // 
            this.upperGroupBox.Dock = DockStyle.Right;
            this.upperGroupBox.Location = new Point(18, 0);
            this.upperGroupBox.Name = "m_pictureBoxUpperGroup";
            this.upperGroupBox.Size = new Size(18, 40);
            this.upperGroupBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.upperGroupBox.TabIndex = 4;
            this.upperGroupBox.TabStop = false;
            this.upperGroupBox.Click += this.UpperGroupClick;
            this.upperGroupBox.MouseEnter += this.MouseEnterButton;
            this.upperGroupBox.MouseLeave += this.MouseLeaveControl;

            // 
            // m_panelLowerGroup
            // 
            this.lowerPanel.Controls.Add(this.addBeforeBox);
            this.lowerPanel.Controls.Add(this.lowerGroupBox);
            this.lowerPanel.Dock = DockStyle.Left;
            this.lowerPanel.Location = new Point(0, 0);
            this.lowerPanel.Margin = new Padding(0);
            this.lowerPanel.Name = "m_panelLowerGroup";
            this.lowerPanel.Size = new Size(36, 40);
            this.lowerPanel.TabIndex = 3;

            // 
            // m_pictureBoxAddBefore
            // 
            this.addBeforeBox.Dock = DockStyle.Left;
            this.addBeforeBox.Location = new Point(18, 0);
            this.addBeforeBox.Name = "m_pictureBoxAddBefore";
            this.addBeforeBox.Size = new Size(18, 40);
            this.addBeforeBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.addBeforeBox.TabIndex = 3;
            this.addBeforeBox.TabStop = false;
            this.addBeforeBox.Click += this.AddBeforeClick;
            this.addBeforeBox.MouseEnter += this.MouseEnterButton;
            this.addBeforeBox.MouseLeave += this.MouseLeaveControl;

            //
            // m_pictureBoxLowerGroup
            //
            this.lowerGroupBox.Dock = DockStyle.Left;
            this.lowerGroupBox.Location = new Point(0, 0);
            this.lowerGroupBox.Name = "m_pictureBoxLowerGroup";
            this.lowerGroupBox.Size = new Size(18, 40);
            this.lowerGroupBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lowerGroupBox.TabIndex = 2;
            this.lowerGroupBox.TabStop = false;
            this.lowerGroupBox.Click += this.LowerGroupClick;
            this.lowerGroupBox.MouseEnter += this.MouseEnterButton;
            this.lowerGroupBox.MouseLeave += this.MouseLeaveControl;

            // 
            // IntervalEditControl
            // 
            this.Controls.Add(this.lowerPanel);
            this.Controls.Add(this.upperPanel);
            this.Margin = new Padding(0);
            this.Name = "IntervalEditUserControl";
            this.Size = new Size(242, 40);
            this.upperPanel.ResumeLayout(false);
            ((ISupportInitialize)this.addAfterBox).EndInit();
            ((ISupportInitialize)this.upperGroupBox).EndInit();
            this.lowerPanel.ResumeLayout(false);
            ((ISupportInitialize)this.addBeforeBox).EndInit();
            ((ISupportInitialize)this.lowerGroupBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
