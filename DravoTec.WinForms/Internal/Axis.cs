#pragma warning disable CS1591, CA1416

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using Resources = System.Resources;
using System.Collections.Generic;

namespace DravoTec.WinForms.Internal {
    /// <summary>
    /// Each member is a single bit, so a gallery's properties combine with |. The enum is backed by
    /// long because ForceClippingRegion and HideMarkersOnChart lie above bit 31, and NoCrossTab
    /// (0x80000000) is already out of range for a signed int. Storing the whole set in an int would
    /// silently drop or misread those bits.
    /// </summary>
    [Flags]
    public enum GalleryProp: long {
        OneSeries = 0x00000001,
        NeedPen = 0x00000002,
        Connected = 0x00000004,
        MustCluster = 0x00000008,
        Stacked = 0x00000010,
        Horz = 0x00000020,
        Marker = 0x00000040,
        SideBySide = 0x00000080,
        NoDetect = 0x00000100,
        XY = 0x00000200,
        Centered = 0x00000400,
        Cylinder = 0x00000800,
        Axis = 0x00001000,
        No3D = 0x00002000,
        No3DView = 0x00004000,
        MarkerAlternate = 0x00008000,
        NoMulti = 0x00010000,
        Percentage = 0x00020000,
        UseIniValues = 0x00040000,
        InfoString = 0x00080000,
        NoValueClipping = 0x00100000,
        AcumScale = 0x00200000,
        ConnectedZAxis = 0x00400000,
        NoCluster = 0x00800000,
        ClipStraight = 0x01000000,
        ForcesZoom = 0x02000000,
        ForcePointLabel = 0x04000000,
        AcumSeries = 0x08000000,
        AlwaysHorz = 0x10000000,
        NoTransparency = 0x20000000,
        CustomLegend = 0x40000000,
        /// <summary>
        /// This is bit 31. As an int it would be negative, which is one reason the enum is backed
        /// by long.
        /// </summary>
        NoCrossTab = 0x80000000,
        /// <summary>
        /// This is the first value above 32 bits. A test such as (props &amp;
        /// GalleryProp.ForceClippingRegion) != 0 only works while the whole value stays a long.
        /// </summary>
        ForceClippingRegion = 0x100000000,
        HideMarkersOnChart = 0x200000000,
        None = 0,
        Radial = 0x400000000,
        HasText = 0x800000000,
        HasPoints = 0x1000000000,
        CanSwap = 0x2000000000,
        SingleSeries = 0x4000000000,
        MultiX = 0x8000000000,
        FixedLayout = 0x10000000000,
        AllowFunnel = 0x20000000000,
    }

    /// <summary>
    /// An interface to be implemented by those container objects that support editing.
    /// </summary>
    public interface ICollectionEditable 
    {
        /// <summary>
        /// Ends the editing.
        /// </summary>
        void EndEdit();
    }

    /// <summary>
    /// Provides a style evaluation of a specific object.
    /// </summary>
    public interface ICondition
    {
        /// <summary>
        /// Evaluates the conditions for the given argument.
        /// </summary>
        /// <param name="obj">Object of any type that implements <see cref="ICondition">ICondition</see>.</param>
        /// <param name="data">Data array of all the values to compare the condition to.</param>
        /// <param name="seriesIndex">Zero-based index of the series containing the element.</param>
        /// <param name="pointIndex">ZeroBased index of the data point within a series.</param>
        bool Evaluate(object obj, IData data, int seriesIndex, int pointIndex);

    }

    /// <summary>
    /// These are the services a chart container exposes to extensions and galleries: graphics
    /// creation, invalidation, docking bars, commands, palette and frame access.
    /// </summary>
    public interface IContainerX {
        IGraphicsEx CreateGraphics ();
        void Invalidate (Rectangle r);
        Object Window { get; }
        Font DefaultFont();
        /// <summary>
        /// Coordinates are passed by ref in both directions. The caller supplies a position and
        /// reads back the adjusted one in pixels (x, y) and in axis values (dx, dy).
        /// </summary>
        bool SolveAttach (AttachOperation operation, ref int x, ref int y, ref double dx, ref double dy, AxisX axisX, AxisY axisY);
        /// <summary>
        /// A bar added here is paired with RemoveBar; the same instance must be passed back to
        /// remove it.
        /// </summary>
        void AddBar (IDockableBar bar, bool known);
        CommandCollection Commands { get; }
        System.Drawing.Color[] GetPaletteColors ();
        ContainerFlags Flags { get; }
        void RemoveBar (IDockableBar bar);
        void NavigateToHyperlink (ILink link, bool displayOnly);
        ILicense License { get; }
        IFrame Frame { get; }
        IGalleryType GetGalleryObj (Gallery nGallery);
        Rectangle PlotArea { get; }
        /// <summary>
        /// This returns the attributes for a given series and point, with pointAttributes supplied
        /// by the caller.
        /// </summary>
        AttributesBase GetAttributesBase (int series, int point, PointAttributes pointAttributes);
        string [] PaletteNames { get; set; }
        bool ValidateSeriesGallery { get; set; }
        string GetExtensionUIIdPrefix (IExtension extension);
    }

    /// <summary>
    /// Provides services for getting the values from a data array.
    /// </summary>
    public interface IData
    {
        /// <summary>
        /// Gets an object representing all the Y values.
        /// </summary>
        IDataElement Y { get;}

        /// <summary>
        /// Gets an object representing all the X values.
        /// </summary>
        IDataElement X { get;}

        /// <summary>
        /// Gets an object representing all the YFrom values.
        /// </summary>
        IDataElement YFrom { get;}

        /// <summary>
        /// Returns a collection of labels for all series.
        /// </summary>
        ILabelCollection GetSeriesLegend();

        /// <summary>
        /// Returns a collection of labels as keys or values.
        /// </summary>
        ILabelCollection GetValuesLegend(bool keys);

