namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.Trainingstimer.MuscularEndTrainingUI.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap sliderHFMax
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sliderHFMax", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap sliderHFMin
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sliderHFMin", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap sliderLactate
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sliderLactate", resourceCulture))); }
        }
    }
}
