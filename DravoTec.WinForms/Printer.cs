using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
#if (!Smart3D_COMPACT)
using System.Windows.Forms;
#endif
using DravoTec.WinForms.Adornments.Internal;

using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using ScaleInfoBase = DravoTec.WinForms.Internal.ScaleInfoBase;

namespace DravoTec.WinForms
{
    /// <summary>Contains settings for printing the chart.</summary>
    public class Printer: IPropertyManagerContainer, IPersistable, IRequiresAmbient, IDisposable
    {
        private PropertyManager proper = new PropertyManager(propertyNames, new int[] {PropertyIndex.MarginsProperty});

        #region Properties

        /// <summary>Determines whether to force the output to be in color, regardless of printer settings, or not.</summary>
        /// <seealso cref="ChartStyles.Monochrome"/>
        public bool ForceColors
        {
            get { return forceColors; }
            set { forceColors = proper.Set(value, PropertyIndex.ForceColorsProperty); }
        }

        /// <summary>Determines whether to compress graphics or not.</summary>
        public bool Compress
        {
            get { return compress; }
            set { compress = proper.Set(value, PropertyIndex.CompressProperty); }
        }


        /// <summary>Determines whether the printer's resolution should be used or not.</summary>
        public bool UsePrinterResolution
        {
            get { return usePrinterResolution; }
            set { usePrinterResolution = proper.Set(value, PropertyIndex.UsePrinterResolutionProperty); }
        }

        /// <summary>Gets or sets the page orientation.</summary>
        public PageOrientation Orientation
        {
            get { return orientation; }
            set { orientation = proper.Set(value, PropertyIndex.OrientationProperty); }
        }

        /// <summary>Gets or sets the page margins. The margins have to be enumerated in hundredths
        /// of an inch.</summary>
        public System.Drawing.Printing.Margins Margins
        {
            get { return margins; }
            set { margins = proper.Set(new PersistentMargins(value), PropertyIndex.MarginsProperty); }
        }

        /// <summary>Determines whether to draw the chart's background during printing or not.</summary>
        public bool DrawBackground
        {
            get { return drawBackground; }
            set { drawBackground = proper.Set(value, PropertyIndex.DrawBackgroundProperty); }
        }

        /// <summary>Gets the number of the page that is currently being printed, if any.</summary>
        public int CurrentPage
        {
            get { return currentPage; }
        }

        #endregion

        #region ForceColors

        /// <include file='Internal/CommonCode.xml' path='/Reset[@name="ForceColors"]/doc/*'/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetForceColors()
        {
            forceColors = proper.Reset(PropertyIndex.ForceColorsProperty, false);
        }

        bool ShouldSerializeForceColors()
        {
            return proper.IsSet(PropertyIndex.ForceColorsProperty);
        }

        #endregion

        #region UsePrinterResolution

        /// <include file='Internal/CommonCode.xml' path='/Reset[@name="UsePrinterResolution"]/doc/*'/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetUsePrinterResolution()
        {
            usePrinterResolution = proper.Reset(PropertyIndex.UsePrinterResolutionProperty, false);
        }

        bool ShouldSerializeUsePrinterResolution()
        {
            return proper.IsSet(PropertyIndex.UsePrinterResolutionProperty);
        }

        #endregion

        #region Compress

        /// <include file='Internal/CommonCode.xml' path='/Reset[@name="Compress"]/doc/*'/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCompress()
        {
            compress = proper.Reset(PropertyIndex.CompressProperty, false);
        }

        bool ShouldSerializeCompress()
        {
            return proper.IsSet(PropertyIndex.CompressProperty);
        }

        #endregion

        #region Orientation

        /// <include file='Internal/CommonCode.xml' path='/Reset[@name="Orientation"]/doc/*'/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetOrientation()
        {
            orientation = proper.Reset(PropertyIndex.OrientationProperty, PageOrientation.Default);
        }

        bool ShouldSerializeOrientation()
        {
            return proper.IsSet(PropertyIndex.OrientationProperty);
        }

        #endregion

        #region DrawBackground

        /// <include file='Internal/CommonCode.xml' path='/Reset[@name="DrawBackground"]/doc/*'/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDrawBackground()
        {
            drawBackground = proper.Reset(PropertyIndex.DrawBackgroundProperty, false);
        }

        bool ShouldSerializeDrawBackground()
        {
            return proper.IsSet(PropertyIndex.DrawBackgroundProperty);
        }

        #endregion

        #region Private data members

        private bool
            usePrinterResolution = false,
            compress = false,
            drawBackground = false;

        private PageOrientation orientation = PageOrientation.Default;
        private PersistentMargins margins;

        private LayoutFlag
            paintLayout = LayoutFlag.None,
            endLayout = LayoutFlag.None;