        /// <summary>
        /// The return value is a total. Positive and negative contributions are also reported
        /// separately through the out parameters, so stacked and percentage layouts can size each
        /// side of zero.
        /// </summary>
        double GetSeriesTotal(int seriesIndex, out double totalPossitive, out double totalNegative);
        /// <summary>
        /// This is the per-point counterpart of GetSeriesTotal, summing across series at one point
        /// index, with the same split into positive and negative parts.
        /// </summary>
        double GetPointTotal(int pointIndex, out double totalPossitive, out double totalNegative);

        /// <summary>
        /// This returns true when the value at this series and point should not be drawn or
        /// counted.
        /// </summary>
        bool IsHidden(int seriesIndex, int pointIndex);

        /// <summary>
        /// The setters resize the data, so changing Series or Points can discard or add values.
        /// </summary>
        int Series { get; set; }
        int Points { get; set; }

        /// <summary>
        /// These three offsets describe the real-time buffer. The mapping methods below translate
        /// between logical point numbers and storage positions using them.
        /// </summary>
        int RealTimeDataOffset { get; }
        int RealTimeLabelOffset { get; }
        int RealTimeHeadPosition { get; }

        /// <summary>
        /// This converts a logical point number into its storage index. GetIndexFromPoint and
        /// GetPointIndexFromOffset are the related mappings.
        /// </summary>
        int GetPointIndex(int point);
        int GetPointIndexFromOffset(int offset);

        int GetIndexFromPoint(int point);

        /// <summary>
        /// When true, hidden values are interpolated from their neighbours instead of breaking the
        /// series.
        /// </summary>
        bool InterpolateHidden { get; }

        /// <summary>
        /// Suspends the update.
        /// </summary>
        void SuspendUpdate();
        /// <summary>
        /// Resumes the update.
        /// </summary>
        void ResumeUpdate();
    }

    /// <summary>
    /// Provides access to an array of data.
    /// </summary>
    [ComVisible(false)]
    public interface IDataElement
    {
        /// <summary>
        /// Gets or sets a value of individual data element denominated by the specified series and point indices. 
        /// </summary>
        /// <param name="series">Zero-based series index.</param>
        /// <param name="point">ZeroBased data point index.</param>
        double this [int series, int point] {get; set;}

        /// <summary>
        /// This is a single-index accessor for data laid out without a series dimension.
        /// </summary>
        double this[int point] { get; set; }

        void Clear();

        /// <summary>
        /// This is false when no values have been stored, so a consumer can skip this element.
        /// </summary>
        bool HasData { get; }

        /// <summary>
        /// This marks the element as holding one set of values shared by all series rather than one
        /// set per series.
        /// </summary>
        bool Shared { get; set; }

        /// <summary>
        /// Gets or sets mathematical formula
        /// </summary>
        CompactFormulaHandler CompactFormula {get; set;}

        /// <summary>
        /// Returns a minimum index for the whole x, y or yfrom dataset, or for a respective series.
        /// </summary>
        int GetMinIndex (int series);
        /// <summary>
        /// Returns a maximum index for the whole x, y or yfrom dataset, or for a respective series.
        /// </summary>
        int GetMaxIndex (int series);
    }

    /// <summary>
    /// Extends the <see cref="IDataElement">IDataElement</see> with functionalities for internal use.
    /// </summary>
    public interface IDataElementEx : IDataElement
    {
        /// <summary>
        /// This allocates storage for seriesCount by pointCount values. allocHidden also allocates
        /// the per-value hidden state.
        /// </summary>
        void SetSize (int seriesCount, int pointCount, bool allocHidden);
        /// <summary>
        /// This is the owning data object. It is settable so an element can be attached to, or
        /// moved to, another IDataEx.
        /// </summary>
        IDataEx Data {
            get;
            set;
        }
    }

    /// <summary>
    /// Extends the <see cref="IData">IData</see> with functionalities for internal use.
    /// </summary>
    public interface IDataEx : IData {
        /// <summary>
        /// Clears the data.
        /// </summary>
        void Clear();

        /// <summary>
        /// Randows the data if the rendom data flag is activated.
        /// </summary>
        /// <param name="forceNew">set to <c>true</c> to generate new random data even if the old random data were already present.</param>
        bool RandomIfNeeded(bool forceNew);

        /// <summary>
        /// This grows dataArray as needed so that the given series and point index fit.
        /// </summary>
        void AdjustSize(IDataElementEx dataArray, int seriesIndex, int pointIndex);
        void ScaleChanged();
        /// <summary>
        /// The bool result reports whether there were pending changes to apply.
        /// </summary>
        bool CommitChanges ();
        /// <summary>
        /// order lists series indices in their new sequence.
        /// </summary>
        void ReorderSeries (int[] order);
        /// <summary>
        /// This moves all values by offset positions.
        /// </summary>
        void ShiftData (int offset);

        void RecalculateScale();

        /// <summary>
        /// When Compacted is true, CompactedData holds the reduced data set and CompactedBy the
        /// unit used to reduce it.
        /// </summary>
        bool Compacted { get; }
        bool HasRealData { get; }
        DataUnit CompactedBy { get; }
        IDataEx CompactedData { get; }
    }

    /// <summary>
    /// This exposes the item properties and the bound item behind a data-bound element.
    /// </summary>
    public interface IDataExtenderX
    {
        SysaVo.WinForms.Data.Internal.ItemProperties GetItemProperties ();
        object GetDataItem ();
    }
    /// <summary>
    /// Extensions implement this interface to be told that the chart data changed.
    /// </summary>
    public interface IDataX {
        /// <summary>
        /// The bool result is a flag returned to the caller.
        /// </summary>
        bool DataChanged ();
    }
    /// <summary>
    /// Each member names a method of IDataX. Keep the two in step when the interface changes.
    /// </summary>
    public enum IDataXMethod {
        DataChanged
    }

    /// <summary>
    /// These are display services shared by the frame and its clients.
    /// </summary>
    public interface IDisplayAmbient: IStringAmbient {

        void DispatchMouseMessage (DockableBarMouseMessage message, System.Windows.Forms.MouseEventArgs args);

        void ShowContextMenu (Point location, ICommandContext context);

