/*
 * Declares an empty view model type that dialog factories receive.
 */
namespace BrivoNor.Core.Wpf.ViewModels
{
    public class DefaultDialogViewModel
    {
    }
}
