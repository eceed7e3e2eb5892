namespace MEKM_Communicator.Properties {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    /// <summary>
    /// The resources of the communicator under the names its code uses. No picture files ship with
    /// the program: each picture is a blank (transparent) placeholder of the size its name gives
    /// (16 pixels where the name gives none). The language table is the embedded res/lng.dat
    /// (German, the texts the code carries); no manual ships, so the manual resources are null and
    /// the program shows its own "no document" message.
    /// </summary>
    internal class Resources {
        private static readonly Dictionary<string, Bitmap> placeholders = new Dictionary<string, Bitmap>();

        internal Resources() {
        }

        private static Bitmap GetBlank(string Name, int Size) {
            lock (placeholders) {
                Bitmap bmp;
                if (!placeholders.TryGetValue(Name, out bmp)) {
                    bmp = new Bitmap(Size, Size, PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(Color.Transparent);
                    placeholders.Add(Name, bmp);
                }
                return new Bitmap(bmp);
            }
        }

        private static Icon GetBlankIcon(string Name) {
            using (Bitmap bmp = GetBlank(Name, 16))
                return Icon.FromHandle(bmp.GetHicon());
        }

        internal static Bitmap About { get { return GetBlank("About", 16); } }
        internal static Bitmap Doku { get { return GetBlank("Doku", 16); } }
        internal static Bitmap IconSize { get { return GetBlank("IconSize", 16); } }
        internal static Bitmap Icon16 { get { return GetBlank("Icon16", 16); } }
        internal static Bitmap Icon16Gray { get { return GetBlank("Icon16Gray", 16); } }
        internal static Bitmap Icon24 { get { return GetBlank("Icon24", 24); } }
        internal static Bitmap Icon24Gray { get { return GetBlank("Icon24Gray", 24); } }
        internal static Bitmap Icon32 { get { return GetBlank("Icon32", 32); } }
        internal static Bitmap Icon32Gray { get { return GetBlank("Icon32Gray", 32); } }
        internal static Bitmap Icon48 { get { return GetBlank("Icon48", 48); } }
        internal static Bitmap Icon48Gray { get { return GetBlank("Icon48Gray", 48); } }
        internal static Bitmap Language { get { return GetBlank("Language", 16); } }
        internal static Bitmap mnuInfo { get { return GetBlank("mnuInfo", 16); } }
        internal static Bitmap Radiobox { get { return GetBlank("Radiobox", 16); } }
        internal static Bitmap RadioboxChecked { get { return GetBlank("RadioboxChecked", 16); } }
        internal static Bitmap ShowColumns { get { return GetBlank("ShowColumns", 16); } }
        internal static Bitmap usb { get { return GetBlank("usb", 16); } }

        internal static Icon Bluetooth { get { return GetBlankIcon("Bluetooth"); } }
        internal static Icon InfraredCable { get { return GetBlankIcon("InfraredCable"); } }
        internal static Icon ProgramCable { get { return GetBlankIcon("ProgramCable"); } }

        /// <summary>The language table used when no lng.dat lies beside the program.</summary>
        internal static byte[] lng {
            get {
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("MEKM_Communicator.Properties.lng.dat"))
                using (MemoryStream ms = new MemoryStream()) {
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        internal static byte[] MobileEasykeyCommunicator_de { get { return null; } }
        internal static byte[] MobileEasykeyCommunicator_en { get { return null; } }
        internal static byte[] MobileEasykeyCommunicator_fr { get { return null; } }
    }
}
