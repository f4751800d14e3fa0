/*
 * Shows the runtime type's short name without its namespace, for example "List`1" for a List<int>.
 * It works one-way only, and ConvertBack throws.
 */
using System;
using System.Windows.Data;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    public class ObjectToTypeStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.GetType().Name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("Can't convert back");
        }
    }
}