        Color GetElementColor (ElementColor element);
        Font AmbientFont { get; }

        void Repaint();           // FULL Repaint of the frame
        void Repaint (Rectangle r);       // Partial Frame Repaint
        /// <summary>
        /// This scales a logical size to device pixels for the current output.
        /// </summary>
        int LogicalToPhysical (int n);
        void RecalcLayout();      // Recalculates the Layout

    }

    /// <summary>
    /// An interface inteded for user interface elements. Allows implementation of user themed interface
    /// elements, i.e., elements with user defined behavior and appearance. Provides function for hit
    /// testing, mouse and keyboard message handling and context sensitive help.
    /// </summary>
    public interface IDockableBar {
        // Event handling
        int BarEvent (BarEvent eventId, object eventParam);
        /// <summary>
        /// layoutArgs carries the space available to the bar.
        /// </summary>
        void RecalcLayout (BarLayoutEventArgs layoutArgs);

        // Paint
        bool PaintTest (Adornments.Internal.PaintBar paintBar);
        /// <summary>
        /// paintInfo is passed by ref so the bar can report painting results back to the frame.
        /// </summary>
        bool Paint (Adornments.Internal.PaintBar paintBar, ref Adornments.Internal.PaintInfo paintInfo);

        // Layout info
        DockArea Dock {
            get;
            set;
        }
        bool Visible {
            get;
            set;
        }
        int Width {
            get;
            set;
        }
        int Height {
            get;
            set;
        }
        DockBorder Border {
            get;
            set;
        }
        /// <summary>
        /// This is spacing kept outside the bar's own bounds.
        /// </summary>
        int ExternalGap {
            get;
        }

        // Misc info
        int ZOrder {
            get;
            set;
        }

        IFrame Frame {
            get;
        }

        /// <summary>
        /// This attaches the bar to a frame; the Frame property afterwards returns that frame.
        /// </summary>
        void AddToFrame (IFrame frame);

        Rectangle ClientRectangle {
            get;
        }
    }

    /// <summary>
    /// These are mouse notifications routed to a single bar. OnCancel signals that a capture in
    /// progress was abandoned.
    /// </summary>
    public interface IDockableBarMouse {
        void OnMouseDown (System.Windows.Forms.MouseEventArgs e);
        void OnMouseUp (System.Windows.Forms.MouseEventArgs e);
        void OnMouseMove (System.Windows.Forms.MouseEventArgs e);
        void OnMouseClick(System.Windows.Forms.MouseEventArgs e);
        void OnMouseDoubleClick(System.Windows.Forms.MouseEventArgs e);
        void OnMouseEnter ();
        void OnMouseLeave ();
        void OnMouseHover (Point point);
        void OnCancel ();
    }

    /// <summary>
    /// This holds two views of the same data. Data is what is displayed and RawData is the
    /// unprocessed source. DualData switches whether they differ.
    /// </summary>
    public interface IDualData {
        IDataEx Data {
            get;
        }
        IDataEx RawData {
            get;
        }
        bool DualData {
            get;
            set;
        }
        /// <summary>
        /// The bool result reports whether the scale was recalculated.
        /// </summary>
        bool RecalculateScaleIfNeeded();
        void PrepareRandomDataIfNeeded();
    }

    /// <summary>
    /// This is the 3D projection and drawing engine. AngleX and AngleY set the view, and Rotated
    /// reports whether the view is rotated.
    /// </summary>
    public interface IEngine3D {
        int AngleX {
            get;
        }
        int AngleY {
            get;
        }
        bool Rotated {
            get;
        }
        Shadow Shadow {
            get;
        }

        /// <summary>
        /// Both rectangles are passed by ref and may be adjusted for the depth given by z and zf.
        /// </summary>
        void SelectView (ref Rectangle rWorld, ref Rectangle rScene, int z, int zf);
        /// <summary>
        /// The point is passed by ref. Project maps it to 2D screen coordinates, while Transform
        /// rewrites it in place.
        /// </summary>
        Point Project (ref Point3D p3D);
        void Transform (ref Point3D p3D);
        void Resize (ref Rectangle r, int z, int zf, int nViews);
        /// <summary>
        /// This returns the surface normal through an out parameter for shading, even when the
        /// visibility answer is all the caller needs.
        /// </summary>
        bool IsVisible (int x, int y, int z, out Point3D p3DNormal);
        bool IsPlaneVisible (Point3D [] pPlane, out Point3D p3DNormal);

        /// <summary>
        /// Calls between BeginPaint and EndPaint belong to one paint pass. Keep the pair balanced.
        /// </summary>
        void BeginPaint();
        void EndPaint();

        void SelectColor (IGraphicsEx gx, Brush brush, Color clr, BorderEffect borderEffect);
        /// <summary>
        /// n is the number of entries in p to use. When paintIfNegativeNormal is false, faces
        /// turned away from the viewer are skipped.
        /// </summary>
        void Plane (IGraphicsEx gx, Point3D [] p, int n, bool paintIfNegativeNormal, Brush brush, Pen pen);
        void PlaneSequence (IGraphicsEx gx, Point [] p, int count, int z, int depth, bool useFrontColor, Brush brush, Pen pen);
        void DrawLine (IGraphicsEx gx, Pen pen, int x1, int y1, int z1, int x2, int y2, int z2);
        void MoveTo3D (IGraphicsEx gx, int x1, int y1, int z1);
        void LineTo3D (IGraphicsEx gx, Pen pen, int x2, int y2, int z2);
        void Cuboid (IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, Face wFace, Flag3D flag3D);
        void Cylinder (IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, Face wFace, Flag3D flag3D);
        void Cone (IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, Face wFace, Flag3D flag3D, int nVirtualHeight, int cyVirtualOffset);
        void Pyramid (IGraphicsEx gx, Point3D p3D1, Point3D p3D2, Brush brush, Pen pen, Brush brushClip, Face wFace, Flag3D flag3D, int nVirtualHeight, int cyVirtualOffset, int faceCount);
        /// <summary>
        /// rHole describes an inner cut-out, as used for doughnut-style slices. nThick is the slice
        /// thickness.
        /// </summary>
        void PieSlice (IGraphicsEx gx, ref Rectangle r, double dStartAngle, double dSweepAngle, Brush brush, Pen pen, Flag3D flag3D, int nThick, ref Rectangle rHole, bool bSides, bool b2DShadows);
        void EraseBkgnd (IGraphicsEx gx, Color clr);
        void Sphere (IGraphicsEx gx, Point3D p3DCenter, int nRadius, Brush brush, Pen pen);
        void Polygon3D (IGraphicsEx gx, Point3D [] p3D, int nPoints, Brush brush, Pen pen);

