using System;
using System.Collections.Generic;

using System.ComponentModel;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// The export counterpart of ImportProgressChangedEventArgs. Percentage comes from the
    /// ProgressPercentage of the base class.
    /// </summary>
    public class ExportProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public enum ExportConfigurationGroupState : int
        {
            NOT_EXPORTED = 0,
            EXPORTED
        }

        public enum Action : int
        {
            Started = 0,
            Exporting = 1,
            Finished = 2           // Export now finished
        }

        
        // private variables for own attributes        
        private int _currentExportedEntities;
        /// <summary>
        /// Stored as passed, so changes the caller makes later show through this property.
        /// </summary>
        private Dictionary<string, ExportConfigurationGroupState> _configurationGroupDictionary;
        
        private string _currentConfigurationGroup;


        /// <summary>
        /// Constructor
        /// </summary>
        public ExportProgressChangedEventArgs(int progressPercentage,  
                                              int currentExportedEntities, 
                                              Dictionary<string, ExportConfigurationGroupState> configurationGroupDictionary,
                                              string currentConfigurationGroup)
            : base(progressPercentage, null)
        {
            _currentExportedEntities = currentExportedEntities;
            _configurationGroupDictionary = configurationGroupDictionary;
            _currentConfigurationGroup = currentConfigurationGroup;
        }

        /// <summary>
        /// Getter for current exported objects in the current configuration group (since exporting this ConfigurationGroup started)
        /// </summary>
        public int CurrentExportedEntities
        {
            get { return _currentExportedEntities; }
        }

        /// <summary>
        /// Getter for the current status of the configuration groups.
        /// </summary>
        public Dictionary<string, ExportConfigurationGroupState> ConfigurationGroupDictionary
        {
            get { return _configurationGroupDictionary; }
        }

        /// <summary>
        /// Getter for the currently exported configuration group.
        /// </summary>
        public string CurrentConfigurationGroup
        {
            get { return _currentConfigurationGroup; }
        }

        /// <summary>
        /// Is called... if this is the export finished Eventargs...
        /// </summary>
        /// <returns>true if export is finished</returns>
        public bool IsFinished()
        {
            foreach (ExportConfigurationGroupState state in _configurationGroupDictionary.Values)
            {
                if (state.Equals(ExportConfigurationGroupState.NOT_EXPORTED))
                    return false;
            }

            return true;
        }
    }
}
