using System.Windows;

namespace BrivoNor.Core.Wpf.Utils
{
    /// <summary>
    /// Attached property bound to the view model's DialogResult: when the view model sets a
    /// result, the window gets it and closes (for a modal window through its DialogResult).
    /// </summary>
    public static class DialogCloser
    {
        public static readonly DependencyProperty DialogResultProperty =
            DependencyProperty.RegisterAttached("DialogResult", typeof(bool?), typeof(DialogCloser), new PropertyMetadata(DialogResultChanged));

        private static void DialogResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Window window = d as Window;
            if (window == null || e.NewValue == null)
                return;
            try
            {
                window.DialogResult = e.NewValue as bool?;
            }
            catch (System.InvalidOperationException)
            {
                // not shown modally: DialogResult cannot be set, the window is just closed
                window.Close();
            }
        }

        public static void SetDialogResult(Window target, bool? value)
        {
            target.SetValue(DialogResultProperty, value);
        }

        public static bool? GetDialogResult(Window target)
        {
            return (bool?)target.GetValue(DialogResultProperty);
        }
    }
}
