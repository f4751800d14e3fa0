namespace BrivoNor.Trainingstimer.UI.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.Trainingstimer.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Assistent_Tab
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Assistent_Tab", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenOhne
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenOhne", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap closeAssi
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("closeAssi", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap endurance
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("endurance", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap locked
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("locked", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mldSuggestionButton2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mldSuggestionButton2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowBottom
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowBottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowBottomLeftCorner
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowBottomLeftCorner", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowBottomRightCorner
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowBottomRightCorner", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowLeft
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowLeft", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowRight
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowRight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowTobLeftCorner
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowTobLeftCorner", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowTobRightCorner
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowTobRightCorner", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabShadowTop
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabShadowTop", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Questionmark32x32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Questionmark32x32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap WeekSummaryControlIndicator
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WeekSummaryControlIndicator", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenEckOR
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenEckOR", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenEckUR
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenEckUR", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenObenNeu
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenObenNeu", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenRechts
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenRechts", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap linkeReiter1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("linkeReiter1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap linkeReiter2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("linkeReiter2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap reiter2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reiter2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap reiter3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reiter3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tabMain
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tabMain", resourceCulture))); }
        }

        internal static System.Drawing.Icon trt
        {
            get { return ((System.Drawing.Icon)(ResourceManager.GetObject("trt", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Loeschen16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Loeschen16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap WeekSummaryControlBase
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WeekSummaryControlBase", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenOhneSelected
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenOhneSelected", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap calendarBgImage
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calendarBgImage", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap change_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("change_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap day
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("day", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap favourites_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("favourites_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap link_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("link_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap new_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("new_16x16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save24
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save24", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap subjektiveswohlbefinden
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("subjektiveswohlbefinden", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap syncronize20x20
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("syncronize20x20", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CatShadowBottom
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CatShadowBottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CatShadowRight
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CatShadowRight", resourceCulture))); }
        }
    }
}
