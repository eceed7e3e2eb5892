/*
 * WPF code-behind whose only logic is the constructor calling InitializeComponent, which builds
 * the control's content from its XAML.
 */
namespace IndoorLocator.Display.Areas.Polygon
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PolygonArea.xaml
    /// </summary>
    public partial class PolygonArea
    {
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic",
            Justification = "WPF needs this here.")]
        public PolygonArea()
        {
            this.InitializeComponent();
        }
    }
}
