using System;
using System.Windows.Data;
using System.Globalization;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    /// <summary>
    /// Converts an integer to string with the form mm:ss.
    /// </summary>
    public class Int32ToTimeConverter : IValueConverter
    {

        /// <summary>
        /// Converts a specified value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string parameterAsString = parameter as string;
            if (value is int)
            {
                // The value is in seconds. Minutes are total minutes and do not wrap at the hour:
                // 125 gives "02:05" and 3725 gives "62:05".
                TimeSpan time = TimeSpan.FromSeconds((int)value);

                if (string.IsNullOrEmpty(parameterAsString) || parameterAsString == "mm:ss")
                {
                    return string.Format("{0:#00}:{1:00}"
                                                     , (int)time.TotalMinutes
                                                     , time.Seconds);
                }
                else if (parameterAsString == "mm")
                {
                    // With "mm" only whole minutes are shown and the seconds are dropped: 125
                    // gives "02".
                    return string.Format("{0:#00}"
                                                     , (int)time.TotalMinutes
                                                     , time.Seconds);
                }
            }

            // Non-int values, and ints with any other parameter, fall through to zero. The result
            // is "0" for "mm" and "0:0" otherwise, unpadded unlike the int path.
            TimeSpan emptyTime = new TimeSpan(0, 0, 0);
            if (!string.IsNullOrEmpty(parameterAsString) && parameterAsString == "mm")
            {
                return string.Format("{0}"
                                                 , (int)emptyTime.TotalMinutes
                                                 , emptyTime.Seconds);
            }
            else
            {
                return string.Format("{0}:{1}"
                                                 , (int)emptyTime.TotalMinutes
                                                 , emptyTime.Seconds);
            }
        }

        /// <summary>
        /// Converts a specified value from string to integer.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        ///   </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TimeSpan time = new TimeSpan();
            string parameterAsString = parameter as string;

            // When string: From GUI to ViewModel
            if (value is string)
            {
                // "2:05" gives 125 and "2" gives 120. Empty parts count as 0, and non-numeric
                // parts throw from int.Parse.
                string[] timeUnits = ((string)value).Split(new char[] { ':' });

                if (!string.IsNullOrEmpty(parameterAsString) && parameterAsString == "mm")
                {
                    // With "mm" any seconds part is ignored: "2:30" gives 120.
                    time = new TimeSpan(0, string.IsNullOrEmpty(timeUnits[0]) ? 0 : int.Parse(timeUnits[0]), 0);
                }
                else
                {
                    // Seconds above 59 carry into minutes: "1:75" gives 135.
                    time = new TimeSpan(0, string.IsNullOrEmpty(timeUnits[0]) ? 0 : int.Parse(timeUnits[0]), timeUnits.Length < 2 || string.IsNullOrEmpty(timeUnits[1]) ? 0 : int.Parse(timeUnits[1]));
                }

                return (int)time.TotalSeconds;
            }
            else if (value is TimeSpan)
            {
                // A TimeSpan gives whole seconds, with fractions truncated.
                return (int)((TimeSpan)value).TotalSeconds;
            }

            // Null and any other type give 0.
            return 0;
        }
    }
}
