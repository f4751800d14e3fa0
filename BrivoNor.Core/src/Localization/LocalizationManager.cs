using System.ComponentModel;
using System.Globalization;
using System.Windows;

namespace BrivoNor.Core.Localization
{
    /// <summary>
    /// Localization for the WPF views and view models: views bind to Localize[key] (the indexer),
    /// code calls Translate(key). The words come from the translation table of the business layer
    /// (BelmeVioCore LocalizationManager, the embedded EntryAssemblyName.Localization.csv);
    /// SetLanguage switches the language and tells every binding to read its text again.
    /// </summary>
    public class LocalizationManager : INotifyPropertyChanged
    {
        private static volatile LocalizationManager _instance = null;
        private static object _syncObject = new object();
        private static bool? _isInDesignMode = null;

        public event PropertyChangedEventHandler PropertyChanged;

        public static LocalizationManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncObject)
                    {
                        if (_instance == null)
                            _instance = new LocalizationManager();
                    }
                }
                return _instance;
            }
        }

        private LocalizationManager()
        {
        }

        /// <summary>
        /// True inside the XAML designer (Visual Studio / Blend), where no registration may happen.
        /// </summary>
        public static bool IsInDesignModeStatic
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                    _isInDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());
                return _isInDesignMode.Value;
            }
        }

        /// <summary>
        /// Whether the views swap their literal texts for Localize[...] bindings: only when a
        /// translation table is loaded.
        /// </summary>
        public bool Localize
        {
            get { return BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Enabled; }
        }

        /// <summary>
        /// Target of the bindings Localize[key].
        /// </summary>
        public string this[string key]
        {
            get { return Translate(key); }
        }

        public string Translate(string key)
        {
            return BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Translate(key);
        }

        /// <summary>
        /// Sets the language by culture name (e.g. "de-DE"); all Localize[...] bindings refresh.
        /// </summary>
        public void SetLanguage(string cultureName)
        {
            BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.ChoosenLanguage = new CultureInfo(cultureName);
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs("Item[]"));
        }
    }
}
