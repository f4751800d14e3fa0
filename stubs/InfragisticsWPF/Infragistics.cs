// Stand-in for Infragistics.DateRange and Infragistics.Windows.Utilities (Infragistics WPF; commercial, not served).
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors")]
[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Schedules")]
[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics
{
    /// <summary>
    /// A span of time from Start to End.
    /// </summary>
    public struct DateRange
    {
        public DateRange(DateTime date)
            : this(date, date)
        {
        }

        public DateRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }
    }
}

namespace Infragistics.Windows
{
    public static class Utilities
    {
        /// <summary>
        /// First element below parent (depth first) of the given type, or of a type derived from
        /// it unless exactTypeMatch is set; null if there is none.
        /// </summary>
        public static DependencyObject GetDescendantFromType(DependencyObject parent, Type type, bool exactTypeMatch)
        {
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (exactTypeMatch ? child.GetType() == type : type.IsInstanceOfType(child))
                    return child;
                DependencyObject found = GetDescendantFromType(child, type, exactTypeMatch);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
