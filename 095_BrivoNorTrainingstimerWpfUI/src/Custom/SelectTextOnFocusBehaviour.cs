/*
 * Selects the whole content of a TextBox or XamMaskedEditor whenever it receives keyboard focus,
 * so typing replaces the old value instead of appending to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

using Infragistics.Windows.Editors;

namespace BrivoNor.Trainingstimer.WpfUI.Custom
{
    public class SelectTextOnFocusBehaviour : Behavior<FrameworkElement>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.GotKeyboardFocus += AssociatedObject_GotKeyboardFocus;
        }

        private void AssociatedObject_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The behaviour attaches to any FrameworkElement, but only these two control types get
            // their content selected; other elements are ignored.
            if (AssociatedObject is TextBox)
            {
                (AssociatedObject as TextBox).SelectAll();
            }
            else if (AssociatedObject is XamMaskedEditor)
            {
                (AssociatedObject as XamMaskedEditor).SelectAll();
            }
        }
    }
}
