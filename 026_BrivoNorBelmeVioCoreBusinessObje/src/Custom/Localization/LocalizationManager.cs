/*
 * Loads one translation table when the singleton is first used and translates keys into the chosen
 * language. The table is semicolon-separated with quoted cells: the first row names the cultures,
 * and each further row holds a key followed by one translation per culture. Translate looks the
 * key up under ChoosenLanguage and returns the key itself when nothing matches; in RecordMode,
 * unknown keys are added with themselves as text. If loading fails, Enabled stays false and
 * Translate returns every word unchanged.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization
{
    public class LocalizationManager
    {
        private Dictionary<string, Dictionary<CultureInfo, string>> _languageDictionary = new Dictionary<string, Dictionary<CultureInfo,string>>();
        private bool _enabled;
        private List<CultureInfo> _cultures = new List<CultureInfo>();
        private CultureInfo _choosenLanguage;
        private bool _recordMode;

        #region --- Singleton ---
        /// <summary>
        /// volatile makes the double-checked lock in Instance see a fully built object on other
        /// threads.
        /// </summary>
        private static volatile LocalizationManager _localizationManager = null;
        private static object _syncObject = new object();

        /// <summary>
        /// never changing localizationmanager instance
        /// </summary>
        public static LocalizationManager Instance
        {
            get
            {
                if (_localizationManager == null)
                {
                    lock (_syncObject)
                    {
                        if (_localizationManager == null)
                        {
                            _localizationManager = new LocalizationManager();
                        }
                    }
                }
                return _localizationManager;
            }
        }
        #endregion

        /// <summary>
        /// Die Übersetzungstabelle kommt aus der eingebetteten Ressource des Programms
        /// (EntryAssemblyName.Localization.csv); diese Version kennt keine andere Quelle.
        /// </summary>
        public static bool UseEmbeddedResource { get; set; } = true;

        private LocalizationManager()
        {
            // Any exception while loading, such as a header cell that is not a culture name, is
            // swallowed. _enabled is set true only at the very end, so a partial load leaves the
            // manager disabled.
            try
            {
                // The resource name is built from the entry assembly, so the table must be
                // embedded in the executable and not in this library.
                // A host without an entry assembly (a test runner) has no executable: there the
                // program's table lies as Localization.csv in the host's application folder.
                System.Reflection.Assembly entryAssembly = System.Reflection.Assembly.GetEntryAssembly();
                string besideHost = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Localization.csv");
                using (System.IO.Stream stream = entryAssembly != null ? entryAssembly.GetManifestResourceStream(entryAssembly.GetName().Name + ".Localization.csv")
                    : System.IO.File.Exists(besideHost) ? System.IO.File.OpenRead(besideHost) : null)
                {
                    // When no table is found, translation stays off and words pass through
                    // unchanged.
                    if (stream == null)
                    {
                        _enabled = false;
                        return;
                    }

                    using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                    {
                        // An empty table makes line null and Split throw, which the catch turns
                        // into a disabled manager.
                        string line = reader.ReadLine();
                        // Splitting on quote-semicolon-quote leaves stray quotes only on the first
                        // and last cell, which Trim('"') removes. Example: the header "";"de";"en"
                        // gives cultures de and en. The empty first cell above the key column is
                        // skipped, so culture i pairs with column i + 1 of each row.
                        string[] cols = line.Split(new[] { @""";""" }, System.StringSplitOptions.None);
                        _cultures = new List<CultureInfo>();

                        foreach (string item in cols)
                        {
                            if (!(item.Trim('\"') == ""))
                            {
                                var culture = new CultureInfo(item.Trim('\"'));
                                _cultures.Add(culture);
                            }
                        }

                        while (!reader.EndOfStream)
                        {
                            //read next set for translation
                            line = reader.ReadLine();
                            string[] words = line.Split(new[] { @""";""" }, System.StringSplitOptions.None);
                            if (words.Length == 0 || string.IsNullOrEmpty(words[0].Trim('\"')))
                            {
                                continue;
                            }

                            string key = words[0].Trim('\"');
                            // A key repeated in a later row replaces the earlier row's
                            // translations.
                            _languageDictionary[key] = new Dictionary<CultureInfo, string>();
                            for (var i = 0; i < _cultures.Count; i++)
                            {
                                // Example: the row "Save";"Speichern" with cultures de and en sets
                                // de to Speichern and, lacking a third cell, en to the key Save.
                                if (i + 1 < words.Length)
                                {
                                    _languageDictionary[key][_cultures[i]] =
                                        replaceAllChars(words[i + 1].Trim('\"'));
                                }
                                else
                                {
                                    _languageDictionary[key][_cultures[i]] = key.Trim('\"');
                                }
                            }
                        }

                        // Goes through the setter, so the table culture matching the system
                        // language, or else the first column, is chosen and applied to the current
                        // thread.
                        ChoosenLanguage = System.Globalization.CultureInfo.CurrentCulture;
                        _enabled = true;
                    }
                }
            }
            catch
            {
            }
        }

        private string replaceAllChars(string word)
        {
            // Turns the two-character sequences \n and \r inside a cell into real line breaks, so
            // one CSV row can hold a multi-line text.
            return word.Replace(@"\n", "\n").Replace(@"\r", "\r");
        }

        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            // Turning this on after a failed load makes Translate return an empty string for every
            // word, since no language was chosen, unless RecordMode supplies one.
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// Returns a List with all available languages
        /// </summary>
        /// <returns></returns>
        public List<CultureInfo> GetPossibleLanguages()
        {
            // Returns the manager's own list, not a copy, so changes by a caller alter the
            // cultures ChoosenLanguage can match.
            return _cultures;
        }

        /// <summary>
        /// Gets or sets the current choosen Culture.
        /// If the Culture is not available, the first available Culture is taken.
        /// The first Culture typically represents the default language 
        /// </summary>
        public CultureInfo ChoosenLanguage
        {
            get
            {
                // In RecordMode a missing choice falls back to the thread culture, and an empty
                // table gets that culture as its only column.
                if (_recordMode)
                {
                    if (_choosenLanguage == null)
                    {
                        _choosenLanguage = Thread.CurrentThread.CurrentCulture;
                    }

                    if (_cultures.Count == 0)
                    {
                        _cultures.Add(_choosenLanguage);
                    }
                }

                return _choosenLanguage;
            }

            set
            {
                if (value == null)
                {
                    _choosenLanguage = null;
                    return;
                }

                // Matching compares only the two-letter language, so de-CH matches a de-DE column,
                // and the table's culture is the one stored.
                foreach (CultureInfo ci in GetPossibleLanguages())
                {
                    if (ci.TwoLetterISOLanguageName == value.TwoLetterISOLanguageName)
                    {
                        _choosenLanguage = ci;
                        // The thread gets the requested culture, for example de-CH, while the
                        // table culture de-DE is what translations are read under.
                        Thread.CurrentThread.CurrentCulture = value;
                        return;
                    }
                }

                // Example: with columns de-DE and en-US, asking for fr-FR selects de-DE and sets
                // it on the thread; with no columns, the previous choice stays.
                if (GetPossibleLanguages().Count > 0)
                {
                    _choosenLanguage = GetPossibleLanguages()[0];
                    Thread.CurrentThread.CurrentCulture = _choosenLanguage;
                }
            }
        }

        /// <summary>
        /// Records all used translations
        /// </summary>
        public bool RecordMode
        {
            get
            {
                return _recordMode;
            }
            set
            {
                _recordMode = value;
            }
        }

        /// <summary>
        /// Needs a non-null word while enabled, since Dictionary.ContainsKey throws on a null key.
        /// A known key lacking the chosen language returns the word itself. RecordMode adds only
        /// unknown keys, and only for the chosen language.
        /// </summary>
        public string Translate(string word)
        {
            if (_enabled)
            {
                if(ChoosenLanguage == null)
                {
                    return "";
                }

                if (_languageDictionary.ContainsKey(word))
                {
                    if (_languageDictionary[word].ContainsKey(ChoosenLanguage))
                    {
                        return _languageDictionary[word][ChoosenLanguage];
                    }
                }
                else if (_recordMode)
                {
                    _languageDictionary[word] = new Dictionary<CultureInfo, string>();
                    _languageDictionary[word][ChoosenLanguage] = word;
                }
            }

            return word;
        }

       public  void WriteLocatizationFile(string fileName)
        {

            List<string> list = new List<string>();
            
            foreach (var ci in _cultures)
            {
                list.Add( ci.Name);
            }
            string textToWrite ="";
            textToWrite += string.Join(";", list.ToArray());
        }
    }
}
