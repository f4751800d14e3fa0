/*
 * Main-page view model that keeps the collection of open tab view models and the current tab, and
 * opens, reuses and closes them. Tabs are matched by runtime type and Key. A match is either
 * returned as it is or made current; otherwise a new instance is created through its parameterless
 * constructor, keyed and added. The CurrentTab setter flips IsActive on the old and new tab. The
 * tab's own setter in turn reads and sets CurrentTab through
 * ViewModelFactory.Instance.MainPageViewModel, which the constructor points at this instance
 * outside design mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using SLExtensions.Input;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.BusinessObjectsWcf;
using System.Reflection;
using BrivoNor.Core.Localization;

namespace BrivoNor.Core.Wpf.ViewModels
{
    public class CoreMainPageViewModel : AbstractCoreViewModel
    {
                
        /// <summary>
        /// Backing field of CurrentTab; null while no tab is selected.
        /// </summary>
        private TabViewModelBase _currentTab = null;
        private ObservableCollection<TabViewModelBase> _tabs = new ObservableCollection<TabViewModelBase>();
        private string _userMenuHeader = "";
        public string UserMenuHeader
        {
            get { return _userMenuHeader; }
            set { _userMenuHeader = value;
            OnPropertyChanged("UserMenuHeader");
            }
        }
        

        public ObservableCollection<TabViewModelBase> Tabs
        {
            get { return _tabs; }
            set { _tabs = value;
            OnPropertyChanged("Tabs");    }
        }
                              
        public virtual TabViewModelBase CurrentTab
        {
            set
            {                
                // Order matters: the old tab is deactivated first, then _currentTab is updated
                // before the new tab's IsActive is set. That tab's setter therefore already finds
                // itself current and, when this is the factory's main page view model, does not
                // assign CurrentTab again.
                if (_currentTab != value)
                {
                    if (_currentTab != null)
                        _currentTab.IsActive = false;

                    _currentTab = value;

                    if (_currentTab != null)
                        _currentTab.IsActive = true;

                    OnPropertyChanged("CurrentTab");
                }
            }
            get
            {
                return _currentTab;
            }
        }

        /// <summary>
        /// Login an der gesamten Lösung (früher LoginManagement())
        /// </summary>
        public CoreMainPageViewModel()
        {
            #region Localization
            if (!LocalizationManager.IsInDesignModeStatic)
            {
                ViewModelFactory.Instance.MainPageViewModel = this;
                // Runs onMainPageLoaded whenever the command registry executes the unprefixed
                // "MainPageLoaded" command.
                CommandRegistry.RegisterExecutedEvent("MainPageLoaded", (s1, e1) => onMainPageLoaded());

                // GetExecutingAssembly is the assembly that holds this class, so the header shows
                // this library's version rather than that of the hosting application.
                string asmTmp = Assembly.GetExecutingAssembly().FullName;
                AssemblyName assName = new AssemblyName(asmTmp);
                
                UserMenuHeader = "Version: " + assName.Version.ToString();
            }
            #endregion
        }
        /// <summary>
        /// Hook run when the "MainPageLoaded" command executes; it does nothing here.
        /// </summary>
        public virtual void onMainPageLoaded()
        {
            
        }

        public TabViewModelBase OpenTabPage(Type viewModelType, object key)
        {
            return openOrActivateTabPage(viewModelType, "", false, key);
        }

        #region Tabs

        public TabViewModelBase OpenTabPage(Type viewModelType)
        {
            // With a null key and no activation, an open tab of the same type whose Key is also
            // null matches (null == null) and is returned instead of a new one.
            return openOrActivateTabPage(viewModelType, "",false, null); //Kein Key, sodass in jedem Scenario ein neuer View geöffnet wird
        }

        public TabViewModelBase OpenOrActivateTabPage(Type viewModelType)
        {
            return openOrActivateTabPage(viewModelType, "", true, null);
        }
        public TabViewModelBase OpenOrActivateTabPage(Type viewModelType, object key)
        {
            return openOrActivateTabPage(viewModelType, "", true, key);
        }

        private TabViewModelBase openOrActivateTabPage(Type viewModelType, string tabHeader, bool activate, object key)
        {
            bool alreadyOpened = false;

            foreach (TabViewModelBase tab in _tabs)
            {
                // A tab matches when its runtime type is exactly viewModelType and its Key is the
                // same reference (including both null) or, for non-null keys, Equals it. For
                // example, two separately boxed ints 7 differ by reference but match through
                // Equals.
                if (tab.GetType() == viewModelType && (tab.Key == key || key != null && tab.Key != null && tab.Key.Equals(key)))
                {
                    // Without activation the existing tab is returned and CurrentTab stays
                    // unchanged.
                    if (!activate)
                        return tab;
                    else
                        CurrentTab = tab;
                    alreadyOpened = true;
                    break;
                }
            }

            if (!alreadyOpened)
            {

                // Requires a public parameterless constructor on viewModelType.
                TabViewModelBase tabViewModel = Activator.CreateInstance(viewModelType) as TabViewModelBase;
                if (!string.IsNullOrEmpty(tabHeader))
                    tabViewModel.TabHeader = tabHeader;

                // Assigning Key, even null, is what hands the commands the tab registered in its
                // constructor to the command registry under the key prefix.
                tabViewModel.Key = key;

                _tabs.Add(tabViewModel);

                if (!activate)
                    return tabViewModel;
                else
                    CurrentTab = tabViewModel;
            }

            // After activation this is the tab just found or created, since CurrentTab was set to
            // it.
            return CurrentTab;
        }

        public virtual void OnTabViewModelClosed(Type tabViewModelType)
        {
            // nothing to do here
        }

        public void CloseTabViewModel(TabViewModelBase viewModel)
        {
            if (viewModel != null)
            {
                lock (_tabs)
                {
                    _tabs.Remove(viewModel);
                    // Raised in addition to the collection's own change notification.
                    OnPropertyChanged("Tabs");
                    //Springe zum letzten Tab
                    if (viewModel == CurrentTab)
                    {
                        // Example: with tabs A, B, C and B current, closing B sets CurrentTab to
                        // null, which deactivates B, and then to C, the last remaining tab.
                        CurrentTab = null;
                        if (_tabs.Count > 0)
                        {
                            CurrentTab = _tabs[_tabs.Count - 1];
                        }
                    }
                }
            }
        }
        #endregion
    }
}
