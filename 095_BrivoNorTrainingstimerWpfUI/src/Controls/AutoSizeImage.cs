/*
 * An Image that sets its Stretch mode each time a non-null Source is assigned. The image keeps its
 * natural size when its width and height both fit inside the parent's current ActualWidth and
 * ActualHeight; otherwise it scales uniformly. For example, a 100x80 source in a 200x200 parent
 * stays unscaled, while a 300x80 source in the same parent is scaled down. The parent's size is
 * read at the moment the property changes, so a parent that has not been laid out yet reports zero
 * and the image gets Uniform.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Data;

namespace BrivoNor.Trainingstimer.WpfUI.Controls
{
    public class AutoSizeImage : Image
    {
        /// <summary>
        /// Runs for every dependency property change; calling the base first keeps the normal Image
        /// handling before Stretch is adjusted, and a null Source leaves Stretch as it was.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Both dimensions must be smaller than the parent's for natural size. Without a
            // FrameworkElement parent the source gets Uniform.
            if (e.Property == Image.SourceProperty && e.NewValue != null)
            {
                Stretch = Stretch.None;
                ImageSource src = Source;
                FrameworkElement paren = this.Parent as FrameworkElement;
                if (paren != null && src.Height < paren.ActualHeight && src.Width < paren.ActualWidth)
                {
                    Stretch = Stretch.None;
                }
                else
                {
                    Stretch = Stretch.Uniform;
                }
            }
        }

        /// <summary>
        /// Makes the same None-or-Uniform choice from a binding's source-updated event, but keeps
        /// natural size when either dimension is smaller than the parent's.
        /// </summary>
        private void AutoSizeImage_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            if (e.Source is ImageSource)
            {
                Stretch = Stretch.None;
                ImageSource src = e.Source as ImageSource;
                FrameworkElement paren = this.Parent as FrameworkElement;
                if (src.Height < paren.ActualHeight || src.Width < paren.ActualWidth)
                {
                    Stretch = Stretch.None;
                }
                else
                {
                    Stretch = Stretch.Uniform;
                }
            }
        }
    }
}