        /// <summary>
        /// This returns an engine variant that draws without colour.
        /// </summary>
        IEngine3D GetMonochrome ();
        /// <summary>
        /// This hands out the brushes and pens used for the top and side faces of shadows.
        /// </summary>
        void GetShadowGDIObjects (out Brush topBrush, out Brush lateralBrush, out Pen topPen, out Pen lateralPen);
    }

    /// <summary>
    /// This is the full contract for a chart extension: attaching to a container, adding commands,
    /// resolving hit-test objects from strings, and contributing gallery categories.
    /// </summary>
    public interface IExtensionX: IExtension {
        /// <summary>
        /// The bool result reports whether the extension attached to container.
        /// </summary>
        bool Attach (IContainerX container);
        ExtensionInfo ExtensionInfo {
            get;
        }

        bool InitializeCommands (CommandCollection commands);

        /// <summary>
        /// argList is a string path used to resolve one of the extension's UI objects.
        /// </summary>
        IHitTestElement GetUIObjectFromString (string [] argList);

        IEnumerable<ICommand> InvisibleCommands { get;}
        IEnumerable<ICommand> ContextMenuCommands { get;}

        IEnumerable<Galleries.GalleryCategory> GetGalleryCategories ();

        string [] GetHiddenCategories ();
    }

    /// <summary>
    /// This is the frame that lays out docking bars around a client area and paints border and
    /// background. It is disposable; RemoveAll(true) is the call made while disposing.
    /// </summary>
    public interface IFrame : IDisposable
    {
        void SetClientMouse (IDockableBarMouse clientMouse);
        void DispatchMouseMessage (DockableBarMouseMessage message, System.Windows.Forms.MouseEventArgs args);

        /// <summary>
        /// This returns the bar under p and its bounds through the out parameter.
        /// </summary>
        IDockableBarMouse GetBarFromPoint (Point p, out Rectangle bounds);

        void RecalcLayout (IGraphicsEx gx, LayoutFlag flags);
        /// <summary>
        /// The returned PaintBar describes what was painted. r is passed by ref and may be
        /// adjusted.
        /// </summary>
        Adornments.Internal.PaintBar Paint (IGraphicsEx gx, ref Rectangle r, Adornments.Internal.PaintBar paintBarBase, Rectangle rClip);
        Adornments.Internal.IAdornment GetAdornmentInfo (ref Adornments.Internal.AdornmentInfo info);
        void SendBarEvent (Internal.BarEvent barEvent, object objParam);
        void AddBar (IDockableBar bar, bool designMode);
        void RemoveBar (IDockableBar barImpl);
        void RemoveAll (bool disposing);

        Adornments.Internal.IAdornment Border {
            get;
            set;
        }

        Adornments.Internal.IAdornment Background {
            get;
            set;
        }

        bool FullBorder {
            get;
        }

        IFrameAmbient Ambient {
            get;
        }

        #region Helpers for further painting

        /// <summary>
        /// These helpers render the frame outside a normal paint pass.
        /// </summary>
        Bitmap PaintToBitmap (Size size, Adornments.Internal.PaintBar paintBar);

        void PaintToGraphics (IGraphicsEx gx, ref Rectangle r, Adornments.Internal.PaintBar paintBar);

        void PaintToMetafile (Metafile mf, Size size);

        /// <summary>
        /// This is the first step of a three-call sequence. BeginPaint returns layoutPaint for
        /// DoPaint and layoutReset for EndPaint. Skipping EndPaint leaves the layout state set by
        /// BeginPaint in place.
        /// </summary>
        void BeginPaint (IGraphicsEx gx, ref Rectangle r, Adornments.Internal.PaintBar paintBar, out LayoutFlag layoutPaint, out LayoutFlag layoutReset);

        void DoPaint (IGraphicsEx gx, ref Rectangle r, Adornments.Internal.PaintBar paintBar, LayoutFlag layoutPaint);

        void EndPaint (IGraphicsEx gx, LayoutFlag layoutReset);
        #endregion

        /// <summary>
        /// This is a counter rather than a flag. While it is non-zero, layout requests are ignored,
        /// so each increment needs a matching decrement.
        /// </summary>
        int IgnoreLayout {
            get;
            set;
        }

        /// <summary>
        /// HasSize is false until the frame has been given a size.
        /// </summary>
        bool HasSize {
            get;
            set;
        }

        Point Origin {
            get;
        }

        /// <summary>
        /// InsideRectangle is the client area after border and margins. OutsideRectangle is the
        /// full frame.
        /// </summary>
        Rectangle InsideRectangle {
            get;
        }

        Rectangle OutsideRectangle {
            get;
            set;
        }

        AreaMargins Margins {
            get;
        }

        IEnumerable<IDockableBar> Bars { get; }
        Title Title { get; set; }
    }

    /// <summary>
    /// This adds margin management and serialization state to the display ambient.
    /// </summary>
    public interface IFrameAmbient: IDisplayAmbient, IStringAmbient {
        /// <summary>
        /// margins takes only the RepaintFlags margin bits, LeftMargin through BottomMargin.
        /// </summary>
        void UpdateMargin (RepaintFlags margins);
        /// <summary>
        /// Both sizes are passed by ref: the top-left and bottom-right margin sizes.
        /// </summary>
        void GetMargins (IGraphicsEx gx, ref Size szLeftTop, ref Size szRightBottom);
        bool IsSerializing { get; }
        object Control { get; }
    }

