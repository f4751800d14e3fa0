using System;
using System.Collections.Generic;

using System.Threading;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Turns import callbacks into ImportProgressChanged events that carry an overall percentage
    /// per configuration group. The four phase shares (20 + 20 + 40 + 20) add up to 100, and each
    /// phase's percentage starts where the phases before it end.
    /// </summary>
    public class ImportProgressHandler
    {

        /// <summary>
        /// Percentile steps for notification
        /// </summary>
        public const int PROGRESS_NOTIFICICATION_PERCENTAGE = 5; // Notify in 5% Steps
        /// <summary>
        /// Percentages of PreImportActions
        /// </summary>
        public const int PREIMPORTACTIONS_PERCENTAGE = 20;
        /// <summary>
        /// Percentages of TombstoneActions
        /// </summary>
        public const int TOMBSTONEACTIONS_PERCENTAGE = 20;
        /// <summary>
        /// Percentages of ImportActions
        /// </summary>
        public const int IMPORTACTIONS_PERCENTAGE = 40;
        /// <summary>
        /// Percentages of PostImportActions
        /// </summary>
        public const int POSTIMPORTACTIONS_PERCENTAGE = 20;

        /// <summary>
        /// Event which is raised by the Notify Thread
        /// </summary>
        public event EventHandler<ImportProgressChangedEventArgs> ImportProgressChanged;

        /// <summary>
        /// Notify Thread. 
        /// </summary>
        private Thread _notifyThread;



        /// <summary>
        /// Current configration group which is beeing imported
        /// </summary>
        private string _currentConfigurationGroup;

        /// <summary>
        /// The total count of pre import actions. (needed for percentage calculation)
        /// </summary>
        private int _preImportActionsCount;
        /// <summary>
        /// The total count of tombstone actions. (needed for percentage calculation)
        /// </summary>
        private int _tombstoneActionsCount;
        /// <summary>
        /// The total count of import action configurations. (needed for percentage calculation)
        /// </summary>
        private int _importActionsConfigurationsCount;
        /// <summary>
        /// The total count of import action entities. (needed for percentage calculation)
        /// </summary>
        private int _importActionsEntitiesCount;
        /// <summary>
        /// The total count of post import actions. (needed for percentage calculation)
        /// </summary>
        private int _postImportActionsCount;

        /// <summary>
        /// Counter of PreImportActions that have been processed so far.
        /// this counter is incremented by the Import process and used as source
        /// for percentage calculation
        /// </summary>
        private int _preImportActionsDone;
        /// <summary>
        /// Counter of tombstone actions that have been processed so far.
        /// this counter is incremented by the Import process and used as source
        /// for percentage calculation
        /// </summary>
        private int _tombstoneActionsDone;
        /// <summary>
        /// Counter of import action configurations that have been processed so far.
        /// this counter is incremented by the Import process and used as source
        /// for percentage calculation
        /// </summary>
        private int _importActionsConfigurationsDone;
        /// <summary>
        /// Counter of import action entities that have been processed so far.
        /// this counter is incremented by the Import process and used as source
        /// for percentage calculation
        /// </summary>
        private int _importActionsEntitiesDone;
        /// <summary>
        /// Counter of post import actions that have been processed so far.
        /// this counter is incremented by the Import process and used as source
        /// for percentage calculation
        /// </summary>
        private int _postImportActionsDone;

        /// <summary>
        /// Counter of imported entities for notification
        /// </summary>
        private int _currentImportedEntities;

        /// <summary>
        /// Notification steps... we notify only in PROGRESS_NOTIFICICATION_PERCENTAGE Steps...
        /// </summary>
        private int _notifySteps;


        /// <summary>
        /// Dictionary of configurationGroups with their ImportState
        /// This dictionary may be modified by every notification
        /// </summary>
        private Dictionary<string, ImportProgressChangedEventArgs.ImportConfigurationGroupState> _configurationGroupDictionary
            = new Dictionary<string, ImportProgressChangedEventArgs.ImportConfigurationGroupState>();


        /// <summary>
        /// The action in which the import progress is currently
        /// </summary>
        private ImportProgressChangedEventArgs.Action _configurationGroupAction = ImportProgressChangedEventArgs.Action.Started;


        /// <summary>
        /// Constructor: for the import of a list of configurationGroups
        /// </summary>
        public ImportProgressHandler(List<string> configurationGroups)
        {
            // the configurationgroups to import: set state not imported
            foreach (string configurationGroup in configurationGroups)
            {
                // Add throws on a duplicate name, so each configuration group may be passed only
                // once.
                _configurationGroupDictionary.Add(configurationGroup, ImportProgressChangedEventArgs.ImportConfigurationGroupState.NOT_IMPORTED);
            }
        }

        /// <summary>
        /// Called by the import progress to notify that a new configurationGroup import is started
        /// </summary>
        internal void StartedConfigurationGroup(string configurationGroupName)
        {
            // Later calls to SkipConfigurationGroup and FinishedConfigurationGroup update the
            // dictionary entry under this name. If it is not one of the constructor's groups, a
            // skip or finish adds a new entry and does not throw.
            _currentConfigurationGroup = configurationGroupName;
            _configurationGroupAction = ImportProgressChangedEventArgs.Action.Started;

            // The entity counter is reset here and nowhere else, so it counts the entities
            // imported across the whole group.
            _currentImportedEntities = 0;

            notifyProgress();
        }


        /// <summary>
        /// Called by the import progress to notify that a new configurationGroup import is aborted because ConfigurationGroup not exists in other replica
        /// </summary>
        internal void SkipConfigurationGroup()
        {
            // This changes only the state and raises no event. The skip shows up in the dictionary
            // passed with the next notification.
            _configurationGroupDictionary[_currentConfigurationGroup] = ImportProgressChangedEventArgs.ImportConfigurationGroupState.IGNORED;
        }

        /// <summary>
        /// Called by the import progress to notify that the current configurationGroup is imported completely
        /// </summary>
        internal void FinishedConfigurationGroup()
        {
            // This has to be set before notifyProgress runs so the event reports this group as
            // IMPORTED and the percentage as 100.
            _configurationGroupDictionary[_currentConfigurationGroup] = ImportProgressChangedEventArgs.ImportConfigurationGroupState.IMPORTED;
            _configurationGroupAction = ImportProgressChangedEventArgs.Action.Finished;

            notifyProgress();
        }
        
        /****************** PreImportActions ******************/
        /// <summary>
        /// Called by the import progress to notify PreImportActions started
        /// </summary>
        internal void StartedPreImportActions(int count)
        {
            _configurationGroupAction = ImportProgressChangedEventArgs.Action.PreImportActions;

            _preImportActionsCount = count;
            _preImportActionsDone = 0;
            // Actions per 5% step: with 20% for this phase, one step is a quarter of the actions.
            // For example, 100 actions give 5 * 100 / 20 = 25. Fewer than 4 actions give 0, and
            // then every action notifies.
            _notifySteps = PROGRESS_NOTIFICICATION_PERCENTAGE * _preImportActionsCount / PREIMPORTACTIONS_PERCENTAGE;

            notifyProgress();
        }

        /// <summary>
        /// Called by the import progress to update progress PreImportActions
        /// </summary>
        internal void UpdateProgressPreImportActions()
        {
            // notifies every 5% ... calculated notification
            _preImportActionsDone++;

            // A zero step notifies on every update and also keeps the modulo from dividing by
            // zero. The last action always notifies, so the phase ends on its full share.
            if (_notifySteps == 0 || _preImportActionsDone % _notifySteps == 0 || _preImportActionsDone == _preImportActionsCount)
            {
                notifyProgress();
            }
        }
        /****************** PreImportActions ******************/

        /****************** TombstoneActions ******************/
        /// <summary>
        /// Called by the import progress to notify TombstoneActions started
        /// </summary>
        internal void StartedTombstoneActions(int count)
        {
            _configurationGroupAction = ImportProgressChangedEventArgs.Action.TombstoneActions;

            _tombstoneActionsCount = count;
            _tombstoneActionsDone = 0;
            // Same rule as the pre-import phase: 5% of a 20% share is a quarter of the tombstone
            // actions, so 40 actions give a step of 10.
            _notifySteps = PROGRESS_NOTIFICICATION_PERCENTAGE * _tombstoneActionsCount / TOMBSTONEACTIONS_PERCENTAGE;

            notifyProgress();
        }

        /// <summary>
        /// Called by the import progress to update progress TombstoneActions
        /// </summary>
        internal void UpdateProgressTombstoneActions()
        {
            // notifies every 5% ... calculated notification
            _tombstoneActionsDone++;

            // The zero check must come first because of short-circuiting. Without it, % would
            // throw when there are fewer than 4 actions.
            if (_notifySteps == 0 || _tombstoneActionsDone % _notifySteps == 0 || _tombstoneActionsDone == _tombstoneActionsCount)
            {
                notifyProgress();
            }
        }
        /****************** TombstoneActions ******************/


        /****************** ImportActions ******************/
        /// <summary>
        /// Called by the import progress to notify ImportActions started
        /// </summary>
        internal void StartedImportActions(int count)
        {
            _configurationGroupAction = ImportProgressChangedEventArgs.Action.ImportActions;

            // This count is the divisor in both UpdateProgressImportActionsConfiguration and
            // notifyProgress. A count of 0 makes the step calculation in
            // UpdateProgressImportActionsConfiguration divide by zero.
            _importActionsConfigurationsCount = count;
            _importActionsConfigurationsDone = 0;

            notifyProgress();
        }

        /// <summary>
        /// Called by the import progress to update progress ImportActions
        /// </summary>
        internal void UpdateProgressImportActionsConfiguration(int count)
        {
            _importActionsConfigurationsDone++;

            _importActionsEntitiesCount = count;
            _importActionsEntitiesDone = 0;
            // Each configuration gets 40 / configurations percent. For example, 2 configurations
            // with 200 entities give 5 * 200 / (40 * 2) = 12, so a notification fires about every
            // 12 entities.
            _notifySteps = PROGRESS_NOTIFICICATION_PERCENTAGE * _importActionsEntitiesCount / (IMPORTACTIONS_PERCENTAGE * _importActionsConfigurationsCount);

            notifyProgress();
        }

        /// <summary>
        /// Called by the import progress to update progress ImportActions
        /// </summary>
        internal void UpdateProgressImportActionsEntity()
        {
            // notifies every 5% ... calculated notification

            _importActionsEntitiesDone++;
            _currentImportedEntities++;

            // Same throttle as the other phases, applied to the entities of the current
            // configuration.
            if (_notifySteps == 0 || _importActionsEntitiesDone % _notifySteps == 0 || _importActionsEntitiesDone == _importActionsEntitiesCount)
            {
                notifyProgress();
            }
        }
        /****************** ImportActions ******************/


        /****************** PostImportActions ******************/
        /// <summary>
        /// Called by the import progress to notify PostImportActions started
        /// </summary>
        internal void StartedPostImportActions(int count)
        {
            _configurationGroupAction = ImportProgressChangedEventArgs.Action.PostImportActions;

            _postImportActionsCount = count;
            _postImportActionsDone = 0;
            _notifySteps = PROGRESS_NOTIFICICATION_PERCENTAGE * _postImportActionsCount / POSTIMPORTACTIONS_PERCENTAGE;

            notifyProgress();
        }

        /// <summary>
        /// Called by the import progress to update progress PostImportActions
        /// </summary>
        internal void UpdateProgressPostImportActions()
        {
            // notifies every 5% ... calculated notification
            _postImportActionsDone++;

            if (_notifySteps == 0 || _postImportActionsDone % _notifySteps == 0 || _postImportActionsDone == _postImportActionsCount)
            {
                notifyProgress();
            }
        }
        /****************** PostImportActions ******************/




        /// <summary>
        /// Internal method called by all other methods to update the import progress
        /// </summary>
        private void notifyProgress()
        {
            // only notify if last notification was finished
            if(_notifyThread == null || !_notifyThread.IsAlive)
            {
                // calculate percentage and eventargs
                int percentage = 0;
                switch (_configurationGroupAction)
                {
                    case ImportProgressChangedEventArgs.Action.Started:
                        percentage = 0;
                        break;
                    case ImportProgressChangedEventArgs.Action.PreImportActions:
                        // Integer division truncates. For example, 7 of 30 actions give 7 * 20 /
                        // 30 = 4.
                        if (_preImportActionsCount > 0)
                            percentage = _preImportActionsDone * PREIMPORTACTIONS_PERCENTAGE / _preImportActionsCount;
                        break;
                    case ImportProgressChangedEventArgs.Action.TombstoneActions:
                        if (_tombstoneActionsCount > 0)
                            percentage = _tombstoneActionsDone * TOMBSTONEACTIONS_PERCENTAGE / _tombstoneActionsCount;

                        // add the finished percentage of previous actions
                        percentage += PREIMPORTACTIONS_PERCENTAGE;
                        break;
                    case ImportProgressChangedEventArgs.Action.ImportActions:
                        // Entities of the current configuration, scaled to that configuration's
                        // share. For example, 50 of 200 entities across 4 configurations give 50 *
                        // 40 / 800 = 2.
                        if (_importActionsEntitiesCount > 0 && _importActionsConfigurationsCount > 0)
                            percentage = _importActionsEntitiesDone * IMPORTACTIONS_PERCENTAGE / (_importActionsEntitiesCount * _importActionsConfigurationsCount);

                        // Plus the share of configurations finished so far. The configuration
                        // counter goes up when a configuration begins, so the configuration in
                        // progress is left out of this term.
                        if (_importActionsConfigurationsCount > 0 && _importActionsConfigurationsDone > 0)
                            percentage += (_importActionsConfigurationsDone - 1) * IMPORTACTIONS_PERCENTAGE / _importActionsConfigurationsCount;
                        
                        // add the finished percentage of previous actions
                        percentage += IMPORTACTIONS_PERCENTAGE;
                        break;
                    case ImportProgressChangedEventArgs.Action.PostImportActions:
                        if (_postImportActionsCount > 0)
                            percentage = _postImportActionsDone * POSTIMPORTACTIONS_PERCENTAGE / _postImportActionsCount;

                        // add the finished percentage of previous actions
                        percentage += PREIMPORTACTIONS_PERCENTAGE + TOMBSTONEACTIONS_PERCENTAGE + IMPORTACTIONS_PERCENTAGE;
                        break;
                    case ImportProgressChangedEventArgs.Action.Finished:
                        percentage = 100;
                        break;
                }

                // start notification thread
                _notifyThread = new Thread(delegate(object obj) { OnImportProgressChanged((ImportProgressChangedEventArgs)obj); });
                _notifyThread.Start(new ImportProgressChangedEventArgs(percentage,
                                                                       _currentImportedEntities,
                                                                       _configurationGroupDictionary,
                                                                       _currentConfigurationGroup));
            }
        }


        /// <summary>
        /// Raise-Method to notify ProgressChanged Event
        /// </summary>
        /// <param name="e">Eventargs to be handed over to the raised event</param>
        protected void OnImportProgressChanged(ImportProgressChangedEventArgs e)
        {
            // Between the null check and the call, the last handler could be removed on another
            // thread.
            if (ImportProgressChanged != null)
                ImportProgressChanged(this, e);
        }
    }
}
