// Stand-in for FirstFloor.ModernUI.Windows.Controls.ModernDialog (ModernUI for WPF; not served).
using System.Windows;

namespace FirstFloor.ModernUI.Windows.Controls
{
    /// <summary>
    /// Message dialog; the stand-in shows WPF's own message box.
    /// </summary>
    public class ModernDialog
    {
        public static MessageBoxResult ShowMessage(string text, string title, MessageBoxButton button)
        {
            return MessageBox.Show(text, title, button);
        }
    }
}
