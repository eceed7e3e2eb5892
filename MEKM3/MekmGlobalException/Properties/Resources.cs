namespace MekmGlobalException.Properties {
    using System.Drawing;

    /// <summary>
    /// The pictures of the crash report window. No picture files ship with the program, so each is
    /// drawn from the system's own icons.
    /// </summary>
    internal class Resources {
        internal Resources() {
        }

        internal static Bitmap error {
            get { return SystemIcons.Error.ToBitmap(); }
        }
    }
}
