using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.Customization;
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

        // A style that was never set (a default instance) is saved as its built-in default.
        [Fact]
        public void UnsetStylesSaveAsDefault()
        {
            Assert.Contains("default", Save(default(Palette)));
            Assert.Contains("normal", Save(default(ThousandMarkerStyle)));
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
