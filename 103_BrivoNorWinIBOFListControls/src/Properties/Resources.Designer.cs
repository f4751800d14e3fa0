namespace BrivoNor.Win.IBOFListControls.Properties
{
    using System;

    /// <summary>
    /// Stark typisierte Ressourcenklasse (Bilder der Schaltflächen der IBOFCombo).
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.Win.IBOFListControls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap linkto3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("linkto3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap new_file
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("new_file", resourceCulture))); }
        }
    }
}
