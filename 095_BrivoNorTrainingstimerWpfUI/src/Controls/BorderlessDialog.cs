/*
 * A templated dialog body with a title, a list of menu items, a draggable header and a cancel
 * button. The static constructor points the default style key at this type, so the template comes
 * from the theme dictionary. OnApplyTemplate looks up the header and cancel parts, and the Loaded
 * handler walks up the visual tree to find the hosting Window. Dragging works only once both steps
 * have run. A press on the cancel button tells the view model in DataContext to close with a false
 * DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BrivoNor.Core.Wpf.Controls;
using System.Windows;
using BrivoNor.Core.Wpf.ViewModels;
using System.Windows.Input;
using System.Windows.Media;

// The template of BorderlessDialog lies in this assembly's Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace BrivoNor.Trainingstimer.WpfUI.Controls
{
    /// <summary>
    /// The template must supply PART_CancelButton, because OnApplyTemplate subscribes to its Click
    /// without a check.
    /// </summary>
    [TemplatePart(Name="PART_DialogHeader",Type=typeof(Grid))]
    [TemplatePart(Name = "PART_CancelButton", Type = typeof(Button))]
    public class BorderlessDialog : CoreUserControl
    {
        public static readonly DependencyProperty TitleProperty=DependencyProperty.Register("Title",typeof(string),typeof(BorderlessDialog));
        public static readonly DependencyProperty MenuItemsProperty = DependencyProperty.Register("MenuItems", typeof(System.Collections.IList), typeof(BorderlessDialog));
        private Window _parentWindow;
        private FrameworkElement _dialogHeader;
        private Button _cancelButton;
        public BorderlessDialog()
        {
            // The list is created per instance rather than as a metadata default, so separate
            // dialogs do not share one MenuItems collection.
            MenuItems = new List<object>();
            this.AddHandler(BorderlessDialog.LoadedEvent, new RoutedEventHandler(BorderlessDialog_Loaded));
        }

        static BorderlessDialog()
        {
            // Makes the control look up its default style keyed by its own type instead of the
            // base control's style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BorderlessDialog), new FrameworkPropertyMetadata(typeof(BorderlessDialog)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _dialogHeader = Template.FindName("PART_DialogHeader", this) as FrameworkElement;
            _cancelButton = Template.FindName("PART_CancelButton", this) as Button;
            _cancelButton.Click += new RoutedEventHandler(_cancelButton_Click);
        }

        void _cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Marking the event handled stops the click from bubbling further; DataContext is
            // expected to be an AbstractCoreViewModel.
            e.Handled = true;
            (this.DataContext as AbstractCoreViewModel).DialogResult = false;
        }

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public System.Collections.IList MenuItems
        {
            get
            {
                return (System.Collections.IList)GetValue(MenuItemsProperty);
            }
            set
            {
                SetValue(MenuItemsProperty, value);
            }
        }

        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // DragMove is only called while the left button is down, as WPF requires, and only
            // while the pointer is over the header part.
            if (e.LeftButton == MouseButtonState.Pressed && _dialogHeader.IsMouseOver && _parentWindow != null)
            {
                _parentWindow.DragMove();
            }
        }

        void BorderlessDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // Climbs parent by parent and stops at the first Window, or at the root if there is
            // none, in which case dragging stays disabled.
            for (DependencyObject depObj = VisualTreeHelper.GetParent(this); _parentWindow == null && depObj != null; depObj = VisualTreeHelper.GetParent(depObj))
            {
                if (depObj is Window)
                {
                    _parentWindow = depObj as Window;
                    break;
                }
            }
            // Unsubscribing makes the search run once, so a later move to another window is not
            // picked up.
            Loaded -= BorderlessDialog_Loaded;
        }
    }
}
