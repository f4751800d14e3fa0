using System.Windows.Media;

namespace BrivoNor.Trainingstimer.WpfViewModel.Custom
{
    /// <summary>
    /// The entities keep their colour as an ARGB int (the Color column); the WPF views use
    /// System.Windows.Media.Color.
    /// </summary>
    public static class ColorHelper
    {
        public static Color FromArgb(int argb)
        {
            return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }

        public static int ToArgb(Color color)
        {
            return (color.A << 24) | (color.R << 16) | (color.G << 8) | color.B;
        }
    }
}
