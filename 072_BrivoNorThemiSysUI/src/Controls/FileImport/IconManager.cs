using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    /// <summary>
    /// Die festen Symbole des Datei-Explorers (gleichnamige Symbole in den Ressourcen).
    /// </summary>
    public enum IconName
    {
        CDRom,
        Desktop,
        FolderLarge,
        FolderMedium,
        FolderOpenSmall,
        FolderSmall,
        LocalDisc,
        MyComputer,
        NetworkDrive,
        RemovableDrive
    }

    /// <summary>
    /// Liefert die Symbole des Datei-Explorers als Bitmaps; jedes wird einmal erzeugt und gehalten.
    /// </summary>
    public class IconManager
    {
        private readonly Control _owner;
        private readonly Dictionary<IconName, Bitmap> _bitmaps = new Dictionary<IconName, Bitmap>();

        public IconManager(Control owner)
        {
            _owner = owner;
        }

        public Bitmap GetBitmap(IconName iconName)
        {
            Bitmap bitmap;
            if (!_bitmaps.TryGetValue(iconName, out bitmap))
            {
                Icon icon = Properties.Resources.ResourceManager.GetObject(iconName.ToString(), Properties.Resources.Culture) as Icon;
                bitmap = icon != null ? icon.ToBitmap() : null;
                _bitmaps[iconName] = bitmap;
            }
            return bitmap;
        }
    }
}
