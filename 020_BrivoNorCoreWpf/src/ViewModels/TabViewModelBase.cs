/*
 * Base view model for one tab: header text, image, background, close and dirty flags, an
 * activation state and a key that prefixes its commands. Command handlers registered before Key is
 * first assigned are held in _commandDictionary and handed to CommandRegistry at that assignment.
 * Later handlers go straight to the registry, and ExecuteCommand builds the same prefixed name.
 * The IsActive setter works together with the main page's CurrentTab setter. When a tab is
 * activated while the previously current tab is dirty, it queues a dispatcher callback that
 * switches back to that tab and calls InformOnDirtyTab.
 */
using System.Collections.Generic;
using BrivoNor.Core.Wpf.Commands;
using System;
using System.Windows;
using System.Linq.Expressions;
using SLExtensions.Input;
using System.Windows.Media;
using BrivoNor.BusinessObjectsWcf;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace BrivoNor.Core.Wpf.ViewModels
{
    public abstract class TabViewModelBase : AbstractCoreViewModel
    {
        #region View-Properties
        private string _tabHeader = "";
        private bool _isActive = false;
        private bool _isDirty = false;
        private object _key;
        /// <summary>
        /// False until Key is first assigned; decides whether RegisterExecutedEvent stores a
        /// handler locally or registers it directly.
        /// </summary>
        private bool _initialized = false;
        private bool _canClose = true;
        /// <summary>
        /// Handlers waiting for the first Key assignment, by unprefixed command name; registering
        /// the same name twice before then keeps only the second handler.
        /// </summary>
        private Dictionary<string, EventHandler<ExecutedEventArgs>> _commandDictionary = new Dictionary<string, EventHandler<ExecutedEventArgs>>();
        private SolidColorBrush _tabHeaderBackground = null;

        private BitmapSource _tabImage = null;
        public BitmapSource TabImage
        {
            get { return _tabImage; }
            set
            {
                _tabImage = value;
                OnPropertyChanged("TabImage");
            }
        }

        public virtual SolidColorBrush TabHeaderBackground
        {
            set
            {
                _tabHeaderBackground = value;
                OnPropertyChanged("TabHeaderBackground");
            }
            get
            {
                return _tabHeaderBackground;
            }
        }
        public bool CanClose
        {
            get { return _canClose; }
            set
            {
                _canClose = value;
                OnPropertyChanged("CanClose");
            }
        }

        /// <summary>
        /// Gibt an, ob der Tab ungespeicherte Änderungen enthält.
        /// </summary>
        public virtual bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                _isDirty = value;
                OnPropertyChanged("IsDirty");
            }
        }

        /// <summary>
        /// Schlüssel des Tabs. Nach dem Setzen werden Befehle mit dem Schlüssel als Präfix registriert.
        /// </summary>
        public virtual object Key
        {
            get { return _key; }
            // Example: Key 42 with a stored "Save" handler registers it as "42Save"; a null key
            // registers it as plain "Save".
            set
            {
                _key = value;
                OnPropertyChanged("Key");
                // From here on commands registered by this tab go straight to the registry with
                // the key prefix; ones registered earlier are moved from the local dictionary now.
                if (!_initialized)
                    foreach (var entry in _commandDictionary)
                        CommandRegistry.RegisterExecutedEvent((_key == null ? "" : Key.ToString()) + entry.Key, entry.Value);
                // Set after the flush, so later Key assignments skip re-registration; handlers
                // already registered keep the first key's prefix, while new ones use the current
                // key.
                _initialized = true;
            }
        }
        /// <summary>
        /// Überschrift des Tabs
        /// </summary>
        public virtual string TabHeader
        {
            get { return _tabHeader; }
            set
            {
                _tabHeader = value;
                OnPropertyChanged("TabHeader");
            }
        }
        /// <summary>
        /// Gibt an, ob der aktuelle Tab als aktiv markiert ist
        /// </summary>
        public virtual bool IsActive
        {
            get { return _isActive; }
            set
            {
                // The equality check ends the mutual calls with CurrentTab's setter, which sets
                // IsActive on the tabs it swaps.
                if (_isActive == value)
                {
                    return;
                }
                // Captured before the change: the tab that was current, checked below for unsaved
                // changes.
                var currentFocus = ViewModelFactory.Instance.MainPageViewModel.CurrentTab;
                _isActive = value;
                OnPropertyChanged("IsActive");
                // Keeps the main page's selection in step when IsActive is set directly, for
                // example from a binding.
                if (_isActive && ViewModelFactory.Instance.MainPageViewModel.CurrentTab != this)
                    ViewModelFactory.Instance.MainPageViewModel.CurrentTab = this;

                // When activation comes through CurrentTab's setter, currentFocus already equals
                // this and the branch is skipped. It runs when IsActive is set to true directly
                // while another, dirty tab is current.
                if (_isActive && currentFocus != this && currentFocus != null && currentFocus.IsDirty)
                {
                    // Deferred through the dispatcher so the switch back runs after the current
                    // change has finished.
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action<TabViewModelBase>((tb) =>
                    {
                        if (tb != null)
                        {
                            // Setting the field instead of the property makes the IsActive call
                            // inside the CurrentTab assignment below return at the equality check
                            // for this tab.
                            tb._isActive = true;
                            tb.OnPropertyChanged("IsActive");
                            // This also deactivates the tab that was just activated.
                            ViewModelFactory.Instance.MainPageViewModel.CurrentTab = tb;
                            tb.InformOnDirtyTab();
                        }
                    }), new object[] { currentFocus });
                }
            }
        }

        /// <summary>
        /// Overridable hook called on the dirty tab after the switch back to it; it does nothing
        /// here.
        /// </summary>
        public virtual void InformOnDirtyTab()
        {

        }


        #endregion
        protected void RegisterExecutedEvent(string commandName, EventHandler<ExecutedEventArgs> executedEvent)
        {
            // Before a key is set, handlers are only remembered here and are registered once the
            // key is set.
            if (!_initialized)
                _commandDictionary[commandName] = executedEvent;
            else
                CommandRegistry.RegisterExecutedEvent((_key == null ? "" : Key.ToString()) + commandName, executedEvent);
        }

        public void ExecuteCommand(string commandName)
        {
            // Uses the same prefix as registration, so "Save" on a tab keyed 42 executes "42Save";
            // with a null key the name is used as it is.
            CommandRegistry.ExecuteCommand((_key == null ? "" : Key.ToString()) + commandName);
        }

        public virtual void RefreshLocalizedProperties()
        {
            // The expression overload raises the change under the member name read from the
            // lambda, here "TabHeader".
            OnPropertyChanged(() => TabHeader);
        }
    }
}