        private ChartStyles savedExtraStyle = ChartStyles.None;
        private int[] savedScrollPositions = null;
        private int fromPage = 0, toPage = 0;
        private PrintDocument document = null;
        private int currentPage = 0;
        private bool
            firstPage = false,
            printSelection = false;
        private static readonly string[] propertyNames = new string[] {"ForceColors", "UsePrinterResolution", "Compress", "Orientation", "Margins", "DrawBackground"};
        private Chart chart = null;
        private IAmbient ambient = null;
        private bool forceColors = false;

        private static class PropertyIndex
        {
            public const int ForceColorsProperty = 0;
            public const int UsePrinterResolutionProperty = 1;
            public const int CompressProperty = 2;
            public const int OrientationProperty = 3;
            public const int MarginsProperty = 4;
            public const int DrawBackgroundProperty = 5;
        }

        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers,
            int level, int index,
            bool reverseOperations,
            out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            proper.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = proper.IsAnySet;
            isAnyPropertyDirty = proper.IsAnyDirty;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet,
            out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(writer, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers,
            int level, int index,
            bool reverseOperations)
        {
            proper.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(reader, level, index, reverseOperations);
        }

        protected virtual void ResetDirty()
        {
            proper.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        protected virtual void MakeSetDirty()
        {
            proper.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            proper.Save(writer);
            if (proper.ShouldSerialize(writer, PropertyIndex.ForceColorsProperty))
            {
                writer.Write("ForceColors", forceColors);
            }
            if (proper.ShouldSerialize(writer, PropertyIndex.UsePrinterResolutionProperty))
            {
                writer.Write("UsePrinterResolution", usePrinterResolution);
            }
            if (proper.ShouldSerialize(writer, PropertyIndex.CompressProperty))
            {
                writer.Write("Compress", compress);
            }
            if (proper.ShouldSerialize(writer, PropertyIndex.OrientationProperty))
            {
                writer.WriteEnum("Orientation", (ulong)orientation, typeof(PageOrientation));
            }
            if (proper.ShouldSerialize(writer, PropertyIndex.MarginsProperty))
            {
                writer.WriteObject("Margins", margins, typeof(PersistentMargins));
            }
            if (proper.ShouldSerialize(writer, PropertyIndex.DrawBackgroundProperty))
            {
                writer.Write("DrawBackground", drawBackground);
            }
        }

        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            proper.Load(reader);
            bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
            bool set = false;
            if (proper.ShouldSerialize(reader, PropertyIndex.ForceColorsProperty))
            {
                bool val = false;
                set = reader.Read("ForceColors", ref val);
                if (set)
                    forceColors = proper.Set<bool>(val, PropertyIndex.ForceColorsProperty);
            }
            if (resetMissing && !set)
                ResetForceColors();

            set = false;
            if (proper.ShouldSerialize(reader, PropertyIndex.UsePrinterResolutionProperty))
            {
                bool val = false;
                set = reader.Read("UsePrinterResolution", ref val);
                if (set)
                    usePrinterResolution = proper.Set<bool>(val, PropertyIndex.UsePrinterResolutionProperty);
            }
            if (resetMissing && !set)
                ResetUsePrinterResolution();

            set = false;
            if (proper.ShouldSerialize(reader, PropertyIndex.CompressProperty))
            {
                bool val = false;
                set = reader.Read("Compress", ref val);
                if (set)
                    compress = proper.Set<bool>(val, PropertyIndex.CompressProperty);
            }
            if (resetMissing && !set)
                ResetCompress();

            set = false;
            if (proper.ShouldSerialize(reader, PropertyIndex.OrientationProperty))
            {
                PageOrientation value = (PageOrientation)reader.ReadEnum("Orientation", typeof(PageOrientation), out set);
                if (set)
                    orientation = proper.Set<PageOrientation>(value, PropertyIndex.OrientationProperty);
            }
            if (resetMissing && !set)
                ResetOrientation();

            set = false;
            if (proper.ShouldSerialize(reader, PropertyIndex.MarginsProperty))
            {
                PersistentMargins value = (PersistentMargins)reader.ReadObject("Margins", margins, typeof(PersistentMargins), out set);
                if (set)
                    margins = value;
            }
            if (resetMissing && !set)
                margins = null;

            set = false;
            if (proper.ShouldSerialize(reader, PropertyIndex.DrawBackgroundProperty))
            {
                bool val = false;
                set = reader.Read("DrawBackground", ref val);
                if (set)
                    drawBackground = proper.Set<bool>(val, PropertyIndex.DrawBackgroundProperty);
            }
            if (resetMissing && !set)
                ResetDrawBackground();
        }

        #endregion