    /// <summary>
    /// The frame calls the client in LayoutClientState order to lay out and paint the area inside
    /// the bars.
    /// </summary>
    public interface IFrameClient: IFrameAmbient, IDisplayAmbient, IStringAmbient {
        void LayoutClient (BarLayoutEventArgs args, LayoutClientState layoutState);
        void GetAdornmentInfo (ref Adornments.Internal.AdornmentInfo info);
        void PaintClient (Adornments.Internal.PaintBar paint, IGraphicsEx gx, ref Rectangle r);
    }

    /// <summary>
    /// This returns default attribute values for a gallery by AttributeCode.
    /// </summary>
    public interface IGalleryDefaults
    {
        object GetAttribute (AttributeCode attr);
        System.Collections.IEnumerator GetAttributeKeys ();
    }

    /// <summary>
    /// This supplies design-time sample data and labels for a gallery.
    /// </summary>
    public interface IGalleryDesign
    {
        /// <summary>
        /// This fills dataArray with seriesCount random values for pointIndex, drawn from the given
        /// Random so the results can be repeated from the same seed.
        /// </summary>
        void GetRandomData (double[] dataArray, Random random, int seriesCount, int pointIndex, int pointCount);
        void SetRange (double min, double max);
        int DesiredSeries { get; }
        int DesiredPoints { get; }
        string GetLabel (int pointIndex);
    }
    /// <summary>
    /// This is the core gallery contract. GetProperties returns the GalleryProp bits for the given
    /// gallery number.
    /// </summary>
    public interface IGalleryType: IGallery, IExtension {
        int GetNumSeries (int gallery);
        GalleryProp GetProperties (int gallery);
        object GetAttr (int gallery, GalleryAttribute attributes, object param, PaintMarkBase pms);
        /// <summary>
        /// logicalItems is indexed first by series, matching seriesAttributes.
        /// </summary>
        void Paint (PaintMarkBase pms, AttributesBase [] seriesAttributes, LogicalItem [][] logicalItems);
    }

    public interface IGalleryTypeEx: IGalleryType, IGallery, IExtension
    {
        /// <summary>
        /// bounds is passed by ref. The gallery may shrink or move the plot rectangle before
        /// painting.
        /// </summary>
        bool ScaleResize (IGraphicsEx gx, ref Rectangle bounds, bool printing);
        /// <summary>
        /// This lets a gallery refuse activation when the chart has the wrong number of series.
        /// </summary>
        bool CanActivate (int seriesCount);
        void Activate (bool activate, int seriesIndex, IDualData chartData);
        bool ConvertData ();

        void OverrideWizardValidation (ValidationInfo validationInfo);
    }

    /// <summary>
    /// An interface for converting screen coordinates to the galleries logical mark points. The gallery must do the
    /// calculations and give to the user some useful info about it. A logical x/y vales must be user+visual.
    /// Check the current implemetation to find out what you should do in every case and mimic it, for consistency.
    /// </summary>
    public interface IGalleryTypeHitTest
    {
        /// <summary>
        /// Applies all needed operations as to the argument x,y. Should return <c>null</c> if no marker is hit, an
        /// appropriate <see cref="IHitTestElement"/> implementation otherwise.
        /// </summary>
        IHitTestElement HitTest (PaintMarkBase pms, AttributesBase[] seriesAttributes, int xMouse, int yMouse);
    }

    /// <summary>
    /// This returns the element at location, or null when nothing is hit.
    /// </summary>
    public interface IHitTest
    {
        IHitTestElement HitTest(Point location);
    }

    /// <summary>
    /// This describes a hit element: HitType classifies it and Context carries the object that was
    /// hit.
    /// </summary>
    public interface IHitTestElement : IHotSpot, ICommandContext {

        HitType HitType {
            get;
        }
        object Context {
            get;
        }
    }

    /// <summary>
    /// An interface intended for those components which need to implement keyboard event handlers. Only used by components that really need the implementation, because attaching/detaching to/from the keyboard manager is a relatively slow operation. The implementation of this interface is an equivalent of implementing KeyDown, KeyUp, and SetFocus handlers.
    /// </summary>
    public interface IKeyboardX {

        /// <summary>
        /// The bool results report whether the key event was handled.
        /// </summary>
        bool KeyDown (System.Windows.Forms.KeyEventArgs e);
        bool KeyUp (System.Windows.Forms.KeyEventArgs e);

        /// <summary>
        /// Called when component gets or loses focus.
        /// </summary>
        /// <param name="focus">Value indicatin that component gets (<c>true</c>), or looses (<c>false</c>) the focus.</param>
        bool SetFocus (bool focus);
    }

    /// <summary>
    /// Each member names a method of IKeyboardX. Keep the two in step.
    /// </summary>
    public enum IKeyboardXMethod {
        KeyDown, KeyUp, SetFocus
    }

    /// <summary>
    /// Describes a collection of labels.
    /// </summary>
    public interface ILabelCollection
    {
        /// <summary>
        /// Gets or sets the label by its index.
        /// </summary>
        /// <param name="index">The index of the label to get or set.</param>
        string this [int index] {get; set;}

        /// <summary>
        /// fresh reports through the out parameter whether the extent was newly measured. When
        /// setFont is true, font is selected into gx first.
        /// </summary>
        Size GetTextExtent(IGraphicsEx gx, Font font, bool setFont, out bool fresh);
        /// <summary>
        /// Gets the count bounds.
        /// </summary>
        /// <value>The count.</value>
        int Count { get; }

        /// <summary>
        /// This is the count of labels that are not empty, as opposed to Count, which includes
        /// empty ones.
        /// </summary>
        int CountNotEmpty { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </value>
        bool IsEmpty { get; }

        /// <summary>
        /// This removes all labels, leaving Count at zero.
        /// </summary>
        void Clear();

    }

