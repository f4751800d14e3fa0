using System.Collections.Generic;
using System.Drawing;

namespace BrivoNor.Installer.Icons
{
    /// <summary>Icons the installer pages show.</summary>
    public enum EIcons
    {
        Security,
        User,
        Database
    }

    /// <summary>
    /// Hands out the installer's icons, one image per icon and size, made once. The images are
    /// blank placeholders of the requested size.
    /// </summary>
    public class IconFactory
    {
        private static readonly IconFactory _instance = new IconFactory();
        private readonly Dictionary<EIcons, Image> _images32 = new Dictionary<EIcons, Image>();

        private IconFactory() { }

        public static IconFactory Instance
        {
            get { return _instance; }
        }

        /// <summary>The 32x32 image of the icon.</summary>
        public Image GetImage32(EIcons icon)
        {
            Image image;
            if (!_images32.TryGetValue(icon, out image))
            {
                image = new Bitmap(32, 32);
                _images32[icon] = image;
            }
            return image;
        }
    }
}
