/*
 * Looks up the test result stored for one day in a date-keyed dictionary and turns it into what
 * the binding target needs. That can be a Visibility, a single property value (optionally
 * formatted through a translated Text pattern) or the entity itself. The first bound value is the
 * dictionary and the second is the day.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Core.Localization;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    public class DictionaryItemConverter : IMultiValueConverter
    {
        /// <summary>
        /// Optional pattern key; when set, it is translated and used as a string.Format pattern,
        /// with the property value as argument {0}.
        /// </summary>
        private string _text;
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
            }
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values != null && values.Length >= 2)
            {
                Dictionary<DateTime, TestExecutedEntity> dic = values[0] as Dictionary<DateTime, TestExecutedEntity>;
                // values[1] must be a DateTime; the cast throws otherwise.
                DateTime day = (DateTime)values[1];

                if (dic != null && dic.ContainsKey(day))
                {
                    // Visibility targets show the element only when the day has an entry and that
                    // entry is not null.
                    if (targetType == typeof(Visibility))
                    {
                        if (dic[day.Date] != null)
                        {
                            return Visibility.Visible;
                        }
                        else
                        {
                            return Visibility.Collapsed;
                        }
                    }
                    else if (parameter != null && (string)parameter != "")
                    {
                        // The parameter names the property to read from the day's entry.
                        if (string.IsNullOrEmpty(Text))
                        {
                            return dic[day.Date].GetPropertyValue((string)parameter);
                        }
                        else
                        {
                            return string.Format(LocalizationManager.Instance.Translate(Text), dic[day.Date].GetPropertyValue((string)parameter));

                        }
                    }
                    else
                    {
                        return dic[day.Date];
                    }
                }
                else
                {
                    // For a missing day, Visibility targets collapse; other targets get
                    // Binding.DoNothing and keep their current value.
                    if (targetType == typeof(Visibility))
                    {
                        return Visibility.Collapsed;
                    }
                }
            }
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // One-way converter; writing back is rejected.
            throw new NotSupportedException();
        }
    }
}
