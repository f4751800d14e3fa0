/*
 * A duration editor that keeps two numeric editors, minutes and seconds, in step with a two-way
 * bindable TimeSpan. A new Duration is pushed into both editors, with hours folded into the
 * minutes. A change in either editor rebuilds Duration from both editors' values. Each editor
 * handler writes only when its part differs from Duration, which keeps the two directions from
 * feeding back into each other.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using Infragistics.Windows.Editors;

namespace BrivoNor.Trainingstimer.WpfUI.Controls
{
    /// <summary>
    /// Interaction logic for DurationTextBox.xaml
    /// </summary>
    public partial class DurationTextBox : UserControl
    {
        /// <summary>
        /// Defaults to a zero TimeSpan and binds two-way unless the binding says otherwise.
        /// </summary>
        public static readonly DependencyProperty DurationProperty =
            DependencyProperty.Register("Duration", typeof(TimeSpan), typeof(DurationTextBox),
            new FrameworkPropertyMetadata(new TimeSpan(),
                                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                          DurationPropertyChanged)
            )
        ;
        public DurationTextBox()
        {
            InitializeComponent();
            secondsTB.ValueChanged += new RoutedPropertyChangedEventHandler<object>(secondsTB_ValueChanged);
            minutesTB.ValueChanged += new RoutedPropertyChangedEventHandler<object>(minutesTB_ValueChanged);

        }

        private void minutesTB_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Setting minutesTB from DurationPropertyChanged lands here too; since the minutes
            // then already match, nothing is written back.
            if (getTotalMinutes(Duration) != (int)minutesTB.Value)
            {
                // The constructor carries minutes above 59 into hours: 65 minutes and 10 seconds
                // gives 1:05:10, which getTotalMinutes reads back as 65.
                Duration = new TimeSpan(0, (int)minutesTB.Value, (int)secondsTB.Value);
            }
        }

        private int getTotalMinutes(TimeSpan duration)
        {
            // Example: 1 hour 5 minutes gives 65.
            return duration.Minutes + duration.Hours * 60;
        }

        void secondsTB_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (Duration.Seconds != (int)secondsTB.Value)
            {
                Duration = new TimeSpan(0, (int)minutesTB.Value, (int)secondsTB.Value);
            }
        }

        private static void DurationPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var userControl = sender as DurationTextBox;
            var duration = (TimeSpan)e.NewValue;
            userControl.minutesTB.Value = userControl.getTotalMinutes(duration);
            // Minutes are written first; the minutes handler then sees a match and skips
            // rebuilding, even though the seconds editor still holds the old value.
            userControl.secondsTB.Value = ((TimeSpan)e.NewValue).Seconds;
        }
        public TimeSpan Duration
        {
            get
            {
                return (TimeSpan)GetValue(DurationProperty);
            }
            set
            {
                SetValue(DurationProperty, value);
            }
        }
    }
}
