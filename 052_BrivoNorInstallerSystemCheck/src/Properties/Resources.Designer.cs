namespace BrivoNor.Installer.SystemCheck.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.Installer.SystemCheck.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap check
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("check", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cross_icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cross_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap noMatchContinue_Icon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("noMatchContinue_Icon", resourceCulture))); }
        }
    }
}