        /// <summary>Initializes a new instance of the <see cref="Printer"/> class.</summary>
        /// <remarks>The default <see cref="Printer.Margins"/> property is set
        /// to a half inch (50/100 inch).</remarks>
        public Printer()
        {
            margins = new PersistentMargins(50, 50, 50, 50);
        }

        /// <summary>Initializes a new instance of the <see cref="Printer"/> class.</summary>
        internal Printer(Chart parent): this()
        {
            chart = parent;
            ambient = (IAmbient)parent;
        }

        void IDisposable.Dispose()
        {
            if (document != null)
                document.Dispose();
        }

        void IRequiresAmbient.SetAmbient(IAmbient value)
        {
            ambient = value;
            chart = (Chart) value;
        }

        /// <summary>Gets the underlying <see cref="System.Drawing.Printing.PrintDocument"/> instance for this
        /// <see cref="Printer"/>.</summary>
        public PrintDocument Document
        {
            get
            {
                prepare();
                return document;
            }
            set
            {
                if (document != null)
                    document.Dispose();
                document = value;
            }
        }

        void prepare()
        {
            if (document != null)
                return;

            document = new PrintDocument();

            if (!chart.ShouldSerializeTitles() || chart.Titles[0] == null || chart.Titles[0].RichText)
                document.DocumentName = ((IStringAmbient)ambient).GetStringFromTable("Chart");
            else
                document.DocumentName = chart.Titles[0].Text;

            if (orientation != PageOrientation.Default)
                document.DefaultPageSettings.Landscape = (orientation == PageOrientation.Landscape);

            if (margins != null)
                document.DefaultPageSettings.Margins = margins;

            document.BeginPrint += this.OnBeginPrint_;
            document.EndPrint += this.OnEndPrint_;
            document.PrintPage += this.OnPrintPage_;

            printSelection = false;
        }

        /// <summary>Begins to print pages with the current PrintDocument settings.</summary>
        public void Print()
        {
            Print(0, 0);
        }

        /// <summary>Begins to print pages from a document with the current PrintDocument settings.</summary>
        /// <param name="fromPage">The page number of the first page to print.</param>
        /// <param name="toPage">The page number of the last page to print.</param>
        public void Print(int fromPage, int toPage)
        {
            prepare();
            if (fromPage == -1 && toPage == -1)
            {
                printSelection = true;
            }
            else
            {
                if (fromPage >= 0)
                    document.PrinterSettings.FromPage = fromPage;
                if (toPage >= 0)
                    document.PrinterSettings.ToPage = toPage;
            }
            document.Print();
            document.Dispose();
            document = null;
        }

#if (!Smart3D_COMPACT)
        /// <summary>Shows the print dialog.</summary>
        /// <returns>A <see cref="DialogResult"/> specifying the user's choice.</returns>
        public DialogResult PrintDialog()
        {
            return PrintDialog(false);
        }

        /// <summary>Shows the print dialog with the <b>Pages</b> radio button enabled or disabled.</summary>
        /// <param name="fromTo">Setting this parameter to true enables the <b>Pages</b> radio button. Setting
        /// it to false disables it.</param>
        /// <returns>An System.Windows.Forms.DialogResult specifying the user's choice.</returns>
        public DialogResult PrintDialog(bool fromTo)
        {
            prepare();

            PrintDialog pd = new PrintDialog();
            pd.Document = document;
            pd.AllowSomePages = fromTo;
            pd.AllowSelection = true;
            DialogResult dr = pd.ShowDialog(chart);

            if (dr == DialogResult.OK)
            {
                document = pd.Document;
                printSelection = (pd.PrinterSettings.PrintRange == PrintRange.Selection);

                try
                {
                    document.Print();
                }
                catch
                {
                }
            }
            pd.Dispose();
            document.Dispose();
            document = null;
            return dr;
        }

        /// <summary>Shows the print preview dialog.</summary>
        /// <returns>A <see cref="DialogResult"/> specifying the user's choice.</returns>
        public DialogResult PrintPreview()
        {
            prepare();

            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = document;

            DialogResult dr = ppd.ShowDialog(chart);
            ppd.Dispose();
            document.Dispose();
            document = null;
            return dr;
        }

        /// <summary>Shows the page setup dialog.</summary>
        /// <returns>A <see cref="DialogResult"/> specifying the user's choice.</returns>
        public DialogResult PageSetup()
        {
            PageSetupDialog psd = new PageSetupDialog();
            System.Drawing.Printing.PageSettings ps = new System.Drawing.Printing.PageSettings();

            if (margins != null)
                ps.Margins = margins;

            if (orientation != PageOrientation.Default)
                ps.Landscape = (orientation == PageOrientation.Landscape);

            psd.PageSettings = ps;
            psd.AllowPaper = false;
            psd.AllowPrinter = false;

            DialogResult dr = psd.ShowDialog(chart);

            if (dr == DialogResult.OK)
            {
                margins = new PersistentMargins(ps.Margins);
                orientation = ps.Landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
            }

            return dr;
        }
#endif

