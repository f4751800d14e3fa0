/*
 * Formats a duration for display as "MM m SS s", or as "MM m" alone when the XamMaskedEditor
 * passed as the converter parameter has the Tag "mm". The input may be null, a "minutes:seconds"
 * string, or an int count of seconds. ConvertBack turns the text back into an int count of total
 * seconds.
 */
using System;
using System.Windows.Data;
using Infragistics.Windows.Editors;
using System.Windows;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    public class TimeSpanValueToDisplayTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TimeSpan duration = new TimeSpan();
            int seconds = 0;
            // The parameter must be a XamMaskedEditor; anything else leaves a null reference, and
            // reading its Tag throws.
            var masked = (parameter as XamMaskedEditor).Tag as string;
            
            if (value == null)
            {
                seconds = 0;
            }else
            if(value is string)
            {
                if (string.IsNullOrEmpty(value as string))
                {
                    seconds = 0;
                }
                else
                {
                    // A string value is read as "minutes:seconds". Example: "5:07" gives "05 m 07
                    // s"; an empty or missing part counts as zero.
                    var strings = (value as string).Split(':');
                    if (!string.IsNullOrEmpty(masked) && masked == "mm")
                    {
                        // Only the minutes part is read here, so "5:07" shows as "05 m".
                        duration = new TimeSpan(0, string.IsNullOrEmpty(strings[0]) ? 0 : int.Parse(strings[0]), 0);
                        return string.Format("{0:#00} m", (int)duration.TotalMinutes);
                    }
                    else
                    {
                       duration = new TimeSpan(0, string.IsNullOrEmpty(strings[0]) ? 0 : int.Parse(strings[0]),
                            strings.Length < 2 || string.IsNullOrEmpty(strings[1]) ? 0 : int.Parse(strings[1]));
                       return string.Format("{0:#00} m {1:00} s", (int)duration.TotalMinutes, duration.Seconds);
                    }
                }
            } else if (value is int)
            {
                // Example: 125 gives "02 m 05 s". Values of any other type fall through with zero
                // seconds.
                seconds = (int)value;
            }
            duration = TimeSpan.FromSeconds(seconds);
            if (!string.IsNullOrEmpty(masked) && masked == "mm")
            {
                // The "#00" format pads to two digits but does not cut longer values, so 7500
                // seconds shows as "125 m".
                return string.Format("{0:#00} m", (int)duration.TotalMinutes);
            }
            return string.Format("{0:#00} m {1:00} s", (int)duration.TotalMinutes, duration.Seconds);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TimeSpan result = new TimeSpan();
            // A "m:s" string is read as minutes and seconds, as Convert displays it.
            if (value is string && TimeSpan.TryParse(((string)value).Split(':').Length == 2 ? "0:" + (string)value : (string)value, out result))
            {
                // Example: "5:07" becomes "0:5:07", which parses as 5 minutes 7 seconds and
                // returns 307. A three-part string is parsed as hours:minutes:seconds.
                return (int)result.TotalSeconds;
            }
            else if (value is TimeSpan)
            {
                return (int)((TimeSpan)value).TotalSeconds;
            }
            else
            {
                // Strings that fail to parse and values of any other type both give zero seconds.
                return 0;
            }
        }
    }
}
