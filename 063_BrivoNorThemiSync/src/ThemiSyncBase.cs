using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.Utils.Velocity;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync
{
    public abstract class ThemiSyncBase
    {
        #region Fields

        private VelocityManager _globalVelocityManager = new VelocityManager();
        protected Dictionary<ConfigurationGroupEntity, VelocityManager> _velocityManagers = new Dictionary<ConfigurationGroupEntity, VelocityManager>();

        #endregion

        #region C'tor
        //Hide public default c'tor
        internal ThemiSyncBase() { }
        #endregion

        #region Other Methods
        public VelocityManager GlobalVelocityManager
        {
            get { return _globalVelocityManager; }
        }

        /// <summary>
        /// Creates and stores a group manager on first request; after that, getFinalVelocityManager
        /// merges it with the global one for that group.
        /// </summary>
        public VelocityManager GetConfigurationGroupVelocityManager(ConfigurationGroupEntity configurationGroup)
        {
            VelocityManager velocityManager = null;
            if (_velocityManagers.ContainsKey(configurationGroup))
                velocityManager = _velocityManagers[configurationGroup];
            else
            {
                velocityManager = new VelocityManager();
                _velocityManagers[configurationGroup] = velocityManager;
            }
            return velocityManager;
        }

        //Returns the final velocityManager for a specific configurationGroup, which combines
        //the global velocityManager and the one, which could be created by using the method
        //"GetConfigurationGroupVelocityManager" by using the following rule:The "configurationGroup"
        //specific velocity settings overwrites the "global" velocity settings if a specific velocity
        //value in the "configurationGroup" specific" velocity manager is set
        protected VelocityManager getFinalVelocityManager(ConfigurationGroupEntity configurationGroup)
        {
            // Groups never requested through GetConfigurationGroupVelocityManager use the global
            // manager instance itself, not a copy.
            if (_velocityManagers.ContainsKey(configurationGroup))
                return new VelocityManager(_globalVelocityManager, _velocityManagers[configurationGroup]);

            return _globalVelocityManager;
        }
        #endregion
    }
}
