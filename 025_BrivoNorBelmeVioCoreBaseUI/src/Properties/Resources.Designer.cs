namespace BrivoNor.BelmeVioCore.BaseUI.Properties
{
    using System;

    /// <summary>
    /// Stark typisierte Ressourcenklasse (Bilder).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.BelmeVioCore.BaseUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap PC_Security_2_2424
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PC_Security_2_2424", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PC_Security_2_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PC_Security_2_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Users_1_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Users_1_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bg_shadow
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bg_shadow", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap copy_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap doorarrow24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("doorarrow24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap doorarrow241
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("doorarrow241", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap group_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("group_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap new_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("new_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save_1_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save_1_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap toolTipAdd16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("toolTipAdd16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap toolTipRemove16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("toolTipRemove16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap undo_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("undo_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap user_24x24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_24x24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap user_24x241
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_24x241", resourceCulture))); }
        }
    }
}
