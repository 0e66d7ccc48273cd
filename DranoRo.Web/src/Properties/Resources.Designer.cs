namespace DranoRo.Web.Properties {
    using System;

    /// <summary>
    /// 键盘图片资源
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DranoRo.Web.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap 键盘1 {
            get {
                object obj = ResourceManager.GetObject("键盘1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 键盘收回 {
            get {
                object obj = ResourceManager.GetObject("键盘收回", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大小写 {
            get {
                object obj = ResourceManager.GetObject("大小写", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 大小写_选中 {
            get {
                object obj = ResourceManager.GetObject("大小写_选中", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 回车 {
            get {
                object obj = ResourceManager.GetObject("回车", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
