/*
 * Value converter that maps a boolean to one of two configurable Color values, for one-way
 * bindings only.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace BrivoNor.Core.Wpf.Converter
{
    public class BooleanToColorConverter : IValueConverter
    {
        private Color _trueBrush;
        public Color TrueBrush
        {
            get
            {
                return this._trueBrush;
            }
            set { this._trueBrush = value; }
        }

        private Color _falseBrush;
        public Color FalseBrush
        {
            get
            {
                return this._falseBrush;
            }
            set { this._falseBrush = value; }
        }

        public object Convert(object value, Type targetType, object parameter,
                                System.Globalization.CultureInfo culture)
        {
            // A null or non-boolean value makes the cast throw, and the catch turns it into
            // FalseBrush. As a result, anything other than true yields FalseBrush.
            try
            {
                if ((bool)value)
                {
                    return this.TrueBrush;
                }
                return this.FalseBrush;
            }
            catch
            {
                return this.FalseBrush;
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