    /// <summary>
    /// This is one legend entry. Paint draws it at (x, y) within height pixels, and ShouldDrawLine
    /// decides whether a line sample is drawn.
    /// </summary>
    public interface ILegendItem {
        LegendItemReference Parent {
            get;
        }
        bool ContinousMarker {
            get;
        }
        string KeyText {
            get;
        }
        string LegendText {
            get;
        }
        int Index {
            get;
        }
        ILegendItemCollection Collection { get; }

        AttributesBase GetAttributes(PaintMarkBase pms);
        bool ShouldDrawLine(AttributesBase attributes);
        bool Paint(PaintMarkBase pms, AttributesBase attributes, int x, int y, int height);
    }

    public interface ILegendItemCollection: ILegendBoxItemCollection {

        bool ShowInLegend {
            get;
        }

        bool HasKeyLegends {
            get;
        }

        /// <summary>
        /// This fills args for highlighting legend item number item. The bool result reports
        /// whether args were filled.
        /// </summary>
        bool GetHighlightArgs (Chart chart, int item, Highlight.HighlightEventArgs args);

        /// <summary>
        /// The text extent is returned. The key column size comes back through sizeKey, and
        /// freshSize reports whether it was remeasured.
        /// </summary>
        Size GetTextExtent (IGraphicsEx gx, Font font, out bool freshSize, out Size sizeKey);

        /// <summary>
        /// inverted reverses the order. currentViewOnly and includeHidden filter the items
        /// returned.
        /// </summary>
        IEnumerable<ILegendItem> GetItems(bool inverted, bool currentViewOnly, bool includeHidden);
    }

    public interface ILegendItemWithAttributes: ILegendItem {
        PointAttributes Attributes {
            get;
        }
    }

    /// <summary>
    /// Chart is settable so the extension can be linked to a chart.
    /// </summary>
    public interface ILinkedExtension {
        Chart Chart {
            get;
            set;
        }
    }

    /// <summary>
    /// This is a factory that returns a new Margins instance on each call.
    /// </summary>
    public interface IMarginCreator
    {
        Margins CreateNew();
    }

    /// <summary>
    /// An interface intended for those components which need to implement mouse event handlers. Only used by components that really need the implementation, because attaching/detaching to/from the mouse manager is a relatively slow operation. The implementation of this interface is an equivalent of implementing MouseDown, MouseUp, and MouseMove handlers.
    /// </summary>
    public interface IMouseX {

        /// <summary>
        /// The bool results report whether the mouse event was handled.
        /// </summary>
        bool MouseDown (System.Windows.Forms.MouseEventArgs e);
        bool MouseUp (System.Windows.Forms.MouseEventArgs e);
        bool MouseMove (System.Windows.Forms.MouseEventArgs e);
    }

    /// <summary>
    /// Each member names a method of IMouseX. Keep the two in step.
    /// </summary>
    public enum IMouseXMethod {
        MouseDown, MouseUp, MouseMove
    }

    /// <summary>
    /// These are items drawn over the chart. An item registered through
    /// IAmbient.RegisterOverlayItem must be unregistered with the same instance.
    /// </summary>
    public interface IOverlayItem
    {
        void Paint(IGraphicsEx graphics);
        bool DrawingAsOverlay { get; set; }
    }
    /// <summary>
    /// An interface intended for those components (clients) which need to paint the designated areas of the frame. Clients. i.e., objects which implement this interface, are getting paint event requests whenever the client rectangle is to be painted. The client rectangle is the rectangle inside the border and margins (if present). Drop down to implementation of the interface if you need to implement ample painting of your custom clients.
    /// </summary>
    public interface IPaintX {

        /// <summary>
        /// The three paint hooks run in the order background, before, after around the chart's own
        /// drawing. logX and logY carry logical offsets, and printing distinguishes printer output.
        /// </summary>
        bool PaintBackground (IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY);
        bool PaintBefore (IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY);
        bool PaintAfter (IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY);

        /// <summary>
        /// This is a recalculation hook called with the paint rectangle.
        /// </summary>
        bool PaintRecalc (IGraphicsEx gx, Rectangle r, bool printing);
    }

    /// <summary>
    /// Each member names a method of IPaintX. Keep the two in step.
    /// </summary>
    public enum IPaintXMethod {
        PaintBackground, PaintBefore, PaintAfter, PaintRecalc
    }

    public interface IPointAttributes
    {
        /// <summary>
        /// When fallback is true, a value may come from a fallback source if none is set directly.
        /// </summary>
        object GetAttribute (AttributeCode code, bool fallback);
    }
    /// <summary>
    /// An optional interface a Gallery can implement to check for which ambient has been assigned to it.
    /// </summary>
    public interface IRequiresAmbient
    {
        void SetAmbient (IAmbient ambient);
    }
    /// <summary>
    /// These are optional interfaces through which an object receives the ambient or index it is
    /// hosted with.
    /// </summary>
    public interface IRequiresDisplayAmbient
    {
        void SetAmbient (IDisplayAmbient ambient);
    }
    public interface IRequiresFrameAmbient
    {
        void SetAmbient (IFrameAmbient ambient);
    }
    public interface IRequiresIndex
    {
        void SetIndex (int index);
    }

    public interface IScrollBarContainer
    {
        /// <summary>
        /// This is called to reflect scrollBar's position in the container.
        /// </summary>
        void UpdateScrollPosition (EmbeddedScrollBar scrollBar);
    }
    public interface ITrackableHitTestElement: IHitTestElement, IHotSpot, ICommandContext {
        /// <summary>
        /// The tracking sequence is BeginMouseTrack, then MouseTracking for each move, then
        /// EndMouseTrack. BeginMouseTrack returns the axis to track, and None means no tracking.
        /// </summary>
        bool MouseTrack (int x, int y);
        UITrackDirection BeginMouseTrack (int x, int y);
        void MouseTracking (int x, int y);
        void EndMouseTrack (int x, int y);
    }

    public interface IUIObjPaint {
        Rectangle Bounds { get; }
    }

    public interface IVisualHitTestElement: IHitTestElement, IHotSpot, ICommandContext {
        Color BackColor { get;}
        Color ForeColor { get;}
        Font Font { get;}
    }

