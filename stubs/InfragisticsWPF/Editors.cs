// Stand-in for the Infragistics WPF editors (Infragistics.Windows.Editors, xamEditors; commercial, not served).
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    /// <summary>
    /// Masked text editor; the stand-in is a text box whose Value follows the text, converted to
    /// ValueType.
    /// </summary>
    public class XamMaskedEditor : TextBox
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(XamMaskedEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, onValueChanged));

        public static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(XamMaskedEditor));

        /// <summary>
        /// No input mask is applied here: any text is kept as typed and only converted to
        /// ValueType, whereas the Infragistics editor limits input to its Mask.
        /// </summary>
        public XamMaskedEditor()
        {
            TextChanged += (s, e) =>
            {
                object value;
                if (tryConvert(Text, out value) && !Equals(value, Value))
                    Value = value;
            };
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public Type ValueType { get; set; } = typeof(string);

        private bool tryConvert(string text, out object value)
        {
            try
            {
                value = Convert.ChangeType(text, ValueType);
                return true;
            }
            catch (Exception)
            {
                value = null;
                return false;
            }
        }

        private static void onValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamMaskedEditor editor = (XamMaskedEditor)d;
            string text = e.NewValue == null ? "" : e.NewValue.ToString();
            if (editor.Text != text)
                editor.Text = text;
            editor.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
        }
    }

    public class XamNumericEditor : XamMaskedEditor
    {
        public XamNumericEditor()
        {
            ValueType = typeof(decimal);
        }
    }
}
