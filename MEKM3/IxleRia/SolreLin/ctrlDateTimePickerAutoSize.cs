/*
 * A DateTimePicker that can show one of two placeholder states instead of a date. Assigning the
 * DifferentDate or InactiveDate marker to Value, or passing it to SetValueBetweenMinMax, selects
 * that state. While a state is active, the Value getter returns the marker and the underlying
 * picker holds DefaultDate. The picker's format is switched to a blank custom pattern, and after
 * each normal paint WndProc draws a colored box with replacement text over the date area.
 * Assigning any other date clears both states and restores the stored Format and CustomFormat.
 * DoAutoSize sets the width from a measured sample string when AutoSize, FixedAutosizeString,
 * Format or Padding change.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    /// <summary>
    /// DateTimePicker with automatic size adjustment
    /// </summary>
    public class ctrlDateTimePickerAutoSize : DateTimePicker
    {
        #region Constant fields

        /// <summary>constant for WndProc message: WM_NCPAINT</summary>
        private const int WM_NCPAINT = 0x85;
        /// <summary>constant for WndProc message: WM_ERASEBKGND</summary>
        private const int WM_ERASEBKGND = 0x14;

        /// <summary>constant for WndProc message: WM_PAINT</summary>
        private const int WM_PAINT = 0xF;

        /// <summary>marker date time. </summary>
        public static readonly DateTime DifferentDate = new DateTime(2000, 1, 1, 1, 1, 1);

        /// <summary>marker date time. </summary>
        public static readonly DateTime InactiveDate = new DateTime(2000, 1, 1, 1, 1, 2);

        #endregion

        #region Initialize

        /// <summary>
        /// Initializes a new instance of the ctrlDateTimePickerAutoSize class.
        /// </summary>
        public ctrlDateTimePickerAutoSize()
        {
            // Field initializers have already run at this point, so the cached brushes start from
            // the default different and inactive colors; the color setters later dispose and
            // replace them.
            this.differentForeColorBrush = new SolidBrush(this.differentForeColor);
            this.differentBackColorBrush = new SolidBrush(this.differentBackColor);

            // Both special fonts start as regular-style copies of the control's font as it is
            // during construction; later changes to Font do not reach them.
            this.differentFont = new Font(this.Font, FontStyle.Regular);

            this.inactiveForeColorBrush = new SolidBrush(this.inactiveForeColor);
            this.inactiveBackColorBrush = new SolidBrush(this.inactiveBackColor);

            this.inactiveFont = new Font(this.Font, FontStyle.Regular);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets DefaultDate. Falls Differenz, Inaktiv oder nicht mehr in min und max Range, wird Wert auf DefaultDate gesetzt.
        /// </summary>
        public DateTime DefaultDate
        {
            get { return this.defaultDate; }
            set
            {
                // An out-of-range value is clamped by assigning the limit back through this same
                // setter, which then takes the else branch; e.g. a value before MinDate ends up
                // storing MinDate.
                if (value < this.MinDate)
                {
                    this.DefaultDate = this.MinDate;
                }
                else if (value > this.MaxDate)
                {
                    this.DefaultDate = this.MaxDate;
                }
                else
                {
                    this.defaultDate = value;
                }

                // While a marker state is shown, the underlying picker holds DefaultDate, so a new
                // default is pushed into it at once.
                if (this.isdifferent || this.isinactive)
                {
                    base.Value = this.defaultDate;
                }
            }
        }

        /// <summary>defines if autoresize is allowed. </summary>
        private bool autoSize = true;

        /// <summary>
        /// Gets or sets a value indicating whether AutoSize. Enables or disables the automatic size adjustment for a control based on its content.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override bool AutoSize
        {
            get { return this.autoSize; }
            // Setting the property recomputes the width immediately; when it is switched off,
            // DoAutoSize leaves the width as it is.
            set { this.autoSize = value; this.DoAutoSize(); }
        }

        /// <summary>defines internal date value to compare a different marker value. </summary>
        private DateTime defaultDate = DateTime.Today;

        /// <summary>is the date different, mixed, other value as control. </summary>
        private bool isdifferent;

        /// <summary>is the date inactive. </summary>
        private bool isinactive;

        /// <summary>suppresses the ValueChanged event while a value is set without raising it. </summary>
        private bool supressOnValueChanged;

        /// <summary>different text. </summary>
        private string differentText = "??.??.????";

        /// <summary>
        /// Gets or sets DifferentText. Displays text if Value = DifferentDate instead of normal value.
        /// </summary>
        public string DifferentText
        {
            get { return this.differentText; }
            set { this.differentText = value; this.Invalidate(); }
        }

        /// <summary>defines text size shrink possibility on small drawings. </summary>
        private bool differentTextAutoShrink = true;

        /// <summary>
        /// Gets or sets a value indicating whether DifferentTextAutoShrink. text size shrink possibility on small drawings.
        /// </summary>
        public bool DifferentTextAutoShrink
        {
            get { return this.differentTextAutoShrink; }
            set { this.differentTextAutoShrink = value; this.Invalidate(); }
        }

        /// <summary>different text on middle axis. </summary>
        private bool differentTextCenter = false;

        /// <summary>
        /// Gets or sets a value indicating whether DifferentTextCenter.
        /// </summary>
        public bool DifferentTextCenter
        {
            get { return this.differentTextCenter; }
            set { this.differentTextCenter = value; this.Invalidate(); }
        }

        /// <summary>different background color. </summary>
        private Color differentBackColor = SystemColors.Window;

        /// <summary>
        /// Gets or sets DifferentBackColor.
        /// </summary>
        public Color DifferentBackColor
        {
            get { return this.differentBackColor; }
            set
            {
                this.differentBackColor = value;
                // The previous brush is disposed before it is replaced, because WndProc paints
                // with the cached brush rather than with the color.
                this.differentBackColorBrush.Dispose();
                this.differentBackColorBrush = new SolidBrush(value);
                this.Invalidate();
            }
        }

        /// <summary>different foreground color. </summary>
        private Color differentForeColor = SystemColors.GrayText;

        /// <summary>
        /// Gets or sets DifferentForeColor.
        /// </summary>
        public Color DifferentForeColor
        {
            get { return this.differentForeColor; }
            set
            {
                this.differentForeColor = value;
                this.differentForeColorBrush.Dispose();
                this.differentForeColorBrush = new SolidBrush(value);
                this.Invalidate();
            }
        }

        /// <summary>different font. </summary>
        private Font differentFont;

        /// <summary>
        /// Gets or sets DifferentFont.
        /// </summary>
        public Font DifferentFont
        {
            get { return this.differentFont; }
            // The font is stored as given, not copied; GetShrinkFont only reads it and gives
            // WndProc a new font for each paint.
            set { this.differentFont = value; this.Invalidate(); }
        }

        /// <summary>different background color brush temporary stored. </summary>
        private Brush differentBackColorBrush;

        /// <summary>different foreground color brush temporary stored. </summary>
        private Brush differentForeColorBrush;

        ///////////////////////////////////// inactive /////////////////////////////////////

        /// <summary>
        /// Gets or sets InactiveText. Displays text if the control is inactive instead of normal value.
        /// </summary>
        public string InactiveText
        {
            get { return this.inactiveText; }
            set { this.inactiveText = value; this.Invalidate(); }
        }

        /// <summary>Display text if inactive instead of normal value. </summary>
        private string inactiveText = "----";

        /// <summary>defines inactive text size shrink possibility on small drawings. </summary>
        private bool inactiveTextAutoShrink = true;

        /// <summary>
        /// Gets or sets a value indicating whether InactiveTextAutoShrink. inactive text size shrink possibility on small drawings.
        /// </summary>
        public bool InactiveTextAutoShrink
        {
            get { return this.inactiveTextAutoShrink; }
            set { this.inactiveTextAutoShrink = value; this.Invalidate(); }
        }

        /// <summary>inactive text on middle axis. </summary>
        private bool inactiveTextCenter = true;

        /// <summary>
        /// Gets or sets a value indicating whether InactiveTextCenter.
        /// </summary>
        public bool InactiveTextCenter
        {
            get { return this.inactiveTextCenter; }
            set { this.inactiveTextCenter = value; this.Invalidate(); }
        }

        /// <summary>inactive background color. </summary>
        private Color inactiveBackColor = Color.WhiteSmoke;

        /// <summary>
        /// Gets or sets InactiveBackColor.
        /// </summary>
        public Color InactiveBackColor
        {
            get { return this.inactiveBackColor; }
            set
            {
                this.inactiveBackColor = value;
                // Same brush replacement as for the different colors, so the inactive overlay
                // picks up the new color on the next paint.
                this.inactiveBackColorBrush.Dispose();
                this.inactiveBackColorBrush = new SolidBrush(value);
                this.Invalidate();
            }
        }

        /// <summary>inactive foreground color. </summary>
        private Color inactiveForeColor = Color.Gray;

        /// <summary>
        /// Gets or sets InactiveForeColor.
        /// </summary>
        public Color InactiveForeColor
        {
            get { return this.inactiveForeColor; }
            set
            {
                this.inactiveForeColor = value;
                this.inactiveForeColorBrush.Dispose();
                this.inactiveForeColorBrush = new SolidBrush(value);
                this.Invalidate();
            }
        }

        /// <summary>inactive forefont. </summary>
        private Font inactiveFont;

        /// <summary>
        /// Gets or sets InactiveFont.
        /// </summary>
        public Font InactiveFont
        {
            get { return this.inactiveFont; }
            set { this.inactiveFont = value; this.Invalidate(); }
        }

        /// <summary>inactive background color brush temporary stored. </summary>
        private Brush inactiveBackColorBrush;

        /// <summary>inactive foreground color brush temporary stored. </summary>
        private Brush inactiveForeColorBrush;

        /// <summary>string to calculate size. </summary>
        private string fixedAutosizeString = "00.00.0000";

        /// <summary>
        /// Gets or sets FixedAutosizeString.
        /// </summary>
        public string FixedAutosizeString
        {
            get { return this.fixedAutosizeString; }
            set { this.fixedAutosizeString = value; this.DoAutoSize(); }
        }

        #endregion

        #region Public Methods

        public void DoAutoSize()
        {
            if (this.autoSize)
            {
                SizeF s;
                int measuringWidth;

                using (Graphics g = this.CreateGraphics())
                {
                    // A non-empty FixedAutosizeString makes the width independent of the current
                    // value and format; only an empty string measures the displayed Text.
                    if (this.fixedAutosizeString != "")
                    {
                        s = g.MeasureString(this.fixedAutosizeString, this.Font);
                    }
                    else
                    {
                        s = g.MeasureString(this.Text, this.Font);
                    }

                    measuringWidth = (int)s.Width;
                }

                // The width is the measured string plus two control heights, and never less than
                // MinimumSize.Width; e.g. a height of 20 and a 70-pixel string give 110.
                this.Width = Math.Max(this.MinimumSize.Width, this.Height + measuringWidth + (this.Height));
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when <see cref="E:System.Windows.Forms.DateTimePicker.FormatChanged"/>.
        /// </summary>
        /// <param name="e"><c>EventArgs</c> that contains the event data.</param>
        protected override void OnFormatChanged(EventArgs e)
        {
            base.OnFormatChanged(e);
            // With an empty FixedAutosizeString the measured Text depends on the format, so the
            // width is recomputed after the base handling.
            this.DoAutoSize();
        }

        /// <summary>
        /// Called when <see cref="E:System.Windows.Forms.DateTimePicker.PaddingChanged"/>.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            this.DoAutoSize();
        }

        /// <summary>
        /// Gets or sets Value.
        /// </summary>
        public new DateTime Value
        {
            get
            {
                // The marker checks come before base.Value, so callers see DifferentDate or
                // InactiveDate rather than the DefaultDate the picker really holds; the different
                // state is checked first.
                if (this.isdifferent)
                {
                    return DifferentDate;
                }

                if (this.isinactive)
                {
                    return InactiveDate;
                }

                return base.Value;
            }

            set
            {
                // The flags are set before base.Value is assigned, so OnValueChanged, which reads
                // this getter, sees the marker and keeps the blank format instead of restoring the
                // real one.
                if (value == DifferentDate)
                {
                    this.isinactive = false;
                    this.isdifferent = true;

                    // A Custom format with a single-space pattern leaves the picker's own text
                    // empty, so only the text that WndProc draws is visible.
                    base.Format = DateTimePickerFormat.Custom;
                    this.BlankCustomFormat();

                    base.Value = this.defaultDate;
                }
                else if (value == InactiveDate)
                {
                    this.isinactive = true;
                    this.isdifferent = false;
                    base.Format = DateTimePickerFormat.Custom;
                    this.BlankCustomFormat();

                    base.Value = this.defaultDate;
                }
                else
                {
                    this.isinactive = false;
                    this.isdifferent = false;
                    // A real date brings back the format last requested through the Format
                    // property, together with any CustomFormat pattern saved by BlankCustomFormat.
                    base.Format = this.format;
                    this.RestoreCustomFormat();

                    base.Value = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the underlying picker value directly and bypasses the marker logic;
        /// while a marker state is shown, it returns DefaultDate, and setting it leaves both flags
        /// as they are.
        /// </summary>
        public DateTime RealValue
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Gets or sets Format.
        /// </summary>
        public new DateTimePickerFormat Format
        {
            get { return this.format; }
            set
            {
                // The requested format is always stored, but while the base format is Custom (a
                // marker state, or a custom format already applied) it only takes effect with the
                // next real date.
                this.format = value;
                if (base.Format != DateTimePickerFormat.Custom)
                {
                    base.Format = value;
                }
            }
        }

        private DateTimePickerFormat format = DateTimePickerFormat.Short;

        /// <summary>custom format string kept while the blank placeholder format is shown. </summary>
        private string customFormat;

        /// <summary>
        /// Saves the current CustomFormat unless it already is the single-space blank, so repeated
        /// calls keep the real pattern instead of overwriting it with the blank.
        /// </summary>
        private void BlankCustomFormat()
        {
            if (this.CustomFormat != " ")
            {
                this.customFormat = this.CustomFormat;
            }

            this.CustomFormat = " ";
        }

        /// <summary>
        /// Only undoes a blank set by BlankCustomFormat; a pattern that is not the single space is
        /// left alone.
        /// </summary>
        private void RestoreCustomFormat()
        {
            if (this.CustomFormat == " ")
            {
                this.CustomFormat = this.customFormat;
            }
        }

        /// <summary>
        /// Re-derives the display format from the marker-aware Value on every change, then forwards
        /// the event unless SetValueBetweenMinMax asked for it to be muted.
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (this.Value == DifferentDate)
            {
                base.Format = DateTimePickerFormat.Custom;
                this.BlankCustomFormat();
            }
            else if (this.Value == InactiveDate)
            {
                base.Format = DateTimePickerFormat.Custom;
                this.BlankCustomFormat();
            }
            else
            {
                base.Format = this.format;
                this.RestoreCustomFormat();
            }

            if (!this.supressOnValueChanged)
            {
                base.OnValueChanged(eventargs);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base painting runs first and the overlay is drawn on top of it afterwards, and
            // only while a marker state is active.
            base.WndProc(ref m);

            if (this.isdifferent || this.isinactive)
            {
                if (
                    m.Msg == WM_NCPAINT ||
                    m.Msg == WM_ERASEBKGND ||
                    m.Msg == WM_PAINT)
                {
                    // The overlay covers the client area except the top pixel row and the
                    // rightmost 34 pixels; e.g. a 120x21 client area gives an 86x20 box at (0,1).
                    RectangleF rec = new RectangleF(
                        this.ClientRectangle.X,
                        this.ClientRectangle.Y + 1,
                        this.ClientRectangle.Width - 34,
                        this.ClientRectangle.Height - 1);

                    // Drawing goes straight to the window handle after the native paint, outside
                    // of any OnPaint handling.
                    using (Graphics g = Graphics.FromHwnd(m.HWnd))
                    {
                        // Clipping to the box keeps both the fill and any oversized text inside
                        // it.
                        g.Clip = new Region(rec);

                        // Background and non-client paint messages only refill the box; WM_PAINT
                        // also draws the replacement text.
                        if (m.Msg == WM_ERASEBKGND ||
                            m.Msg == WM_NCPAINT)
                        {
                            if (this.isdifferent)
                            {
                                g.FillRectangle(
                                    this.differentBackColorBrush,
                                    rec);
                            }
                            else if (this.isinactive)
                            {
                                g.FillRectangle(
                                    this.inactiveBackColorBrush,
                                    rec);
                            }
                        }
                        else
                        {
                            if (this.isdifferent)
                            {
                                g.FillRectangle(
                                    this.differentBackColorBrush,
                                    rec);

                                // GetShrinkFont always returns a new font, so it is disposed here
                                // after drawing.
                                using (Font dfont = this.GetShrinkFont(g, rec, this.differentText, this.differentFont))
                                {
                                    SizeF s = g.MeasureString(this.differentText, dfont);

                                    float TextTop = 0;
                                    float TextLeft = 0;

                                    // Horizontal centering is applied only when it is enabled and
                                    // the text is narrower than the box; otherwise the text starts
                                    // at the left edge.
                                    if (this.differentTextCenter &&
                                        s.Width < rec.Width)
                                    {
                                        TextLeft = (rec.Width - s.Width) / 2;
                                    }

                                    if (s.Height < rec.Height)
                                    {
                                        // Vertical centering adds 1.5 pixels; e.g. a 20-pixel-high
                                        // box and 13-pixel-high text put the top at 3.5 + 1.5 =
                                        // 5.0.
                                        TextTop = (rec.Height - s.Height) / 2 + 1.5F;
                                    }

                                    g.DrawString(
                                        this.differentText,
                                        dfont,
                                        this.differentForeColorBrush,
                                        TextLeft,
                                        TextTop);
                                }
                            }
                            else if (this.isinactive)
                            {
                                g.FillRectangle(
                                    this.inactiveBackColorBrush,
                                    rec);

                                // The same layout rules as the different-state text above, using
                                // the inactive text, font, brushes and centering flag.
                                using (Font dfont = this.GetShrinkFont(g, rec, this.inactiveText, this.inactiveFont))
                                {
                                    SizeF s = g.MeasureString(this.inactiveText, dfont);

                                    float TextTop = 0;
                                    float TextLeft = 0;

                                    if (this.inactiveTextCenter &&
                                        s.Width < rec.Width)
                                    {
                                        TextLeft = (rec.Width - s.Width) / 2;
                                    }

                                    if (s.Height < rec.Height)
                                    {
                                        TextTop = (rec.Height - s.Height) / 2 + 1.5F;
                                    }

                                    g.DrawString(
                                        this.inactiveText,
                                        dfont,
                                        this.inactiveForeColorBrush,
                                        TextLeft,
                                        TextTop);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new font for drawing Text inside rec. If the text fits with a pixel to spare
        /// in height, it is a same-size copy; otherwise the font is scaled by the tighter of the
        /// height and width ratios.
        /// </summary>
        private Font GetShrinkFont(Graphics g, RectangleF rec, string Text, Font font)
        {
            Font shrinkfont;

            SizeF s = g.MeasureString(Text, font);

            if (s.Height < rec.Height - 1 &&
                s.Width < rec.Width)
            {
                shrinkfont = new Font(font, font.Style);
            }
            else
            {
                // E.g. a 100x20 box and text measuring 125x19 at 9 points: ScaleHeight is 19/19 =
                // 1 and ScaleWidth is 0.8, so 0.8 wins and the font becomes 7.2 points.
                float ScaleHeight = (rec.Height - 1) / s.Height;
                float ScaleWidth = rec.Width / s.Width;
                float Scale = ScaleHeight;

                if (ScaleHeight < ScaleWidth)
                {
                    Scale = ScaleHeight;
                }
                else
                {
                    Scale = ScaleWidth;
                }

                float size = font.Size * Scale;
                shrinkfont = new Font(font.FontFamily, size, font.Style);
            }

            return shrinkfont;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Same as the two-argument overload with the change event raised.
        /// </summary>
        public virtual bool SetValueBetweenMinMax(DateTime value)
        {
            return SetValueBetweenMinMax(value, true);
        }

        /// <summary>
        /// Sets the value like the Value setter but clamps real dates to MinDate or MaxDate.
        /// Returns false only when clamping happened and true for markers and in-range dates. With
        /// RiseChangeEvent false, OnValueChanged still fixes the format but does not raise the base
        /// event.
        /// </summary>
        public virtual bool SetValueBetweenMinMax(DateTime value, bool RiseChangeEvent)
        {
            // The flag is read by OnValueChanged during the base.Value assignments below.
            this.supressOnValueChanged = !RiseChangeEvent;

            try
            {
                if (value == DifferentDate)
                {
                    // As in the Value setter, the flags are set before base.Value so
                    // OnValueChanged already sees the marker.
                    this.isinactive = false;
                    this.isdifferent = true;

                    base.Value = this.defaultDate;
                    // The format is set explicitly after base.Value, so the display is right
                    // whether or not the assignment caused OnValueChanged to run.
                    base.Format = DateTimePickerFormat.Custom;
                    this.BlankCustomFormat();

                    return true;
                }
                else if (value == InactiveDate)
                {
                    this.isinactive = true;
                    this.isdifferent = false;

                    base.Value = this.defaultDate;
                    base.Format = DateTimePickerFormat.Custom;
                    this.BlankCustomFormat();

                    return true;
                }
                else if (value < this.MinDate)
                {
                    this.isinactive = false;
                    this.isdifferent = false;

                    // A date before MinDate shows MinDate as a normal date and reports false.
                    base.Value = this.MinDate;
                    base.Format = this.format;
                    this.RestoreCustomFormat();

                    return false;
                }
                else if (value > this.MaxDate)
                {
                    this.isinactive = false;
                    this.isdifferent = false;

                    // A date after MaxDate shows MaxDate as a normal date and reports false.
                    base.Value = this.MaxDate;
                    base.Format = this.format;
                    this.RestoreCustomFormat();

                    return false;
                }
                else
                {
                    this.isinactive = false;
                    this.isdifferent = false;
                    base.Value = value;
                    base.Format = this.format;
                    this.RestoreCustomFormat();

                    return true;
                }
            }
            finally
            {
                // Resetting in finally means neither an early return nor an exception from
                // base.Value leaves the change event muted.
                this.supressOnValueChanged = false;
            }
        }

        #endregion
    }
}
