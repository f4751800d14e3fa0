namespace BrivoNor.Installer.SQLDB.Properties
{
    using System;

    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.Installer.SQLDB.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Folder_Blue_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Blue_16x16_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Browse_2_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Browse_2_16x16_32", resourceCulture))); }
        }
    }
}
