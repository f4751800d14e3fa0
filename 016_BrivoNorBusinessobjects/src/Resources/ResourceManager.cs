/*
 * Supplies German message templates for field-validation and concurrency errors through a string
 * indexer, keyed by the constant names in ResourceManagerFactory.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.Businessobjects.Resources
{
    class ResourceManager : IResourceManager
    {
        Dictionary<string, string> _stringFieldMapping = new Dictionary<String, String>();
        internal ResourceManager()
        {


            // The {0} placeholder takes the field name and, in the length message, {1} takes the
            // maximum character count.
            _stringFieldMapping["INVALIDFIELDVALUE"] = "Das Feld {0} hat keinen gültigen Wert";
            _stringFieldMapping["NOTNULLEXCEPTION"] = "Feld '{0}' darf nicht leer sein!";
            _stringFieldMapping["FIELDLENGTHEXCEPTION"] = "Das Feld '{0}' darf maximal {1} Zeichen lang sein.";
            _stringFieldMapping["OPTIMISTICCONCURRENCYEXCEPTION"] = "Daten wurden bereits von einem anderen Benutzer geändert!";

        }
        #region IResourceManager Members

        /// <summary>
        /// An unknown key returns the key text itself rather than throwing. The setter adds a
        /// template or replaces an existing one.
        /// </summary>
        public string this[string index]
        {
            get
            {
                if (_stringFieldMapping.ContainsKey(index))
                {
                    return _stringFieldMapping[index];
                }
                return index;
            }
            set
            {
                _stringFieldMapping[index] = value;
            }
        }

        #endregion
    }
}
