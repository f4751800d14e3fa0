/*
 * Holds the bench test's load tolerance, starting at 5. Setting it announces "LoadTolerance"
 * through the inherited propertyChanged. ResetLoadTolerance goes through the same setter, so
 * restoring the default also reaches any bound listeners.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
    public class BenchTestConfigurationVO : AbstractObject
    {
        private float _loadToleranceDefault = 5.0f;
        private float _loadTolerance = 5.0f;

        public BenchTestConfigurationVO()
        {
        }

        public float LoadTolerance
        {
            get { return _loadTolerance; }
            set { _loadTolerance = value;propertyChanged("LoadTolerance"); }
        }

        public void ResetLoadTolerance()
        {
            LoadTolerance = _loadToleranceDefault;
        }
    }
}
