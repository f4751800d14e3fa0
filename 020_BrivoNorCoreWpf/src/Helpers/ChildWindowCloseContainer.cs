using System;
using System.Windows;
using BrivoNor.Core.Wpf.ViewModels;

namespace BrivoNor.Core.Wpf.Helpers
{
    /// <summary>
    /// This hooks a window's Closed event once. It forwards the event, then unsubscribes and
    /// disposes the window's view model.
    /// </summary>
    public class ChildWindowCloseContainer
    {

        #region Public Properties

        public Window WindowObject 
        {
            get { return _windowObject; }
            // On close, the unsubscribe and the disposal use this property's value at that time,
            // not the sender.
            set { _windowObject = value; }
        }

        #endregion Public Properties





        /// <summary>
        /// Eventhandler welcher an das Window.closedEvent gebunden wird.
        /// </summary>
        private System.EventHandler _closedEventHandler = null;

        /// <summary>
        /// Window Object, welches bereits geöffnet wurde.
        /// </summary>
        private Window _windowObject = null;

        #region Construction

        /// <summary>
        /// Instanziert eine neue Instanz des ChildWindowCloseContainer.
        /// </summary>
        /// <param name="windowObject">Window Object, welches bereits geöffnet wurde.</param>
        /// <param name="closedEventHandler">Eventhandler welcher an das Window.closedEvent gebunden wird.</param>
        public ChildWindowCloseContainer(Window windowObject, System.EventHandler closedEventHandler)
        {
            this._windowObject = windowObject;
            this._closedEventHandler = closedEventHandler;

            // The window must be non-null. The delegate removed on close equals this one because
            // it targets the same method and instance.
            WindowObject.Closed += new System.EventHandler(closedEvent);
        }

        #endregion Construction

        #region Private Methods

        /// <summary>
        /// Leitet das ClodedEvent an das äußerliche EventHandler weiter.
        /// </summary>
        /// <param name="e">EventHandler</param>
        /// <param name="sender">Window sender</param>
        private void closedEvent(object sender, EventArgs e)
        {
            // Schließung weitergeben
            if (_closedEventHandler != null)
            {
                // The handler runs before the view model is disposed, so it can still use it.
                _closedEventHandler(sender, e);
            }

            // Event deregistrieren
            WindowObject.Closed -= new System.EventHandler(closedEvent);

            // ViewModel entsorgen
            AbstractCoreViewModel acvm = WindowObject.DataContext as AbstractCoreViewModel;
            // A DataContext that is null or of another type is left untouched.
            if(acvm != null)
            {
                acvm.Dispose();
            }
        }

        #endregion Private Methods
    }

}