    /// <summary>
    /// These are the layout phases passed to IFrameClient.LayoutClient, in declared order.
    /// </summary>
    public enum LayoutClientState {
        PreLayout,
        Layout,
        PreLayoutPaint,
        LayoutPaint,
        QuickLayout = 4,
        PostLayout = 5,
    }

    /// <summary>
    /// These bits combine with |. The gap between 0x10 and 0x1000 separates layout options from
    /// output modes such as Print, PrintLike and Interactive.
    /// </summary>
    [Flags]
    public enum LayoutFlag {
        None = 0,
        FullLayout = 0x00000001,
        NoVisible = 0x00000002,
        ClientImage = 0x00000004,
        BuiltinBorder = 0x00000008,
        IgnoreBars = 0x00000010,
        Print = 0x00001000,
        PrintLike = 0x00002000,
        Interactive = 0x00004000,
    }

    /// <summary>
    /// No member has the value 0, so the default value of this enum matches no named member.
    /// </summary>
    [Flags]
    public enum LicenseTypes
    {  
        Invalid = 1,
        Trial = 2,
        Local = 4,
        Expired = 8,
    }

    /// <summary>
    /// The enum is backed by ushort, so only bits up to 0x8000 are available; 0x0100 is the highest
    /// used.
    /// </summary>
    [Flags]
    public enum LogicalItemFlags: ushort {
        None = 0,
        // Graphically clipped logical items
        ClippedY = 0x0001,      // Y (axis limited case)
        ClippedYFrom = 0x0002,  // YFrom (axis limited case)
        ClippedX = 0x0004,      // X (axis limited case)

        /// <summary>
        /// The flags after this point are not per-axis clipping bits.
        /// </summary>
        ForceBreak = 0x0008,
        Hidden = 0x0010,
        ClippedXItemsInSegment = 0x0020,
        ClippedYItemsInSegment = 0x0040,
        ClippedYFromItemsInSegment = 0x0080,
        ItemsEndMarker = 0x0100,
        EndSegment = 0x200,
        EndMarker = ItemsEndMarker,
        EndLine = 0x400,
        PaintEndSegment = 0x800,
        PaintEndLine = 0x1000,
        YValueClipped = ClippedY,
        YFromValueClipped = ClippedYFrom,
        XValueClipped = ClippedX,
        PaintEnd = 0x2000,
        NoDataPoint = 0x4000,
    }
    /// <summary>
    /// A delegate to a method that will paint an attribute in a specific position defined by a <see cref="DravoTec.WinForms.Internal.LogicalItem">LogicalItem</see>.
    /// </summary>
    /// <param name="pms">PaintMarkBase object used for painting.</param>
    /// <param name="attributes">AttributesBase of the series that will be drawn.</param>
    /// <param name="logicalItem">A LogicalItem that represents the point to mark.</param>
    public delegate void LogicalItemPainterDelegate (PaintMarkBase pms, AttributesBase attributes, ref LogicalItem logicalItem);

    /// <summary>
    /// The enum is backed by long because AxisX and later values lie above 32 bits. Bit 0x1 and
    /// 0x800000000 are not used.
    /// </summary>
    [Flags]
    public enum MultiFlag: long {
        BarShape = 0x00000002,
        MarkerShape = 0x00000004,
        MarkerSize = 0x00000008,
        Picture = 0x00000010,
        Volume = 0x00000020,
        BorderWidth = 0x00000040,
        BorderStyle = 0x00000080,
        BorderColor = 0x00000100,
        PointLabelAlignment = 0x00000200,
        PointLabelAngle = 0x00000400,
        FillMode = 0x00000800,
        BorderEffect = 0x00001000,
        Color = 0x00002000,
        BkColor = 0x00004000,
        Link = 0x00008000,
        MarkerStep = 0x00010000,
        Stacked = 0x00020000,
        AxisY = 0x00040000,
        Gallery = 0x00080000,
        Pattern = 0x00100000,
        Visible = 0x00200000,
        Border = 0x00400000,
        PointLabels = 0x00800000,
        SeparateSlice = 0x01000000,
        PointLabelTextColor = 0x02000000,
        PointLabelBackColor = 0x04000000,
        PointLabelBorderColor = 0x08000000,
        PointLabelBorderWidth = 0x10000000,
        PointLabelFont = 0x20000000,
        Tag = 0x40000000,
        /// <summary>
        /// This is bit 31, which would be negative as an int.
        /// </summary>
        Text = 0x80000000,

        AxisX = 0x100000000,

        LineCap = 0x200000000,

        MarkerFont = 0x400000000,

        InternalBorder = 0x1000000000,

        SeriesOrder = 0x2000000000,

        MarkerWidth = 0x4000000000,
        MarkerStyle = 0x8000000000,

        MarkerTemplate = 0x10000000000,
        ConnectionEffect = 0x1,
    }

    /// <summary>
    /// Only the four bits 0x04, 0x20, 0x40 and 0x80 are defined.
    /// </summary>
    [Flags]
    public enum PaintMarkFlags: int {
        NoHighlightAttr = 0x04,
        HighlightSeries = 0x20,
        HighlightPoint = 0x40,
        HighlightMarker = 0x80,
        None = 0,
    }

    /// <summary>
    /// This holds per-pane scale data: series and side-by-side counts, depth, and pane bounds.
    /// </summary>
    public struct PaneScaleInfo {
        public int seriesCount;
        public int depth;
        public int sideBySide;
        public Rectangle bounds;
        public bool multipleScales;
    }
    /// <summary>
    /// This is scratch state for building percentage labels. m_nLabelCount is the number of entries
    /// in m_pLabel that are used.
    /// </summary>
    public struct PercLabelInfo {
        public System.Text.StringBuilder m_sb;
        public string m_sFormat;
        public ILabelCollection m_pLabel;
        public int m_nLabelCount;
        public Size m_szSizeLabel;
    }
    public struct PointLabelAttributesBase {
        /// <summary>
        /// A value indicating whether the label is visible.
        /// </summary>
        public bool visible;

