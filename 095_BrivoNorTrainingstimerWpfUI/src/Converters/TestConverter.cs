/*
 * Turns every bound value into null whatever its type, and ConvertBack throws
 * NotSupportedException, so it suits only one-way bindings.
 */
using System;
using System.Windows.Data;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    public class TestConverter :IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
