namespace RalveNia.CardDesigner.DbPrint.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RalveNia.CardDesigner.DbPrint.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap refresh {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_bottom {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_bottom", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_top {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_top", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arror_right {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arror_right", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arror_left {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arror_left", resourceCulture); }
        }
    }
}
