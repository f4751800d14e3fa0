namespace BrivoNor.Trainingstimer.PowerTrainingUI.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.Trainingstimer.PowerTrainingUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap info13x13
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("info13x13", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightMinus
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightMinus", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightPlus
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightPlus", resourceCulture))); }
        }
    }
}
