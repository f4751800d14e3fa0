/*
 * Shows any bound value as its ToString text and works one-way only. A null value makes the
 * ToString call throw, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows.Data;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    public class ObjectToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
