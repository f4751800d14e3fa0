/*
 * A control with a single object Content property that XAML child content fills directly. Its look
 * comes from a default style keyed by this type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
namespace BrivoNor.Trainingstimer.WpfUI.Controls
{
    [ContentProperty("Content")]
    public class ExerciseParameterControlHost : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ExerciseParameterControlHost));

        static ExerciseParameterControlHost()
        {
            // Points the default style lookup at this type rather than at Control's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ExerciseParameterControlHost), new FrameworkPropertyMetadata(typeof(ExerciseParameterControlHost)));
        }

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
    }
}
