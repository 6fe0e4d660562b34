namespace Frost_Controls.Properties {
    /// <summary>
    /// The library's images, read from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Frost_Controls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap Get(string name) {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(name)));
        }

        internal static System.Drawing.Bitmap container_arrow {
            get { return Get("container_arrow"); }
        }

        internal static System.Drawing.Bitmap container_top {
            get { return Get("container_top"); }
        }

        internal static System.Drawing.Bitmap container_middle {
            get { return Get("container_middle"); }
        }

        internal static System.Drawing.Bitmap container_bottom {
            get { return Get("container_bottom"); }
        }

        internal static System.Drawing.Bitmap scroll_top {
            get { return Get("scroll_top"); }
        }

        internal static System.Drawing.Bitmap scroll_middle {
            get { return Get("scroll_middle"); }
        }

        internal static System.Drawing.Bitmap scroll_bottom {
            get { return Get("scroll_bottom"); }
        }
    }
}
