/*
 * A single process-wide factory that maps view-model types to view types and opens views for them.
 * Tab pages go through the shared main page view model, and dialogs are built as new Windows
 * around a freshly created view. Instance is created lazily from RegisteredViewModelFactory, so a
 * subclass type must be set before Instance is first read. RegisterView must run for a view-model
 * type before CreateNewView, GetTypeOfView or the mapped ShowDialog use it, and MainPageViewModel
 * must be set before the tab methods run. Subclasses call OnNextCreatedViewModel to notify the
 * one-shot waiters added through WaitForNextCreatedViewModel.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Core.Wpf.ViewModels;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Shell;
using System.Windows.Threading;
using BrivoNor.Core.Wpf.DefaultDialogs;
using BrivoNor.Core.Wpf.EventArguments;

namespace BrivoNor.Core.Wpf
{
    public class ViewModelFactory
    {
        /// <summary>
        /// This is read only while Instance is still null, so setting it after the first access
        /// does not change the existing instance.
        /// </summary>
        private static Type _registeredViewModelFactory = typeof(ViewModelFactory);

        /// <summary>
        /// This is volatile so that the unlocked null check in Instance sees a fully built object.
        /// </summary>
        private static volatile ViewModelFactory _instance = null;
        private static object _syncObject = new object();
        public static ViewModelFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncObject)
                    {
                        // The second check stops two threads that both passed the outer check from
                        // each creating an instance.
                        if (_instance == null)
                        {
                            if(_registeredViewModelFactory == typeof(ViewModelFactory))
                            {
                                _instance = new ViewModelFactory();
                            }
                            else
                            {
                                // Activator needs a public parameterless constructor on the
                                // registered type. If the type is not a ViewModelFactory, `as`
                                // yields null, Instance returns null, and creation is tried again
                                // on the next access.
                                _instance = Activator.CreateInstance(_registeredViewModelFactory) as ViewModelFactory;
                            }                            
                        }
                    }
                }

                return _instance;
            }
        }

        public static Type RegisteredViewModelFactory
        {
            get { return _registeredViewModelFactory; }
            set { _registeredViewModelFactory = value; }
        }

        /// <summary>
        /// This casts the shared instance to the subclass and throws InvalidCastException if the
        /// registered type is not T.
        /// </summary>
        public static T GetConcreteViewModel<T>() where T : ViewModelFactory
        {
            return (T)Instance;
        }

        /// <summary>
        /// This is static, so the instance property below reads and writes state shared by every
        /// factory object.
        /// </summary>
        private static CoreMainPageViewModel _mainPageViewModel = null;
        public CoreMainPageViewModel MainPageViewModel
        {
            get { return _mainPageViewModel; }
            set { _mainPageViewModel = value; }
        }

        /// <summary>
        /// This is static and shared by all instances, and the setter replaces the mapping for
        /// everyone.
        /// </summary>
        protected static Dictionary<Type, Type> _viewMappingDictionary = new Dictionary<Type, Type>();
        public Dictionary<Type, Type> ViewMappingDictionary
        {
            get { return _viewMappingDictionary; }
            set { _viewMappingDictionary = value; }
        }

        /// <summary>
        /// Holds the pending one-shot handlers for each exact view-model type. Both methods that
        /// touch it lock on the dictionary itself.
        /// </summary>
        private Dictionary<Type, List<EventHandler<NextCreatedViewModelEventArgs>>> _informNextCreatedViewModelDictionary = new Dictionary<Type, List<EventHandler<NextCreatedViewModelEventArgs>>>();

        /// <summary>
        /// Caches "Major.Minor". An empty value means it has not been computed yet.
        /// </summary>
        private string _version = "";

        protected ViewModelFactory()
        {
        }

        /// <summary>
        /// The key is passed on to the main page so that it can pick an existing tab. `as T` gives
        /// null if the returned tab is not a T.
        /// </summary>
        public virtual T CreateOrChangeToViewModel<T>(object key = null) where T: TabViewModelBase
        {
            if (_mainPageViewModel == null) throw new Exception("MainPageViewModel is not set!");

            return _mainPageViewModel.OpenOrActivateTabPage(typeof(T), key) as T;
        }

        public virtual T GetViewModel<T>() where T : TabViewModelBase
        {
            if (_mainPageViewModel == null) throw new Exception("MainPageViewModel is not set!");

            return _mainPageViewModel.OpenTabPage(typeof(T)) as T;
        }

        public virtual UserControl CreateNewView<ViewModel>() where ViewModel: AbstractCoreViewModel
        {
            return CreateNewView(typeof(ViewModel));
        }

        /// <summary>
        /// After RegisterView(typeof(AViewModel), typeof(AView)), this returns a new AView. It
        /// returns null if the mapped type is not a UserControl.
        /// </summary>
        public virtual UserControl CreateNewView(Type viewModelType) 
        {
            if (!_viewMappingDictionary.ContainsKey(viewModelType)) throw new Exception("Viewmodel " + viewModelType.Name + " is not registered!");

            return Activator.CreateInstance(_viewMappingDictionary[viewModelType]) as UserControl;
        }

        public virtual Type GetTypeOfView(Type viewModelType)
        {
            if (!_viewMappingDictionary.ContainsKey(viewModelType)) throw new Exception("Viewmodel " + viewModelType.Name + " is not registered!");

            return _viewMappingDictionary[viewModelType];
        }

        public string Version
        {
            get
            {
                if (string.IsNullOrEmpty(_version))
                {
                    try
                    {
                        _version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major + "." + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor;
                    }
                    catch
                    {

                    }
                }

                return _version;
            }
        }

        public virtual bool? ShowDialog(AbstractCoreViewModel viewModel, EventHandler closed, bool modal = true, bool sizable = false, bool showWithBorder = true, bool maximize = false, EventHandler<CancelEventArgs> closing = null)
        {
            if (!_viewMappingDictionary.ContainsKey(viewModel.GetType())) throw new Exception("Viewmodel " + viewModel.GetType().Name + " is not registered!");
            
            Window childWindow = new System.Windows.Window();

            childWindow.Language = System.Windows.Markup.XmlLanguage.GetLanguage("de-at");

            // This binds the attached DialogCloser.DialogResult to the DialogResult path of the
            // window's DataContext, which is set to viewModel further down.
            childWindow.SetBinding(BrivoNor.Core.Wpf.Utils.DialogCloser.DialogResultProperty, "DialogResult");            

            childWindow.ShowInTaskbar = true;

            string title = "dotiga " + Version + " - document management system";

            childWindow.Title = title;

            TaskbarItemInfo taskBarInfo = new System.Windows.Shell.TaskbarItemInfo();
            taskBarInfo.Description = title;
            childWindow.TaskbarItemInfo = taskBarInfo;

            UserControl view = Activator.CreateInstance(_viewMappingDictionary[viewModel.GetType()]) as UserControl;

            // The view's root data context is replaced only when it already holds an
            // AbstractCoreViewModel, so roots with other or no data contexts keep theirs.
            var contentPresenter = view.Content as FrameworkElement;
            if (contentPresenter != null)
            {
                if (contentPresenter.DataContext is AbstractCoreViewModel)
                {
                    contentPresenter.DataContext = viewModel;
                }
            }

            // The window takes the view's set size plus room for the frame, so a 400x300 view
            // gives a 406x329 window. An unset (NaN) view size stays NaN, which leaves the window
            // auto-sized.
            childWindow.Width = view.Width + 6;
            childWindow.Height = view.Height + 29;

            // Once the window is sized, the view is set to auto size so that it follows the window
            // on resize.
            view.Height = double.NaN;
            view.Width = double.NaN;

            childWindow.Content = view;

            if (maximize)
            {
                childWindow.WindowState = WindowState.Maximized;
            }

            if (!sizable)
            {
                childWindow.ResizeMode = ResizeMode.NoResize;
            }
            else
            {
                childWindow.ResizeMode = ResizeMode.CanResize;
            }

            if(showWithBorder == true)
            {
                childWindow.WindowStyle = System.Windows.WindowStyle.SingleBorderWindow;
            }
            else
            {
                childWindow.WindowStyle = System.Windows.WindowStyle.None;
                // WPF accepts AllowsTransparency only together with WindowStyle.None, which is set
                // just above.
                childWindow.AllowsTransparency = true;
                childWindow.Background = new SolidColorBrush(Colors.Transparent);
            }

            childWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            if (closing != null)
            {
                // The caller's handler receives the factory as sender instead of the window, and
                // it can still cancel the close through e1.Cancel.
                childWindow.Closing += delegate(object s1, CancelEventArgs e1)
                {
                    closing(this, e1);
                };
            }

            BrivoNor.Core.Wpf.Helpers.ChildWindowCloseContainer container = new Helpers.ChildWindowCloseContainer(childWindow, closed);

            // Marked before the window gets the view model as DataContext.
            viewModel.IsDialog = true;

            childWindow.DataContext = viewModel;

            if (modal)
            {
                // Queued before the blocking ShowDialog call; it runs at idle inside that dialog's
                // message loop and brings the window to the front. Activation failures are
                // ignored.
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(delegate()
                {
                    try
                    {
                        childWindow.Activate();    
                    }
                    catch
                    {
                    }
                    
                }));

                // Returns the window's DialogResult, which is null when the window closes without
                // one being set.
                return childWindow.ShowDialog();
            }
            else
            {
                // The non-modal path returns true at once, without waiting for the window to
                // close.
                childWindow.Show();
                return true;
            }
        }

        /// <summary>
        /// Modal dialog of the view model's registered view, without a closed handler.
        /// </summary>
        public virtual bool? ShowDialog(AbstractCoreViewModel viewModel)
        {
            return ShowDialog(viewModel, null);
        }

        /// <summary>
        /// Modal dialog as ShowDialog(viewModel); with onlySaveChanges only a save by the view model
        /// (its DialogResult set to true) counts as true, closing the window any other way as false.
        /// </summary>
        public virtual bool? ShowDialog(AbstractCoreViewModel viewModel, bool onlySaveChanges)
        {
            bool? result = ShowDialog(viewModel, null);
            // DialogResult is read only after the modal window has closed.
            return onlySaveChanges ? viewModel.DialogResult == true : result;
        }

        public virtual bool? ShowDialog(DefaultDialogViewModel viewModel)
        {
            // Default dialogs bypass the view mapping and go to the separate default dialog
            // implementation.
            return DefaultDialogFactory.Implementation.CreateAndShowDialog(viewModel);
        }

        public virtual void RegisterView(Type model, Type view)
        {
            // The indexer replaces an earlier mapping for the same type instead of throwing.
            _viewMappingDictionary[model] = view;
        }

        protected void OnNextCreatedViewModel(AbstractCoreViewModel currentViewModel)
        {
            lock(_informNextCreatedViewModelDictionary)
            {
                // Only the exact runtime type is matched, so waiters registered for a base type
                // are not notified.
                var currentType = currentViewModel.GetType();

                if(_informNextCreatedViewModelDictionary.ContainsKey(currentType))
                {
                    var currentHandlers = _informNextCreatedViewModelDictionary[currentType];

                    // Handlers fire once: the list is replaced before notifying, so a waiter only
                    // hears about the next instance created.
                    _informNextCreatedViewModelDictionary[currentType] = new List<EventHandler<NextCreatedViewModelEventArgs>>();

                    // Handlers run while the lock is held. A handler that calls
                    // WaitForNextCreatedViewModel on the same thread re-enters the lock and lands
                    // in the new list, so it waits for the following instance.
                    foreach(var nextEventHandler in currentHandlers)
                    {
                        nextEventHandler(this, new NextCreatedViewModelEventArgs(currentViewModel));
                    }
                }
            }
        }

        /// <summary>
        /// The handler stays pending until an instance of exactly ViewModelType is reported, and it
        /// is then removed after its single call.
        /// </summary>
        public virtual void WaitForNextCreatedViewModel<ViewModelType>(EventHandler<NextCreatedViewModelEventArgs> nextCreatedViewModelEventHandler) where ViewModelType: AbstractCoreViewModel
        {
            lock(_informNextCreatedViewModelDictionary)
            {
                var currentType = typeof(ViewModelType);

                if (!_informNextCreatedViewModelDictionary.ContainsKey(currentType))
                {
                    _informNextCreatedViewModelDictionary[currentType] = new List<EventHandler<NextCreatedViewModelEventArgs>>();
                }

                _informNextCreatedViewModelDictionary[currentType].Add(nextCreatedViewModelEventHandler);
            }
        }
    }
}
