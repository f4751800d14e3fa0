/*
 * Builds and shows a dialog for a view model, returning its nullable result.
 */
using System.Windows.Controls;
using BrivoNor.Core.Wpf.ViewModels;

namespace BrivoNor.Core.Wpf.DefaultDialogs
{
    public interface IDefaultDialogFactory
    {
        bool? CreateAndShowDialog(DefaultDialogViewModel dialogViewModel);
    }
}