        /// <summary>
        /// angle is stored as a short, which limits its range to that of Int16.
        /// </summary>
        public short angle;
        public StringAlignment alignment;
        public StringAlignment lineAlignment;
        public Font font;
        public Color textColor;
        public Color backColor;
        public Color borderColor;
        public short borderWidth;

        /// <summary>
        /// offset moves the label from its computed position.
        /// </summary>
        public Point offset;

        public string format;

        public bool richText;
    }

    /// <summary>
    /// The low four bits match UsedMargins. Margins (0x000f) is their union, so testing (f &amp;
    /// Margins) != 0 means any margin changed.
    /// </summary>
    [Flags]
    public enum RepaintFlags {
        None = 0,
        LeftMargin = 0x0001,
        TopMargin = 0x0002,
        RightMargin = 0x0004,
        BottomMargin = 0x0008,
        Margins = 0x000f,
        SizeChanged = 0x0010,
        Invalidate = 0x0020,
        Update3D = 0x0040,
        ReorderSeries = 0x0080,
        DataGrid = 0x0100,
        LegendBox = 0x0200,
        ToolBar = 0x0400,
        MenuBar = 0x0800,
        RecalcLayout = 0x1000,
        InvalidateFrame = 0x2000,
        DataBind = 0x4000,
        GalleryCheck = 0x8000,

        CommandsOther = 0x10000,
        CommandsGallery = 0x20000,
        Commands3D = 0x40000,
        CommandsAxis = 0x80000,
        /// <summary>
        /// CommandsAll is 0xF0000, the union of the four command bits.
        /// </summary>
        CommandsAll = CommandsOther | CommandsGallery | Commands3D | CommandsAxis,

        ApplyToAll = 0x00100000,
        RecalcScale = 0x00200000,
        NoDirty = 0x00400000,
        ReloadDesignTimeData = 0x00800000,

        // for the extensions
        RefreshSpecialObjects = 0x01000000,

        //indicates that customAttributes have changed and that all the CustomGalleries attributes needs
        //to be refreshed
        AttributesChanged = 0x02000000,

        // for internal use only
        RecalcLayoutFull = RecalcLayout | 0x04000000,

        //indicates that axes Overlaying series changed
        OverlayItems = 0x08000000,

        RecalcConditions = 0x10000000,

        /// <summary>
        /// InvalidateAll is 0x100020, which is Invalidate plus ApplyToAll.
        /// </summary>
        InvalidateAll = Invalidate | ApplyToAll,
        Layout = 0x4000000,
        FullUpdate = 0x20000000,
        AdornmentBounds = 0x40000000,
        Top = TopMargin,
        Right = RightMargin,
        Left = LeftMargin,
        Bottom = BottomMargin,
    }

    /// <summary>
    /// Only the listed sparse bits are defined.
    /// </summary>
    [Flags]
    public enum ScaleFlags: int {
        Print = 0x00000040,
        Floor = 0x00000080,

        AutoLoaded = 0x00000400,
        PersLoading = 0x00000800,
        IgnoreInvalDraw = 0x00001000,
        InvalidGallery = 0x00002000,
    }

    /// <summary>
    /// A delegate to a method that will test whether or not a break in a line should be generated between two points 
    /// depending on their attributes and/or their logical positions.
    /// </summary>
    /// <param name="pms">PaintMarkBase object used for painting.</param>
    /// <param name="previousPointAttributes">AttributesBase of the previous point.</param>
    /// <param name="currentPointAttributes">AttributesBase of the current point.</param>
    /// <param name="logicalItems">Array of LogicalItems</param>
    /// <param name="fromIndex">The beggining of the segment that will be tested for a break in the line.</param>
    /// <param name="toIndex">The end of the segment that will be tested for a break in the line.</param>
    public delegate bool SegmentBreakTestDelegate (PaintMarkBase pms, AttributesBase previousPointAttributes, AttributesBase currentPointAttributes, LogicalItem [] logicalItems, int fromIndex, int toIndex);

    /// <summary>
    /// A delegate to a method that will paint any continous shape between a segment.
    /// </summary>
    /// <param name="pms">PaintMarkBase object used for painting.</param>
    /// <param name="attributes">AttributesBase of the series that will be painted.</param>
    /// <param name="logicalItems">Array of LogicalItems</param>
    /// <param name="fromIndex">The beggining of the segment that will be used for the paint.</param>
    /// <param name="toIndex">The end of the segment that will be used for the paint.</param>
    public delegate void SegmentPainterDelegate (PaintMarkBase pms, AttributesBase attributes, LogicalItem [] logicalItems, int fromIndex, int toIndex);
    /// <summary>
    /// There is no [Flags] attribute, but the values are distinct bits, so a series can be both
    /// SomethingAbove and SomethingBelow (0x06).
    /// </summary>
    public enum SeriesStackedFlags: byte {
        None = 0x00,
        Stacked = 0x01,
        SomethingAbove = 0x02,
        SomethingBelow = 0x04,
    }

    /// <summary>
    /// Splitter is a tracking mode separate from the axis directions.
    /// </summary>
    public enum UITrackDirection {
        None, Horizontal, Vertical, Both, Splitter
    }

    /// <summary>
    /// Each bit equals the matching RepaintFlags margin bit, for example Left = LeftMargin = 0x01.
    /// </summary>
    [Flags]
    public enum UsedMargins {
        Left = 0x01,
        Top = 0x02,
        Right = 0x04,
        Bottom = 0x08,
    }

    /// <summary>
    /// The 12 members run from 0 to 11.
    /// </summary>
    internal enum LetterSlot {
        First, Second, Third, Fourth, Fifth, Sixth, Seventh, Eighth, Ninth, Tenth, Eleventh, Twelfth
    }

    /// <summary>
    /// The 10 members run from 0 to 9.
    /// </summary>
    internal enum ShortLetterSlot {
        First, Second, Third, Fourth, Fifth, Sixth, Seventh, Eighth, Ninth, Tenth
    }

#pragma warning restore CS1591
}
