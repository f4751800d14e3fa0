/*
 * Attached property that, once set on a pie-chart Slice, binds the slice's Background to
 * Key.ColorBrush on the slice's DataContext. The binding is set again on Loaded and on every
 * SizeChanged. A static list records attached slices: entries are added on property change and on
 * Loaded and removed on Unloaded.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

using Infragistics.Controls.Charts;

namespace BrivoNor.Trainingstimer.WpfUI.Custom
{
    public class PieChartAttachedProperties : DependencyObject
    {
        public static readonly DependencyProperty BindSliceBackgroundProperty = DependencyProperty.RegisterAttached(
            "BindSliceBackground",
            typeof(bool),
            typeof(PieChartAttachedProperties),
            new PropertyMetadata(false, OnBindSliceBackgroundChanged));

        /// <summary>
        /// Shared by all charts in the process; the Loaded handler adds a slice only if it is not
        /// already listed.
        /// </summary>
        private static List<Slice> Slices = new List<Slice>();

        public static bool GetBindSliceBackground(DependencyObject obj)
        {
            return (bool)obj.GetValue(BindSliceBackgroundProperty);
        }

        public static void SetBindSliceBackground(DependencyObject obj, bool value)
        {
            obj.SetValue(BindSliceBackgroundProperty, value);
        }

        private static void OnBindSliceBackgroundChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // Meant only for Slice objects; the cast throws for any other element.
            Slice slice = (Slice)o;

            slice.AddHandler(Slice.LoadedEvent, new RoutedEventHandler(slice_Loaded));
            slice.AddHandler(Slice.SizeChangedEvent, new SizeChangedEventHandler(slice_SizeChanged));
            slice.AddHandler(Slice.UnloadedEvent, new RoutedEventHandler(slice_Unloaded));
            Slices.Add(slice);
        }

        private static void slice_Unloaded(object sender, RoutedEventArgs e)
        {
            // Removes every entry for this slice, including any duplicates added by repeated
            // property changes.
            Slices.RemoveAll(s => s == sender);
        }

        private static void slice_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The path is resolved against the slice's DataContext; slice_Loaded sets the same
            // binding.
            Binding b = new Binding("Key.ColorBrush");
            ((sender as Slice)).SetBinding(Slice.BackgroundProperty, b);
        }

        private static void slice_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is Slice && !Slices.Contains((Slice)sender))
                Slices.Add((Slice)sender);
            Binding b = new Binding("Key.ColorBrush");
            ((sender as Slice)).SetBinding(Slice.BackgroundProperty, b);
        }
    }

}
