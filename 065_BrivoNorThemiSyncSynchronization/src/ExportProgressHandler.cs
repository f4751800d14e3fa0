using System;
using System.Collections.Generic;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Turns export callbacks into ExportProgressChanged events with a percentage per configuration
    /// group: each export configuration of the group gets an equal share, filled by its entities.
    /// </summary>
    public class ExportProgressHandler
    {
        /// <summary>
        /// Percentile steps for notification
        /// </summary>
        public const int PROGRESS_NOTIFICICATION_PERCENTAGE = 5; // Notify in 5% Steps

        public event EventHandler<ExportProgressChangedEventArgs> ExportProgressChanged;

        private string _currentConfigurationGroup;
        private ExportProgressChangedEventArgs.Action _action = ExportProgressChangedEventArgs.Action.Started;
        private int _exportConfigurationsCount;
        private int _exportConfigurationsDone;
        private int _entitiesCount;
        private int _entitiesDone;
        private int _currentExportedEntities;
        private int _notifySteps;

        private Dictionary<string, ExportProgressChangedEventArgs.ExportConfigurationGroupState> _configurationGroupDictionary
            = new Dictionary<string, ExportProgressChangedEventArgs.ExportConfigurationGroupState>();

        /// <summary>
        /// Constructor: for the export of a list of configurationGroups
        /// </summary>
        public ExportProgressHandler(List<string> configurationGroups)
        {
            foreach (string configurationGroup in configurationGroups)
            {
                _configurationGroupDictionary.Add(configurationGroup, ExportProgressChangedEventArgs.ExportConfigurationGroupState.NOT_EXPORTED);
            }
        }

        internal void StartedConfigurationGroup(string configurationGroupName, int exportConfigurationsCount)
        {
            _currentConfigurationGroup = configurationGroupName;
            _action = ExportProgressChangedEventArgs.Action.Started;
            _exportConfigurationsCount = exportConfigurationsCount;
            _exportConfigurationsDone = 0;
            _entitiesCount = 0;
            _entitiesDone = 0;
            _currentExportedEntities = 0;

            notifyProgress();
        }

        /// <summary>
        /// Called when the entities of the next export configuration have been read.
        /// </summary>
        internal void StartedExportConfiguration(int entitiesCount)
        {
            _action = ExportProgressChangedEventArgs.Action.Exporting;
            _entitiesCount = entitiesCount;
            _entitiesDone = 0;
            _notifySteps = PROGRESS_NOTIFICICATION_PERCENTAGE * _entitiesCount * _exportConfigurationsCount / 100;

            notifyProgress();
        }

        internal void UpdateProgressEntity()
        {
            _entitiesDone++;
            _currentExportedEntities++;

            if (_notifySteps == 0 || _entitiesDone % _notifySteps == 0 || _entitiesDone == _entitiesCount)
            {
                notifyProgress();
            }
            if (_entitiesDone == _entitiesCount)
            {
                _exportConfigurationsDone++;
                _entitiesCount = 0;
                _entitiesDone = 0;
            }
        }

        internal void FinishedConfigurationGroup()
        {
            _configurationGroupDictionary[_currentConfigurationGroup] = ExportProgressChangedEventArgs.ExportConfigurationGroupState.EXPORTED;
            _action = ExportProgressChangedEventArgs.Action.Finished;

            notifyProgress();
        }

        private void notifyProgress()
        {
            int percentage = 0;
            switch (_action)
            {
                case ExportProgressChangedEventArgs.Action.Exporting:
                    if (_exportConfigurationsCount > 0)
                    {
                        percentage = _exportConfigurationsDone * 100 / _exportConfigurationsCount;
                        if (_entitiesCount > 0)
                            percentage += _entitiesDone * 100 / (_entitiesCount * _exportConfigurationsCount);
                    }
                    break;
                case ExportProgressChangedEventArgs.Action.Finished:
                    percentage = 100;
                    break;
            }

            OnExportProgressChanged(new ExportProgressChangedEventArgs(percentage,
                                                                       _currentExportedEntities,
                                                                       _configurationGroupDictionary,
                                                                       _currentConfigurationGroup));
        }

        protected void OnExportProgressChanged(ExportProgressChangedEventArgs e)
        {
            if (ExportProgressChanged != null)
                ExportProgressChanged(this, e);
        }
    }
}
