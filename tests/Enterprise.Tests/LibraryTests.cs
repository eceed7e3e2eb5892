using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.Customization;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    public class LibraryTests
    {
        // No licence is shipped: the chart refuses to be created, as its licence provider does for
        // an unlicensed use.
        [Fact]
        public void ChartRefusesWithoutLicence()
        {
            Assert.Throws<LicenseException>(() => new Chart());
        }

        // An axis built on its own, before it is added to a chart, has no chart to tell.
        [Fact]
        public void AxisTakesAutoScrollBeforeItIsAddedToAChart()
        {
            var axis = new AxisX();
            axis.AutoScroll = true;
            Assert.True(axis.AutoScroll);
        }

        // A pattern set through PointAttributes is applied to the attributes a point is painted with.
        [Fact]
        public void PointAttributesPatternApplies()
        {
            var point = new PointAttributes();
            point.Pattern = System.Drawing.Drawing2D.HatchStyle.Cross;
            var attributes = new DravoTec.WinForms.Internal.AttributesBase();
            point.Apply(attributes);
            Assert.Equal(System.Drawing.Drawing2D.HatchStyle.Cross, attributes.GetAttribute(DravoTec.WinForms.Internal.AttributeCode.Pattern));
        }

        // All-series attributes read from a file that resets what it leaves out take the file's gallery.
        [Fact]
        public void AllSeriesTakeGalleryFromFile()
        {
            var file = new SeriesAttributes();
            file.Gallery = Gallery.Area;
            var all = (GlobalAttributes)FormatterServices.GetUninitializedObject(typeof(GlobalAttributes));
            var chart = new AmbientStandIn(all).GetTransparentProxy();
            typeof(SeriesAttributes).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(DravoTec.WinForms.Internal.IAmbient), typeof(int) }, null).Invoke(all, new[] { chart, -1 });
            Call(all, "InitializeAmbient", chart);
            using (var reader = new PersistXmlRead(new MemoryStream(Encoding.UTF8.GetBytes(Save(file))), CultureInfo.InvariantCulture))
            {
                reader.Start(all, "Style");
                reader.Style = PersistableStyle.HumanReadable;
                ((IPersistable)all).Load(reader);
            }
            Assert.Equal(Gallery.Area, all.Gallery);
        }

        // The dock selector starts with no anchor sides set; an arrow key on it must return.
        [Fact]
        public void DockSelectorWithoutAnchorTakesArrowKey()
        {
            Type type = typeof(Chart).Assembly.GetType("DravoTec.WinForms.Internal.UI.DockSelector", true);
            using (var selector = (Control)Activator.CreateInstance(type, true))
            {
                Task press = Task.Run(() => Call(selector, "OnKeyDown", new KeyEventArgs(Keys.Right)));
                Assert.True(press.Wait(10000));
            }
        }

        // The public Draw helper paints an image background outside a chart, where it has no host.
        [Fact]
        public void ImageBackgroundDrawsWithoutHost()
        {
            ImageBackground background = new ImageBackground();
            background.BackColor = Color.Red;
            using (Bitmap bitmap = new Bitmap(20, 20))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (GraphicsEx gx = new GraphicsEx(graphics, false))
                    background.Draw(gx, new Rectangle(0, 0, 20, 20), Color.Empty);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
            }
        }

        // A rich text drawn into a rectangle or at a point keeps its alignments for the next draw.
        [Fact]
        public void RichTextDrawKeepsAlignments()
        {
            using (var text = new DravoTec.WinForms.Internal.DrawText(Color.Black, StringAlignment.Center, StringAlignment.Center, DrawTextStyles.RichText))
            using (Bitmap bitmap = new Bitmap(100, 40))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (GraphicsEx gx = new GraphicsEx(graphics, false))
            {
                Rectangle r = new Rectangle(0, 0, 100, 40);
                text.DrawString(gx, SystemFonts.DefaultFont, "<b>a</b>b", ref r);
                text.DrawString(gx, SystemFonts.DefaultFont, "<b>a</b>b", new Point(50, 20));
                Assert.Equal(StringAlignment.Center, text.Alignment);
                Assert.Equal(StringAlignment.Center, text.LineAlignment);
            }
        }

        // A curve area's base points beyond the page lie under the line's points, at the from-values.
        [Fact]
        public void CurveBaseGuardPointsTakeFromValues()
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var data = (DataValues)Activator.CreateInstance(typeof(DataValues), flags, null, new object[] { null }, null);
            ((DravoTec.WinForms.Internal.IData)data).SuspendUpdate();
            for (int p = 0; p < 3; p++) { data.Y[0, p] = 10; data.YFrom[0, p] = 2; }
            object scale = FormatterServices.GetUninitializedObject(typeof(Chart).Assembly.GetType("DravoTec.WinForms.ChartScaleLayout", true));
            SetField(scale, "m_data", data); SetField(scale, "m_pointCount", 3); SetField(scale, "m_pointSign", 1); SetField(scale, "m_xSign", 1); SetField(scale, "m_ySign", 1);
            object painter = FormatterServices.GetUninitializedObject(typeof(Chart).Assembly.GetType("DravoTec.WinForms.SeriesPainter", true));
            SetField(painter, "m_scaleInfo", scale);
            var attr = new DravoTec.WinForms.Internal.AttributesBase { axisX = new AxisX(), axisY = new AxisY(), scaleY = new LinearAxisScale() };
            var curve = new DravoTec.WinForms.Galleries.Curve();
            Point[] line = new Point[4], poly = new Point[4];
            SetField(curve, "_linePoints", line); SetField(curve, "_polyPoints", poly);
            Call(curve, "FillPixelValues", painter, attr, 0, 0, 1);
            Assert.Equal(line[1].X, poly[2].X);
            Assert.Equal(2, poly[2].Y);
        }

        // A style that was never set (a default instance) is saved as its built-in default.
        [Fact]
        public void UnsetStylesSaveAsDefault()
        {
            Assert.Contains("default", Save(default(Palette)));
            Assert.Contains("normal", Save(default(ThousandMarkerStyle)));
        }

        // A personalization name that was set is saved with the properties that were set.
        [Fact]
        public void PersonalizationSavesItsSetName()
        {
            var personalize = (PersonalizeAttributes)Activator.CreateInstance(typeof(PersonalizeAttributes), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
            personalize.Name = "Sales";
            Assert.Contains("Sales", Save(personalize));
        }

        // A command built with an id starts with no sub item selected and takes and drops a check mark.
        [Fact]
        public void CommandTakesCheckAndStartsWithoutSelection()
        {
            var command = new SysaVo.WinForms.Command(5);
            Assert.Equal(-1, command.SelectedItemIndex);
            command.Checked = true;
            Assert.True(command.Checked);
            command.Checked = false;
            Assert.False(command.Checked);
        }

        // Vector markup keeps fractional points and reads a scale factor in the invariant culture.
        [Fact]
        public void VectorMarkupKeepsFractions()
        {
            Assert.Equal(0.5f, SysaVo.WinForms.Internal.Vector.VectorUtils.ParsePointsF("0.5,0 1,1 0,1")[0].X);
            using (var path = SysaVo.WinForms.Internal.Vector.VectorUtils.ParsePath("M 0.5 0 L 1 1 L 0 1 Z"))
                Assert.Equal(0.5f, path.PathPoints[0].X);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Type type = typeof(Chart).Assembly.GetType("SysaVo.WinForms.Internal.Vector.ScaleOperation", true);
                object scale = Activator.CreateInstance(type, true);
                Assert.Equal(1f, type.GetInterface("IConverter").GetMethod("Convert").Invoke(scale, new object[] { 2f, "0.5" }));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // An XML save writes numbers in the file's culture and font sizes in points, as the reader reads them.
        [Fact]
        public void XmlSaveWritesFileCultureAndPoints()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var stream = new MemoryStream();
                using (var font = new Font(FontFamily.GenericSansSerif, 16f, GraphicsUnit.Pixel))
                {
                    using (var writer = new PersistXmlWrite(stream, new CultureInfo("en-US")))
                    {
                        writer.Start(font, "Style");
                        writer.Write("Value", 8.25);
                        writer.Write("Font", font);
                    }
                    string xml = Encoding.UTF8.GetString(stream.ToArray());
                    Assert.Contains("<value>8.25</value>", xml);
                    Assert.Contains("<size>" + font.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "</size>", xml);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // A gradient whose two stops are listed from the higher offset down is painted by offset:
        // blue at 0.2 on the left, red at 0.8 on the right.
        [Fact]
        public void DescendingGradientStopsPaintByOffset()
        {
            var template = new SysaVo.WinForms.Internal.Vector.DataTemplate("<Rectangle Width=\"100\" Height=\"10\"><Rectangle.Fill><LinearGradientBrush StartPoint=\"0,0\" EndPoint=\"1,0\">"
                + "<GradientStop Offset=\"0.8\" Color=\"Red\"/><GradientStop Offset=\"0.2\" Color=\"Blue\"/></LinearGradientBrush></Rectangle.Fill></Rectangle>");
            using (Bitmap bitmap = new Bitmap(100, 10))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (GraphicsEx gx = new GraphicsEx(graphics, false))
                    template.Paint(gx, new RectangleF(0, 0, 100, 10), 1f, 0);
                Assert.True(bitmap.GetPixel(5, 5).B > bitmap.GetPixel(5, 5).R);
                Assert.True(bitmap.GetPixel(95, 5).R > bitmap.GetPixel(95, 5).B);
            }
        }

        // A culture saved to XML and read back by the reader that looks values up by name keeps its
        // own number format, not its name as separator and symbol.
        [Fact]
        public void CultureReadByNameKeepsItsNumberFormat()
        {
            var stream = new MemoryStream();
            using (var writer = new PersistXmlWrite(stream, CultureInfo.InvariantCulture))
            {
                writer.Start(stream, "Style");
                writer.Write("Culture", new CultureInfo("de-DE"));
            }
            Type type = typeof(Chart).Assembly.GetType("SysaVo.WinForms.Internal.XmlPersistReader", true);
            using (var reader = (PersistTextRead)Activator.CreateInstance(type, new MemoryStream(stream.ToArray()), CultureInfo.InvariantCulture))
            {
                reader.Start(stream, "Style");
                CultureInfo culture = null;
                Assert.True(reader.Read("Culture", ref culture));
                NumberFormatInfo own = new CultureInfo("de-DE").NumberFormat;
                Assert.Equal(own.NumberGroupSeparator, culture.NumberFormat.NumberGroupSeparator);
                Assert.Equal(own.CurrencyNegativePattern, culture.NumberFormat.CurrencyNegativePattern);
            }
        }

        // A numeric field sums by default, keeps its type's decimals after a reset, and can be renamed once it left a collection.
        [Fact]
        public void NumericFieldDefaultsAndRenameAfterRemoval()
        {
            var field = new NumericDataField(typeof(double));
            Assert.IsType(NumericDataField.AggregationMethods.Sum.GetType(), field.AggregationMethod);
            field.Precision = 4;
            field.ResetPrecision();
            Assert.Equal(2, field.Precision);
            var fields = new DataFieldCollection();
            field.ID = "a";
            fields.Add(field);
            fields.Remove(field);
            field.ID = "b";
            Assert.Equal("b", field.ID);
        }

        // The statistics of a loaded series give the x values as x and the y values as y.
        [Fact]
        public void SeriesStatisticsGiveXAndY()
        {
            var data = (DravoTec.WinForms.Internal.IData)Activator.CreateInstance(typeof(DataValues), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
            data.SuspendUpdate();
            data.Y[0, 0] = 5;
            data.X[0, 0] = 1;
            object series = Activator.CreateInstance(typeof(SeriesAttributes), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null, 0 }, null);
            object statistics = typeof(SeriesAttributes).GetProperty("Calculator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(series);
            Call(statistics, "LoadData", data);
            Assert.Equal(1.0, ((double[])Call(statistics, "XValues"))[0]);
            Assert.Equal(5.0, ((double[])Call(statistics, "YValues"))[0]);
        }

        private enum Step : byte { Off, On }

        // An enum whose type is byte-sized reads back from an XML save.
        [Fact]
        public void XmlReadsByteSizedEnum()
        {
            var stream = new MemoryStream();
            using (var writer = new PersistXmlWrite(stream, CultureInfo.InvariantCulture))
            {
                writer.Start(stream, "Style");
                writer.WriteEnum("Step", (ulong)Step.On, typeof(Step));
            }
            stream.Position = 0;
            using (var reader = new PersistXmlRead(stream, CultureInfo.InvariantCulture))
            {
                reader.Start(stream, "Style");
                bool wasRead;
                Assert.Equal((ulong)Step.On, reader.ReadEnum("Step", typeof(Step), out wasRead));
                Assert.True(wasRead);
            }
        }

        // A mid-January date counts its week of the month from January 1, also where the culture puts
        // January 1 into the last week of the year before.
        [Fact]
        public void WeekOfMonthInJanuaryCountsFromTheFirst()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var week = new SysaVo.WinForms.Data.Expressions.DateTimeWeekOfMonth((SysaVo.WinForms.Data.Expressions.DateTimeLeaf)new DateTime(2021, 1, 15));
                Assert.Equal(3.0, week.GetTypedValue(null));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // "Same day or day before" compares calendar days: a time just after midnight is the day after
        // the evening before.
        [Fact]
        public void SameDayOrDayBeforeComparesCalendarDays()
        {
            var test = new SysaVo.WinForms.Data.Expressions.DateTimeSameDayAndDayBefore(
                (SysaVo.WinForms.Data.Expressions.DateTimeLeaf)new DateTime(2021, 1, 2, 0, 30, 0),
                (SysaVo.WinForms.Data.Expressions.DateTimeLeaf)new DateTime(2021, 1, 1, 23, 0, 0));
            Assert.False(test.GetTypedValue(null));
        }

        // A text of only a header line gives the header's columns and no rows; an empty text gives no rows.
        [Fact]
        public void TextProviderReadsHeaderOnlyAndEmptyText()
        {
            var header = new TextProvider(new StringReader("Name,Value\n"));
            Assert.NotNull(((SysaVo.WinForms.Data.Internal.IDataProvider)header).GetItemProperties().Find("Value", false));
            Assert.Empty(header);
            Assert.Empty(new TextProvider(new StringReader("")));
        }

        // The SQL Server provider takes into its query only a filter on its own fields; a filter on a
        // field outside them is left to be applied by the caller.
        [Fact]
        public void SqlProviderTakesOnlyAFilterOnItsOwnFields()
        {
            var amount = new NumericDataField { DataPath = "Amount" };
            var price = new NumericDataField { DataPath = "Price" };
            var provider = (SysaVo.WinForms.Data.Internal.IQueryableDataProvider)SqlServerDataProvider.CreateFromDataSource(
                new System.Data.SqlClient.SqlDataAdapter("select 1 as Amount", (System.Data.SqlClient.SqlConnection)null));
            var fields = new DataFieldCollection { amount };
            Assert.True(provider.ApplyItemLevelFiltering(new SysaVo.WinForms.Data.Expressions.TreeFilteringCondition { Tree = new SysaVo.WinForms.Data.Expressions.NumericGreaterThan(amount, 1) }, fields));
            Assert.False(provider.ApplyItemLevelFiltering(new SysaVo.WinForms.Data.Expressions.TreeFilteringCondition { Tree = new SysaVo.WinForms.Data.Expressions.NumericGreaterThan(price, 1) }, fields));
        }

        // A calculated value starts from its initial value: on a reading of -8 an average of 12 over 4
        // samples moves to 8, and a maximum of -5 stays there.
        [Fact]
        public void CalculatedValuesStartFromTheirInitialValue()
        {
            var source = new Needle();
            var average = new DravoTec.WinForms.Gauge.CalculatedValues.CalculatedValueAverage(source, 12, 4);
            var maximum = new DravoTec.WinForms.Gauge.CalculatedValues.CalculatedValueMax(source, -5);
            MethodInfo bind = typeof(Needle).Assembly.GetType("DravoTec.WinForms.Gauge.GaugeUtilities").GetMethod("BindTargetValue");
            bind.Invoke(null, new object[] { new Needle(), average });
            bind.Invoke(null, new object[] { new Needle(), maximum });
            source.NumericalValue = -8;
            Assert.Equal(8.0, average.CurrentValue);
            Assert.Equal(-5.0, maximum.CurrentValue);
        }

        // A linear scale loaded from the settings a missing file gives (every property reset to its
        // default) keeps an empty strip collection that can be saved again.
        [Fact]
        public void LinearScaleResetByLoadKeepsItsStrips()
        {
            var scale = new LinearScale();
            using (var defaults = new PersistInit(PersistableStyle.Default))
                ((IPersistable)scale).Load(defaults);
            Assert.NotNull(scale.Stripes);
            Assert.False(scale.ShouldSerializeStripes());
        }

        // The labels placed along a scale for a tickmark with a step of 25 are attached, one for each
        // of 0, 25, 50, 75 and 100.
        [Fact]
        public void TickmarkLabelsAreAttached()
        {
            var scale = new LinearScale(0, 100);
            scale.Tickmarks.Major.Step = 25;
            Assembly library = typeof(LinearScale).Assembly;
            var binder = new LabelBinderStandIn(library.GetType("DravoTec.WinForms.Gauge.Labeling.ILabelBinder"));
            object interval = Activator.CreateInstance(library.GetType("DravoTec.WinForms.Gauge.RangeInterval"), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { 0.0, 100.0, scale }, null);
            Call(scale, "PlaceTickmarkLabel", interval, scale.Tickmarks.Major, false, binder.GetTransparentProxy());
            Assert.Equal(5, binder.Attached);
            Assert.Equal(0, binder.Detached);
        }

        /// <summary>Where the labels of a scale are bound: it counts the labels attached and detached.</summary>
        private sealed class LabelBinderStandIn : RealProxy
        {
            public int Attached, Detached;
            public LabelBinderStandIn(Type binder) : base(binder) { }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                if (call.MethodName == "Attach") Attached++;
                else Detached++;
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>The chart around attributes built on their own: it gives their all-series attributes, else nothing.</summary>
        private sealed class AmbientStandIn : RealProxy
        {
            private readonly GlobalAttributes all;
            public AmbientStandIn(GlobalAttributes all) : base(typeof(DravoTec.WinForms.Internal.IAmbient)) { this.all = all; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object ret = call.MethodName == "get_GlobalAttributes" ? Field<object>(all, "m_attributes")
                    : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        private static string Save(IPersistable style)
        {
            var stream = new MemoryStream();
            using (var writer = new PersistXmlWrite(stream, CultureInfo.InvariantCulture))
            {
                writer.Start(style, "Style");
                style.Save(writer);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }
}
