/*
 * Gives view models a notify helper that takes the caller's member name by default and forwards it
 * to the base class's OnPropertyChanged.
 */
using BrivoNor.Core.Wpf.ViewModels;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    public class TrtBaseViewModel : AbstractCoreViewModel, INotifyPropertyChanged
    {
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }
    }
}
