// Stark typisierte Ressourcenklasse der MLD-Oberfläche (Bilder; Platzhalter aus Resources/).
namespace BrivoNor.MLD.UI.Properties
{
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.MLD.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Folder_Blue_32x32_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Blue_32x32_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap MldExport
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MldExport", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap MldImport
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MldImport", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap TrainingFocusControlBg
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TrainingFocusControlBg", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Widget
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Widget", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenEckOR
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenEckOR", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap balkenEckUL
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("balkenEckUL", resourceCulture))); }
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

        internal static System.Drawing.Bitmap bomb_transparent
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bomb_transparent", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap filterArrowDown
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filterArrowDown", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap filterArrowUp
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filterArrowUp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap filterTabAct
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filterTabAct", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap filterTabInact
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filterTabInact", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap filterTabShadow
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filterTabShadow", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap filterTabShadowBottom
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filterTabShadowBottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap loadTableButton
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("loadTableButton", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mld2010
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mld2010", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mldReiter1Empty
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mldReiter1Empty", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mldReiter1Empty_blue
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mldReiter1Empty_blue", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mldReiter2Empty
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mldReiter2Empty", resourceCulture))); }
        }

        internal static System.Drawing.Icon mldicon
        {
            get { return ((System.Drawing.Icon)(ResourceManager.GetObject("mldicon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap photo_image
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("photo_image", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap robotLightOff
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("robotLightOff", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap robotLightOnGreen
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("robotLightOnGreen", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap robotLightOnOrange
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("robotLightOnOrange", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap robotLightOnRed
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("robotLightOnRed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rocket_transparent
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rocket_transparent", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap spring_transparent
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("spring_transparent", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightIcon1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightIcon1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightIcon2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightIcon2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightIcon3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightIcon3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightIcon4
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightIcon4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap weightIcon5
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weightIcon5", resourceCulture))); }
        }
    }
}
