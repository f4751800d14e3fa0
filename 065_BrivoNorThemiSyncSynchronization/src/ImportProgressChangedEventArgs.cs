using System;
using System.Collections.Generic;

using System.ComponentModel;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Percentage is the ProgressPercentage from the base class. The dictionary is shared with the
    /// handler, not copied.
    /// </summary>
    public class ImportProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public enum ImportConfigurationGroupState : int
        {
            NOT_IMPORTED = 0,
            IGNORED,
            IMPORTED
        }

        public enum Action : int
        {
            /// <summary>
            /// Started sorts below every phase and Finished far above them, so these numbers are
            /// not phase indexes.
            /// </summary>
            Started = -1,
            PreImportActions = 0,
            TombstoneActions = 1,
            ImportActions = 2,
            PostImportActions = 3,
            Finished = 10           // Import now finished
        }

        
        // private variables for own attributes        
        private int _currentImportedEntities;
        /// <summary>
        /// This is the handler's live instance, so it can change after the event is raised.
        /// </summary>
        private Dictionary<string, ImportConfigurationGroupState> _configurationGroupDictionary;
        private string _currentConfigurationGroup;


        /// <summary>
        /// Constructor
        /// </summary>
        public ImportProgressChangedEventArgs(int progressPercentage,  
                                              int currentImportedEntities, 
                                              Dictionary<string, ImportConfigurationGroupState> configurationGroupDictionary,
                                              string currentConfigurationGroup)
            : base(progressPercentage, null)
        {
            _currentImportedEntities = currentImportedEntities;
            _configurationGroupDictionary = configurationGroupDictionary;
            _currentConfigurationGroup = currentConfigurationGroup;
        }

        /// <summary>
        /// Getter for current imported objects in the current configuration group (since importing this ConfigurationGroup started)
        /// </summary>
        public int CurrentImportedEntities
        {
            get { return _currentImportedEntities; }
        }

        /// <summary>
        /// Getter for the current status of the configuration groups.
        /// </summary>
        public Dictionary<string, ImportConfigurationGroupState> ConfigurationGroupDictionary
        {
            get { return _configurationGroupDictionary; }
        }

        /// <summary>
        /// Getter for the currently imported configuration group.
        /// </summary>
        public string CurrentConfigurationGroup
        {
            get { return _currentConfigurationGroup; }
        }

        /// <summary>
        /// Is called... if this is the import finished Eventargs...
        /// </summary>
        /// <returns>true if import is finished</returns>
        public bool IsFinished() {
            foreach (ImportConfigurationGroupState state in _configurationGroupDictionary.Values) {
                if(state.Equals(ImportConfigurationGroupState.NOT_IMPORTED))
                    return false;
            }

            return true;
        }
    }
}
