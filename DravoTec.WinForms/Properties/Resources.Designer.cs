namespace DravoTec.WinForms.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DravoTec.WinForms.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap AscendingDescending {
            get {
                object obj = ResourceManager.GetObject("AscendingDescending", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DravoTec_Wizard_Config {
            get {
                return ResourceManager.GetString("DravoTec_Wizard_Config", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap DataFieldType {
            get {
                object obj = ResourceManager.GetObject("DataFieldType", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fontstyle {
            get {
                object obj = ResourceManager.GetObject("fontstyle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GalleryStrip {
            get {
                object obj = ResourceManager.GetObject("GalleryStrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GridLinesPresets {
            get {
                object obj = ResourceManager.GetObject("GridLinesPresets", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GridLineStyles {
            get {
                object obj = ResourceManager.GetObject("GridLineStyles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GridLineThickness {
            get {
                object obj = ResourceManager.GetObject("GridLineThickness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImageListButton {
            get {
                object obj = ResourceManager.GetObject("ImageListButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap redXButton {
            get {
                object obj = ResourceManager.GetObject("redXButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RotateControlBackgroundImage {
            get {
                object obj = ResourceManager.GetObject("RotateControlBackgroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ScrollUpDown {
            get {
                object obj = ResourceManager.GetObject("ScrollUpDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap slider_bar {
            get {
                object obj = ResourceManager.GetObject("slider_bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SliderIconStrip {
            get {
                object obj = ResourceManager.GetObject("SliderIconStrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TextOrientation {
            get {
                object obj = ResourceManager.GetObject("TextOrientation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap updownarrows {
            get {
                object obj = ResourceManager.GetObject("updownarrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
