namespace MEKMStatistic.Properties {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;

    /// <summary>
    /// The pictures of the statistic program under the names its windows use. No picture files
    /// ship with the program, so each is a blank (transparent) placeholder of the size its picture
    /// box shows, made once and then shared.
    /// </summary>
    internal class Resources {
        private static readonly Dictionary<string, Bitmap> placeholders = new Dictionary<string, Bitmap>();

        internal Resources() {
        }

        /// <summary>A new copy of the blank placeholder, as the designer's properties return a new object on each call.</summary>
        private static Bitmap GetBlank(string Name, int Width, int Height) {
            lock (placeholders) {
                Bitmap bmp;
                if (!placeholders.TryGetValue(Name, out bmp)) {
                    bmp = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(Color.Transparent);
                    placeholders.Add(Name, bmp);
                }
                return new Bitmap(bmp);
            }
        }

        internal static Bitmap ExcelAreas { get { return GetBlank("ExcelAreas", 46, 46); } }
        internal static Bitmap ExcelLines { get { return GetBlank("ExcelLines", 46, 46); } }
        internal static Bitmap KeineDaten24 { get { return GetBlank("KeineDaten24", 72, 24); } }
        internal static Bitmap KeineLuecke24 { get { return GetBlank("KeineLuecke24", 72, 24); } }
        internal static Bitmap Luecke24 { get { return GetBlank("Luecke24", 72, 24); } }
        internal static Bitmap Gruen24 { get { return GetBlank("Gruen24", 24, 24); } }
        internal static Bitmap Rot24 { get { return GetBlank("Rot24", 24, 24); } }
    }
}
