namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap zoom_in
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_in", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap zoom_out
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_out", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Save_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap kreisrot
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kreisrot", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap kreisgruen
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kreisgruen", resourceCulture))); }
        }
    }
}