        void OnBeginPrint_(object sender, PrintEventArgs e)
        {
            endLayout = LayoutFlag.FullLayout | LayoutFlag.NoVisible | LayoutFlag.Interactive;

            chart.BeginUpdate();
            chart.Frame.IgnoreLayout--;

            if (printSelection)
            {
                fromPage = 1;
                toPage = 1;
            }
            else
            {
                fromPage = document.PrinterSettings.FromPage;
                toPage = document.PrinterSettings.ToPage;
                if (fromPage <= 0)
                    fromPage = 1;
            }

            savedExtraStyle = chart.ExtraStyle;

            Axis[] axx = chart.GetAxes(true);
            savedScrollPositions = new int[axx.Length];
            int idx = 0;
            foreach (Axis axis in axx)
            {
                if (axis != null)
                    savedScrollPositions[idx++] = axis.ScrollPositionPixel;
            }

            if (compress)
                chart.ExtraStyle &= ~ChartStyles.Gradients;

            if (!document.PrinterSettings.SupportsColor && !forceColors)
                chart.ExtraStyle |= ChartStyles.Monochrome;

            ScaleInfoBase scale = ambient.ScaleInfo;
            if (usePrinterResolution)
            {
                scale.m_logicalUnitsX = (short)document.DefaultPageSettings.PrinterResolution.X;
                scale.m_logicalUnitsY = (short)document.DefaultPageSettings.PrinterResolution.Y;
            }
            else
            {
                scale.m_logicalUnitsX = 0;
                scale.m_logicalUnitsY = 0;
            }

            firstPage = true;
        }

        void OnEndPrint_(object sender, PrintEventArgs e)
        {
            ScaleInfoBase scale = ambient.ScaleInfo;
            scale.m_logicalUnitsX = 0;
            scale.m_logicalUnitsY = 0;

            chart.ExtraStyle = savedExtraStyle;

            int idx = 0;
            foreach (Axis axis in chart.GetAxes(true))
            {
                if (axis != null)
                    axis.ScrollPositionPixel = savedScrollPositions[idx++];
            }

            chart.Frame.EndPaint(null, endLayout);
            chart.Frame.IgnoreLayout++;
            chart.CancelUpdate();
        }

        void OnPrintPage_(object sender, PrintPageEventArgs e)
        {
            Rectangle clip = e.MarginBounds;
            ScaleInfoBase scale = ambient.ScaleInfo;

            if (usePrinterResolution)
            {
                e.Graphics.PageUnit = GraphicsUnit.Pixel;
                Rectangle bounds = clip;
                clip.X = ColorTools.MulDiv(bounds.X, (int)scale.m_logicalUnitsX, 100);
                clip.Width = ColorTools.MulDiv(bounds.Width, (int)scale.m_logicalUnitsX, 100);
                clip.Y = ColorTools.MulDiv(bounds.Y, (int)scale.m_logicalUnitsY, 100);
                clip.Height = ColorTools.MulDiv(bounds.Height, (int)scale.m_logicalUnitsY, 100);
            }

            IGraphicsEx graphics = new GraphicsEx(e.Graphics);
            PaintBar paintBar = PaintBar.Effects | PaintBar.Data;

            if (drawBackground)
            {
                paintBar |= PaintBar.Background | PaintBar.Border;
            }

            if (firstPage)
            {
                firstPage = false;

                chart.RepaintChart(RepaintFlags.SizeChanged | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery |
                                   RepaintFlags.Commands3D | RepaintFlags.CommandsAxis);
                chart.Frame.BeginPaint(graphics, ref clip, paintBar, out paintLayout, out endLayout);

                int pageCount = 0;
                if (scale.m_pointsPerPage != 0)
                    pageCount = (scale.m_pointCount + scale.m_pointsPerPage - 1) / scale.m_pointsPerPage;

                if (toPage <= 0 || toPage > pageCount)
                    toPage = pageCount;

                if (fromPage > toPage)
                    fromPage = toPage;

                currentPage = fromPage;
            }

            if (!printSelection)
                chart.AxisXCollection.SetScrollPosition((currentPage - 1) * chart.AxisX.ScrollPageSize);

            chart.Frame.Paint(graphics, ref clip, paintBar | PaintBar.Axis |
                            PaintBar.Widget, Rectangle.Empty);

            currentPage++;
            e.HasMorePages = (currentPage <= toPage);
        }
    }
}
