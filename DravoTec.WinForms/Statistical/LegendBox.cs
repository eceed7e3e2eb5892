/*
 * Shows the studies of a Statistics object as a dockable legend, one row per study with an
 * optional colour box or check mark, its text and a right-aligned value. When isDirty is set,
 * CalculateContents measures every row into width and height, either for the BestSize bar event or
 * at the start of PaintClient. UpdateScrollBar then decides whether an embedded scroll bar is
 * needed. PaintClient draws the rows shifted by ScrollPosition. Mouse input goes to the scroll bar
 * first, then HitTest toggles a study's visibility. SetStatistics must run before any measuring or
 * painting, since iAmbient and statistics start null; TextColor, ShowValues and ScrollPosition are
 * tracked by pm and persisted through Save and Load.
 */
using System;
using System.ComponentModel;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using System.Drawing;

namespace DravoTec.WinForms.Statistical
{
  /// <include file='doc.xml' path='doc/class1[@name="LegendBox" and @exclude="1"]/*'/>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public sealed partial class LegendBox : DockableBar, IPropertyManagerContainer, IDisposable, IPersistable, IHitTestElement, IHotSpot, ICommandContext, IScrollBarContainer, IDockableBarMouse
  {
    /// <summary>
    /// The position of each name here is the index that pm.Set, IsSet, Reset and lProperties use:
    /// TextColor 0, ShowValues 1, ScrollPosition 2.
    /// </summary>
    static LegendBox()
    {
      properties = new string[] { nameof(TextColor), nameof(ShowValues), nameof(ScrollPosition)
      };
    }
    #region Constructors
    /// <summary>
    /// Starts dirty so the first BestSize or paint measures the rows; showValues starts true,
    /// matching the default that ResetShowValues restores.
    /// </summary>
    public LegendBox() : base(ElementColor.LegendBox)
    {
      // special flag to recalculate content sizes when needed
      isDirty = true;
      showValues = true;
      PlotAreaOnly = false;
      Dock = DockArea.Bottom;
      Border = DockBorder.Flat;
      ExternalGap = 12;
      // Loads the check mark as an embedded resource located through the Statistics type; white is
      // made transparent so the study colour shows around the mark.
      check = new Bitmap(typeof(Statistics), "res.check.bmp");
      check.MakeTransparent(Color.White);
      ZOrder = 5;
    }
    internal LegendBox(Statistics stats) : this()
    {
      SetStatistics(stats);
    }
    #endregion

    #region SetStatistics
    /// <summary>
    /// stats must not be null, because its Ambient is read straight away; the ambient is cached for
    /// fonts and element colours.
    /// </summary>
    internal void SetStatistics(Statistics stats)
    {
      statistics = stats;
      iAmbient = statistics.Ambient;
    }
    #endregion

    #region Repaint
    internal void Repaint()
    {
      Repaint(((IDockableBar)this).ClientRectangle);
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Nulling the bitmap makes a second call do nothing.
    /// </summary>
    public void Dispose()
    {
      if (check != null)
      {
        check.Dispose();
        check = null;
      }
    }
    #endregion

    #region CalculateContents
    /// <summary>
    /// Returns early, leaving isDirty set, when there is no ambient or no studies, so the measuring
    /// is tried again next time. Rows with neither a box nor a value count only toward plainWidth.
    /// Other rows widen the text column by their text plus box, indent and one text-height gap; the
    /// value column takes the widest value. Example: with textHeight 13, an indented interactive
    /// study whose text is 80 wide needs 80+13+13+13 = 119.
    /// </summary>
    private void CalculateContents(IGraphicsEx gx, ref Rectangle rect, bool printing)
    {
      if (iAmbient == null)
      {
        return;
      }
      if (statistics.Studies == null)
      {
        return;
      }
      int totalHeight = 0;
      int boxWidth = 0;
      bool disposeGraphics = false;
      // On the BestSize path no graphics is supplied, so one is created here and disposed at the
      // end.
      if (gx == null)
      {
        gx = CreateGraphics();
        disposeGraphics = true;
      }
      Font textFont = Font;
      Font textFontBold = new Font(textFont, FontStyle.Bold);
      // Row pitch is one and a half font heights in integer maths, e.g. 13*3/2 = 19; HitTest
      // divides by this same value.
      lineHeight = textFont.Height * 3 / 2;
      int textHeight = textFont.Height;
      int textWidth = 0;
      int valueWidth = 0;
      int indent = 0;
      int plainWidth = 0;
      int selectedSeries = statistics.SelectedSeries;
      foreach (Study study in (System.Collections.IEnumerable)statistics.Studies)
      {
        Font font = study.Bold ? textFontBold : textFont;
        indent = study.Indented ? textHeight : 0;
        boxWidth = (study.Interactive || study.Visible) ? textHeight : 0;
        Size textSize = gx.MeasureString(study.Text, font, 0, false).ToSize();
        double axisMax = statistics.Chart.AxisY.Max;
        // An axis maximum below 1 gives 3; otherwise the integer part of its base-10 log is used,
        // e.g. 2500 gives 3. It is used only to pad blank values below.
        int decimalDigits = axisMax < 1d ? 3 : (int)Math.Log10(axisMax);
        string val = showValues ? ((IStudy)study).GetValue(selectedSeries) : null;
        if (val == null && boxWidth == 0)
        {
          plainWidth = Math.Max(plainWidth, textSize.Width + indent);
        }
        else
        {
          // An all-blank value is measured as zeros, one digit longer per decimalDigits, so the
          // column keeps room for it; e.g. three spaces with decimalDigits 3 become "000000".
          if (val != null && val.Length > 0 && val.Trim().Length == 0)
          {
            val = new String('0', val.Length + decimalDigits);
          }
          Size valueSize = val != null ? gx.MeasureString(val, font, 0, false).ToSize() : new Size(0, 0);
          textWidth = Math.Max(textWidth, textSize.Width + boxWidth + indent + textHeight);
          valueWidth = Math.Max(valueWidth, valueSize.Width);
        }
        // Every study adds a row, plain or not, so height is the study count times lineHeight.
        totalHeight += lineHeight;
      }
      textFontBold.Dispose();
      if (disposeGraphics)
      {
        gx.Dispose();
      }
      // The text and value columns sit side by side, while plain rows only need their own width.
      width = Math.Max(textWidth + valueWidth, plainWidth);
      height = totalHeight;
      isDirty = false;
    }
    #endregion

    #region UpdateScrollBar
    /// <summary>
    /// Returns the extra width the legend needs. When the content fits, or no height is available,
    /// the scroll value is reset, the scroll bar dropped and 0 returned. Otherwise visibleRows is
    /// set to a pixel count and the thumb ratio to visible over total, e.g. 99/190 ≈ 0.52, with a
    /// step of a tenth of that. The 8 returned matches the width PaintClient and PaintScrollBar
    /// reserve.
    /// </summary>
    private int UpdateScrollBar(ref Rectangle rect)
    {
      if (rect.Height == 0 || height <= rect.Height)
      {
        ResetScrollPosition();
        visibleRows = 0;
        sbarEmbedded = null;
        return 0;

      }
      visibleRows = rect.Height - 1;
      sbarThumbRatio = (double)visibleRows / (double)height;
      // Created once and then reused, so its position and tracking survive later size passes.
      if (sbarEmbedded == null)
      {
        sbarEmbedded = new EmbeddedScrollBar(this);
      }
      sbarEmbedded.Position = ScrollPosition;
      sbarEmbedded.Initialize(
        visibleRows,
        sbarThumbRatio,
        sbarThumbRatio / 10.0,	// step size
        EmbeddedScrollBar.Flags.None
        );
      return 8;	// scrollbar width
    }
    #endregion

    #region IScrollBarContainer Members
    /// <summary>
    /// Stores the dragged position through the property so pm marks it set, then redraws with the
    /// new offset.
    /// </summary>
    void IScrollBarContainer.UpdateScrollPosition(EmbeddedScrollBar sbar)
    {
      ScrollPosition = sbar.Position;
      Repaint();
    }
    #endregion

    #region OnBarEvent
    /// <summary>
    /// BestSize reports the measured width plus any scroll bar width and the full content height.
    /// ContentsChanged marks dirty only when its flag is true. PropertyChanged always marks dirty
    /// and repaints only for a nonzero argument. Every event returns 0.
    /// </summary>
    protected override int OnBarEvent(BarEvent barEvent, object param)
    {
      switch (barEvent)
      {
        case BarEvent.BestSize:
          {
            BarBestSize bs = (BarBestSize)param;
            int bestWidth = bs.rTotal.Width;
            // UpdateScrollBar compares the content height with this available height to decide on
            // scrolling.
            Rectangle rect = new Rectangle(0, 0, bestWidth, bs.sizeAvail.Height);
            if (isDirty)
            {
              CalculateContents(null, ref rect, bs.printing);
            }
            bs.size.Width = width + UpdateScrollBar(ref rect);
            bs.size.Height = height;
            break;
          }
        case BarEvent.ContentsChanged:
          if ((bool)param)
          {
            isDirty = true;
          }
          break;
        case BarEvent.PropertyChanged:
          isDirty = true;
          if ((int)param != 0)
          {
            Repaint();
          }
          break;
      }
      return 0;
    }
    #endregion
    #region PaintClient
    /// <summary>
    /// Returns false without drawing when there are no studies or no chart.
    /// </summary>
    protected override bool PaintClient(Adornments.Internal.PaintBar paint, ref Adornments.Internal.PaintInfo paintInfo)
    {
      if (statistics.Studies == null)
      {
        return false;
      }
      if (statistics.Chart == null)
      {
        return false;
      }
      IGraphicsEx gx = paintInfo.gx;
      iAmbient.PrepareGraphics(gx);
      bool printing = (paint & Adornments.Internal.PaintBar.Printing) != 0;
      if (isDirty)
      {
        CalculateContents(gx, ref paintInfo.rClient, printing);
      }
      rectClient = paintInfo.rClient;
      Font textFont = Font;
      Font textFontBold = new Font(textFont, FontStyle.Bold);
      int textHeight = textFont.Height;
      Rectangle	rect = rectClient;
      // A negative vertical inflate trims a third of the text height from top and bottom, e.g. 4
      // pixels each for a height of 13.
      rect.Inflate(0, -textHeight / 3);
      if (visibleRows != 0)
      {
        rect.Width -= 8;	// room for the scrollbar
      }
      // Same formula as lineHeight, so painted rows line up with the rows HitTest computes.
      int rowHeight = textFont.Height * 3 / 2;
      // Rows are shifted up by ScrollPosition times visibleRows pixels, e.g. 0.5 × 99 gives 49.
      int y = rect.Y - (int)(ScrollPosition * visibleRows);
      Color textColor = TextColor;
      DrawText dtLeft = new DrawText(
        textColor,
        StringAlignment.Near,
        StringAlignment.Near,
        DrawTextStyles.MultiLine | DrawTextStyles.NoPrefix
        );
      DrawText dtRight = new DrawText(
        textColor,
        StringAlignment.Far,
        StringAlignment.Near,
        DrawTextStyles.MultiLine | DrawTextStyles.NoPrefix
        );
      Pen pen = new Pen(textColor);
      int selectedSeries = statistics.SelectedSeries;
      foreach (Study study in (System.Collections.IEnumerable)statistics.Studies)
      {
        int x = rect.X;
        if (study.Indented)
        {
          x += textHeight;
        }
        bool interactive = study.Interactive;
        bool visible = study.Visible;
        // Visible studies get a box filled with their colour, plus the check mark if interactive;
        // interactive hidden studies get only the outline. Either way the outline is drawn and the
        // text moves one text height right.
        if (interactive || visible)
        {
          if (visible)
          {
            Brush brush = new SolidBrush(study.Color);
            gx.PaintRectangle(brush, null, x, y + 1, textHeight - 2, textHeight - 2);
            brush.Dispose();
            if (interactive)
            {
              gx.DrawImage(check, new RectangleF(x, y + 1, textHeight - 2, textHeight - 2));
            }
          }
          gx.PaintRectangle(null, pen, x, y + 1, textHeight - 2, textHeight - 2);
          x += textHeight;
        }
        Font fontSave = study.Bold ? textFontBold : textFont;
        dtLeft.DrawString(gx, fontSave, study.Text, new Point(x, y));
        if (showValues)
        {
          string val = ((IStudy)study).GetValue(selectedSeries);
          // With a scroll bar present, values are pulled a further 8 pixels left of rect.Right.
          int pos = sbarEmbedded != null ? 8 : 0;
          dtRight.DrawString(
            gx,
            fontSave,
            val,
            new Point(rect.Right - pos, y)
            );
        }
        y += rowHeight;
      }
      pen.Dispose();
      textFontBold.Dispose();
      dtLeft.Dispose();
      dtRight.Dispose();
      // The scroll bar is painted after the rows so it sits on top of them.
      if (visibleRows != 0)
      {
        PaintScrollBar(gx, false);
      }
      return true;
    }
    #endregion

    #region PaintScrollBar
    /// <summary>
    /// An 8-pixel strip, inset 3 pixels from the right client edge and spanning the full client
    /// height. It reads rectClient saved by PaintClient. The caller only calls it when visibleRows
    /// is nonzero, a value that UpdateScrollBar sets only after creating sbarEmbedded.
    /// </summary>
    private void PaintScrollBar(IGraphicsEx gx, bool printing)
    {
      Rectangle r = new Rectangle(rectClient.Right - 8 - 3, rectClient.Top, 8, rectClient.Height);
      sbarEmbedded.Paint(gx, BackColor, ((IDisplayAmbient)iAmbient).GetElementColor(ElementColor.Scroll), ref r);
    }
    #endregion
    #region DefaultZOrder
    /// <exclude />
    protected override int DefaultZOrder
    {
      get
      {
        return 10;
      }
    }
    #endregion

    #region IHitTestElement Members
    /// <exclude />
    HitType IHitTestElement.HitType
    {
      get
      {
        return HitType.LegendBox;
      }
    }

    /// <exclude />
    object IHitTestElement.Context
    {
      get
      {
        return null;
      }
    }
    #endregion

    #region ICommandContext Members
    /// <exclude />
    int ICommandContext.GetCommandMenu(out string commands)
    {
      commands = string.Empty;
      return -1;
    }
    /// <exclude />
    void ICommandContext.OnCommandEvent(
      object sender,
      CommandsEventArgs e,
      ref bool handled
    )
    {
    }
    #endregion

    #region IHotSpot Members

    /// <summary>
    /// The legend's hot-spot id is the statistics id with an "L" suffix.
    /// </summary>
    string IHotSpot.ID => statistics.GetID() + "L";

    ILink IHotSpot.Link => null;

    string IHotSpot.Title => null;

    #endregion

    #region HitTest
    /// <summary>
    /// Converts to client coordinates, adds the scroll offset and divides by lineHeight; e.g. y 45
    /// at scroll 0 with lineHeight 19 gives row 2. Only the box column hits: x below the font
    /// height for normal rows, and between one and two font heights for indented rows. Rows past
    /// the last study and clicks elsewhere return null.
    /// </summary>
    private IStudy HitTest(int x, int y)
    {
      y -= rectClient.Y;
      x -= rectClient.X;
      int rowIndex = (int)((y + ScrollPosition * visibleRows) / lineHeight);
      if (rowIndex >= statistics.Studies.Count)
      {
        return null;
      }
      IStudy study = statistics.Studies[rowIndex];
      if (study.Indented)
      {
        if (x > Font.Height && x < Font.Height * 2)
        {
          return study;
        }
      }
      else if (x < Font.Height)
      {
        return study;
      }
      return null;
    }
    #endregion

    #region OnMouseDown
    /// <summary>
    /// Only the left button counts, and the scroll bar gets the first chance to claim the click. A
    /// hit on an interactive study's box flips its visibility, notifies statistics and redraws.
    /// </summary>
    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
      if (e.Button != System.Windows.Forms.MouseButtons.Left)
      {
        return;
      }
      if (sbarEmbedded != null)
      {
        if (sbarEmbedded.OnMouseDown(e.X, e.Y))
        {
          return;
        }
      }
      IStudy study = HitTest(e.X, e.Y);
      if (study == null || !study.Interactive)
      {
        return;
      }
      study.Visible = !study.Visible;
      statistics.OnStudyChanged(new StudyChangedEventArgs((Study)study));
      Repaint();
    }
    #endregion
    #region OnMouseMove
    /// <summary>
    /// Forwarded so a thumb drag started in OnMouseDown can follow the pointer.
    /// </summary>
    protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
    {
      if (sbarEmbedded != null)
      {
        sbarEmbedded.OnMouseMove(e.X, e.Y);
      }
    }
    #endregion
    #region OnMouseUp
    protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
    {
      if (sbarEmbedded != null)
      {
        sbarEmbedded.OnMouseUp();
      }
    }
    #endregion
    #region OnCancel
    /// <summary>
    /// Keeps ending tracking until the scroll bar reports it has stopped, so no drag is left half
    /// open.
    /// </summary>
    protected override void OnCancel()
    {
      if (sbarEmbedded != null)
      {
        while (sbarEmbedded.IsTracking())
        {
          sbarEmbedded.EndTrack();
        }
      }
    }
    #endregion

    #region ResetScrollPosition
    /// <summary>
    /// Marks the contents dirty without changing scrollPosition; the next UpdateScrollBar resets
    /// the position only if the content then fits. It repaints when resize is true.
    /// </summary>
    internal void ResetScrollPosition(bool resize)
    {
      isDirty = true;
      if (resize) { Repaint(); }
    }
    #endregion

    #region Serialization
    #region Properties
    // array must be instantiated prior to PropertyManager constructor
    private static readonly String[] properties;
    /// <summary>
    /// Needs the static constructor to have filled properties first, which runs before any instance
    /// field initialiser.
    /// </summary>
    private PropertyManager pm = new PropertyManager(properties, new int[0]);
    #region Helpers
    private PropertyManager.ContainerCollection GetChildContainers()
    {
      return null;
    }
    #endregion
    #region ResolveNestedProperties
    /// <summary>
    /// Saves this manager at the given level and index, then lets the base save its own state one
    /// level deeper at index 0. The set and dirty flags are ORed, so either level can raise them.
    /// </summary>
    [CLSCompliant(false)]
    protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
    {
      pm.SaveState(savedPropertyManagers, level, index);
      base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
      isAnyPropertySet |= pm.IsAnySet;
      isAnyPropertyDirty |= pm.IsAnyDirty;
    }
    #endregion
    #region RestorePropertyManagers
    /// <summary>
    /// Restores in the same level and index order as ResolveNestedProperties; the two must stay in
    /// step.
    /// </summary>
    [CLSCompliant(false)]
    protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
    {
      pm.RestoreFromState(savedPropertyManagers, level, index);
      base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
    }
    #endregion
    #region ResetDirty
    protected override void ResetDirty()
    {
      base.ResetDirty();
      pm.ResetDirty();
    }
    #endregion
    #region MakeSetDirty
    protected override void MakeSetDirty()
    {
      base.MakeSetDirty();
      pm.MakeSetDirty();
    }
    #endregion
    #region Save
    /// <summary>
    /// Writes the base first, then pm, then each property that pm says to serialise. ScrollPosition
    /// is written only when the writer's contents include LocalSettings. Load reads in this same
    /// order.
    /// </summary>
    [CLSCompliant(false)]
    protected override void Save(IPersistWriter writer)
    { // any filecontents
      base.Save(writer);
      pm.Save(writer);
      if (pm.ShouldSerialize(writer, lProperties.idxTextColor))
      {
        writer.Write(nameof(TextColor), textColor);
      }
      if (pm.ShouldSerialize(writer, lProperties.idxShowValues))
      {
        writer.Write(nameof(ShowValues), showValues);
      }
      if ((FileContents)(writer.FileContents & (int)FileContents.LocalSettings) != 0)
      {
        // local-setting contents
        if (pm.ShouldSerialize(writer, lProperties.idxScrollPosition))
        {
          writer.Write(nameof(ScrollPosition), scrollPosition);
        }
      }
    }
    #endregion
    #region Load
    [CLSCompliant(false)]
    protected override void Load(IPersistReader reader)
    { // any filecontents
      base.Load(reader);
      pm.Load(reader);
      // Without KeepOldValues, any property absent from the stream is reset to its default; with
      // it, the current value is kept.
      bool classicData = (reader.Style & PersistableStyle.KeepOldValues) == 0;
      bool found = false;
      if (pm.ShouldSerialize(reader, lProperties.idxTextColor))
      {
        Color cColor = default(Color);
        found = reader.Read(nameof(TextColor), ref cColor);
        if (found)
        {
          textColor = pm.Set(cColor, lProperties.idxTextColor);
        }
      }
      if (classicData && !found)
      {
        ResetTextColor();
      }
      found = false;
      if (pm.ShouldSerialize(reader, lProperties.idxShowValues))
      {
        bool bShowValues = false;
        found = reader.Read(nameof(ShowValues), ref bShowValues);
        if (found)
        {
          showValues = pm.Set(bShowValues, lProperties.idxShowValues);
        }
      }
      if (classicData && !found)
      {
        ResetShowValues();
      }
      // Scroll position is read only for local-settings contents, matching Save.
      if ((FileContents)(reader.FileContents & (int)FileContents.LocalSettings) != 0)
      {
        // local-setting contents
        found = false;
        if (pm.ShouldSerialize(reader, lProperties.idxScrollPosition))
        {
          double dScroll = 0;
          found = reader.Read(nameof(ScrollPosition), ref dScroll);
          if (found)
          {
            scrollPosition = pm.Set(dScroll, lProperties.idxScrollPosition);
          }
        }
        if (classicData && !found)
        {
          ResetScrollPosition();
        }
      }
    }
    #endregion
    #endregion
    #region ShouldSerializeTextColor
    /// <summary>
    /// The literal index 0 is lProperties.idxTextColor.
    /// </summary>
    private bool ShouldSerializeTextColor()
    {
      return pm.IsSet(0);
    }
    #endregion
    #region ResetTextColor
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetTextColor()
    {
      // Color.Empty is stored, and the getter passes GetTextColor to pm.Get so the ambient
      // legend-lines colour can be used.
      textColor = pm.Reset(0, Color.Empty);
    }
    #endregion
    #region ShouldSerializeShowValues
    private bool ShouldSerializeShowValues()
    {
      return pm.IsSet(1);
    }
    #endregion
    #region ResetShowValues
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetShowValues()
    {
      // Resets to true, the same default the constructor and the DefaultValue attribute use.
      showValues = pm.Reset(1, true);
    }
    #endregion
    #region ShouldSerializeScrollPosition
    private bool ShouldSerializeScrollPosition()
    {
      return pm.IsSet(2);
    }
    #endregion
    #region ResetScrollPosition
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetScrollPosition()
    {
      // Resets to the top, 0.
      scrollPosition = pm.Reset(2, 0d);
    }
    #endregion

    #endregion

    #region Private
    #region Properties

    #region DefaultDockBorder
    protected override DockBorder DefaultDockBorder
    {
      get
      {
        return DockBorder.Scrollable;
      }
    }
    #endregion
    #region DefaultDock
    protected override DockArea DefaultDock
    {
      get
      {
        return DockArea.Bottom;
      }
    }
    #endregion
    #region ScrollPosition
    /// <summary>
    /// The setter only records the value in pm; callers repaint themselves.
    /// </summary>
    [DefaultValue(0)]
    private double ScrollPosition
    {
      get
      {
        return  scrollPosition;
      }

      set
      {
        scrollPosition = pm.Set(value, 2);
      }
    }
    #endregion
    #endregion
    #region Methods
    #region ToString
    public override string ToString()
    {
      return "Legend Box";
    }
    #endregion
    /// <summary>
    /// Read from the ambient and null before SetStatistics. Setting writes the chart's font,
    /// casting the ambient to Chart, then marks dirty and re-lays out, since row sizes depend on
    /// the font.
    /// </summary>
    [NotifyParentProperty(true)]
    public Font Font
    {
      get
      {
        if (iAmbient == null)
        {
          return null;
        }
        return ((IDisplayAmbient)iAmbient).AmbientFont;
      }
      set
      {
        if (iAmbient == null)
        {
          return;
        }
        ((Chart)iAmbient).Font = value;
        ResetScrollPosition(true);
        RecalcFrameLayout(true);
      }
    }

    [NotifyParentProperty(true)]
    public Color TextColor
    {
      get
      {
        return pm.Get(textColor,0,GetTextColor);
      }

      // A colour change does not alter sizes, so it only repaints.
      set
      {
        textColor = pm.Set(value, 0);
        Repaint();
      }
    }

    [NotifyParentProperty(true)]
    [DefaultValue(true)]
    [Browsable(false)]
    public bool ShowValues
    {
      get
      {
        return showValues;
      }

      // Values change the column widths, so the contents are marked dirty and the frame is laid
      // out again.
      set
      {
        showValues = pm.Set(value, 1);
        ResetScrollPosition(true);
        RecalcFrameLayout(true);
      }
    }

    public void SizeToFit()
    {
      RecalcFrameLayout(true);
    }
    #endregion

    /// <summary>
    /// Requires iAmbient to be set.
    /// </summary>
    private Color GetTextColor()
    {
      return ((IDisplayAmbient)iAmbient).GetElementColor(ElementColor.LegendBoxLines);
    }

    #endregion

    #region Fields
    #region Private
    private IAmbient iAmbient = null;
    private Statistics statistics = null;
    private Color textColor;
    /// <summary>
    /// Set when fonts, values or studies change; cleared only by a completed CalculateContents.
    /// </summary>
    private bool isDirty;
    private Rectangle rectClient;
    private Bitmap check;
    private int lineHeight;
    private int height;
    private int width;
    /// <summary>
    /// A pixel count of the visible height, or 0 when no scrolling is needed; paint offset and
    /// HitTest both multiply ScrollPosition by it.
    /// </summary>
    private int visibleRows;
    private double sbarThumbRatio;
    private double scrollPosition;
    private bool showValues;
    private EmbeddedScrollBar sbarEmbedded;
    #endregion
    #endregion

    /// <summary>
    /// Names the pm indices used by Save and Load; the accessors and ShouldSerialize and Reset
    /// methods use the same numbers as literals.
    /// </summary>
    private static class lProperties
    {
      public const int idxTextColor = 0;
      public const int idxShowValues = 1;
      public const int idxScrollPosition = 2;
    }
  }
}
