using System;
using BrivoNor.Core.Wpf.ViewModels;

namespace BrivoNor.Core.Wpf.EventArguments
{
    /// <summary>
    /// EventArgs Implementierung für das NextCreatedViewModel Event.
    /// </summary>
    public class NextCreatedViewModelEventArgs : EventArgs
    {
        #region Construction

        /// <summary>
        /// Instanziert eine neue Instanz des NextCreatedViewModelEventArgs Events.
        /// </summary>
        /// <param name="currentViewModel">Aktuelles ViewModel</param>
        public NextCreatedViewModelEventArgs(AbstractCoreViewModel currentViewModel)
        {
            // A null view model is accepted unchecked. There is no setter, so the value is fixed
            // after construction.
            _currentViewModel = currentViewModel;
        }

        #endregion Construction

        #region Public Properties

        /// <summary>
        /// Aktuelles ViewModel.
        /// </summary>
        public AbstractCoreViewModel CurrentViewModel
        {
            get
            {
                return _currentViewModel;
            }
        }

        #endregion Public Properties

        #region Private Fields

        /// <summary>
        /// Nächste erzeuge ViewModel
        /// </summary>
        private AbstractCoreViewModel _currentViewModel = null;

        #endregion
    }
}
