using System;
using System.Drawing;
using System.Globalization;
using System.Xml.Serialization;

namespace SELRONIA.Obdario.IndoorLocator.Model.Config
{
    /// <summary>
    /// The settings of all views: colours, fonts, list scrolling, and the times after which a
    /// silent vehicle counts as out of range and is removed. Colours are stored as ARGB hex and
    /// times in seconds.
    /// </summary>
    public class GlobalConfig
    {
        [XmlIgnore] public Color HeadingColor { get; set; } = Color.FromArgb(255, 128, 128);
        [XmlIgnore] public Color DrivingColor { get; set; } = Color.Blue;
        [XmlIgnore] public Color OnColor { get; set; } = Color.FromArgb(0, 192, 0);
        [XmlIgnore] public Color OffColor { get; set; } = Color.Yellow;
        [XmlIgnore] public Color OutOfRangeColor { get; set; } = Color.Silver;
        [XmlIgnore] public Color CrashOffColor { get; set; } = Color.Red;
        [XmlIgnore] public Color CrashOnColor { get; set; } = Color.Red;
        [XmlIgnore] public Color BackgroundColor { get; set; } = Color.White;
        [XmlIgnore] public Color ListBackgroundColor { get; set; } = Color.FromArgb(127, Color.DimGray);

        public int FontSize { get; set; } = 12;
        public int HeaderFontSize { get; set; } = 12;
        public int FooterFontSize { get; set; } = 12;
        public bool FooterFontBold { get; set; }
        public bool ShowAreaBorders { get; set; }
        public bool ShowConfigNames { get; set; }
        public bool ShowMekmStatusIcons { get; set; }
        public bool ShowDriverPersonNames { get; set; } = true;
        public float ScrollSpeed { get; set; } = 0.04f;

        /// <summary>1: the access point the module is connected to; 2: the strongest of its scan.</summary>
        public int WifiPositionStrategy { get; set; } = 1;

        [XmlIgnore] public TimeSpan OutOfRangeTime { get; set; } = TimeSpan.FromMinutes(10);
        [XmlIgnore] public TimeSpan RemoveTime { get; set; } = TimeSpan.FromDays(7);

        [XmlElement("HeadingColor")] public string HeadingColorArgb { get { return ToHex(HeadingColor); } set { HeadingColor = FromHex(value); } }
        [XmlElement("DrivingColor")] public string DrivingColorArgb { get { return ToHex(DrivingColor); } set { DrivingColor = FromHex(value); } }
        [XmlElement("OnColor")] public string OnColorArgb { get { return ToHex(OnColor); } set { OnColor = FromHex(value); } }
        [XmlElement("OffColor")] public string OffColorArgb { get { return ToHex(OffColor); } set { OffColor = FromHex(value); } }
        [XmlElement("OutOfRangeColor")] public string OutOfRangeColorArgb { get { return ToHex(OutOfRangeColor); } set { OutOfRangeColor = FromHex(value); } }
        [XmlElement("CrashOffColor")] public string CrashOffColorArgb { get { return ToHex(CrashOffColor); } set { CrashOffColor = FromHex(value); } }
        [XmlElement("CrashOnColor")] public string CrashOnColorArgb { get { return ToHex(CrashOnColor); } set { CrashOnColor = FromHex(value); } }
        [XmlElement("BackgroundColor")] public string BackgroundColorArgb { get { return ToHex(BackgroundColor); } set { BackgroundColor = FromHex(value); } }
        [XmlElement("ListBackgroundColor")] public string ListBackgroundColorArgb { get { return ToHex(ListBackgroundColor); } set { ListBackgroundColor = FromHex(value); } }

        [XmlElement("OutOfRangeTime")] public double OutOfRangeSeconds { get { return OutOfRangeTime.TotalSeconds; } set { OutOfRangeTime = TimeSpan.FromSeconds(value); } }
        [XmlElement("RemoveTime")] public double RemoveSeconds { get { return RemoveTime.TotalSeconds; } set { RemoveTime = TimeSpan.FromSeconds(value); } }

        private static string ToHex(Color color)
        {
            return color.ToArgb().ToString("X8", CultureInfo.InvariantCulture);
        }

        private static Color FromHex(string hex)
        {
            return Color.FromArgb(int.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }
    }
}
