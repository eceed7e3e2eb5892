/*
 * Binds the StaticPropertyConverter base to the DigitalCharacterStyle type through its
 * constructor.
 */
namespace DravoTec.WinForms.Gauge
{
    class DigitalCharacterStyleDesigner : DravoTec.WinForms.Gauge.Designer.StaticPropertyConverter
    {
        public DigitalCharacterStyleDesigner():base(typeof(DigitalCharacterStyle))
        {
        }
    }
}
