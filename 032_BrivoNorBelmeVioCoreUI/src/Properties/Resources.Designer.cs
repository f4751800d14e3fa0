namespace BrivoNor.BelmeVioCore.UI.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("BrivoNor.BelmeVioCore.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Back_2_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Back_2_16x16_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Connection
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Connection", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap DefaultMenuFolder
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DefaultMenuFolder", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Delete_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Delete_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Download_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Download_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Esc_32x32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Esc_32x32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Floppy_Disk_Green_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Floppy_Disk_Green_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Folder_Yellow_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Yellow_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Forward_2_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Forward_2_16x16_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Forward_2_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Forward_2_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Internet_Connections_1_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Internet_Connections_1_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Link_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Link_16x16_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap New_Doc_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("New_Doc_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Next_32x32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Next_32x32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Pics_1_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pics_1_16x16_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Pics_1_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Pics_1_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Refresh_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Save_16x16_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save_16x16_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Save_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Search_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Search_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Write_24x24_32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Write_24x24_32", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap marienkaefer
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("marienkaefer", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap preferences_desktop_user_password
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("preferences_desktop_user_password", resourceCulture))); }
        }
    }
}
