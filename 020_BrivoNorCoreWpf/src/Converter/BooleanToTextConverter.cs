/*
 * Value converter that maps a boolean to one of two texts. Because it derives from
 * DependencyObject, TrueText and FalseText are dependency properties and can themselves be binding
 * targets.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace BrivoNor.Core.Wpf.Converter
{
    public class BooleanToTextConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// Registered without a default, so either text is null until it is set.
        /// </summary>
        public static readonly DependencyProperty TrueTextProperty =
    DependencyProperty.Register("TrueText", typeof(string), typeof(BooleanToTextConverter));

        public string TrueText
        {
            get { return (string)GetValue(TrueTextProperty); }
            set { SetValue(TrueTextProperty, value); }
        }

        public static readonly DependencyProperty FalseTextProperty =
            DependencyProperty.Register("FalseText", typeof(string), typeof(BooleanToTextConverter));

        public string FalseText
        {
            get { return (string)GetValue(FalseTextProperty); }
            set { SetValue(FalseTextProperty, value); }
        }

        public object Convert(object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture)
        {
            // Null or non-boolean input throws on the cast, and the catch returns FalseText, so
            // anything other than true gives FalseText.
            try
            {
                if ((bool)value)
                {
                    return this.TrueText;
                }
                return this.FalseText;
            }
            catch
            {
                return this.FalseText;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                    System.Globalization.CultureInfo culture)
        {
            // Back conversion is not supported and always throws.
            throw new NotSupportedException();
        }
    }
}
