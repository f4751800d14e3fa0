/*
 * Keeps a load tolerance and an angle tolerance, both starting at 5. Each is a separate backing
 * field with its own default. Each setter raises a change notification carrying that property's
 * name through the inherited propertyChanged. The two reset methods restore one tolerance each by
 * assigning through the property, so a reset is announced exactly like a normal edit.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
    public class IsoTestConfigurationVO : AbstractObject
    {
        private float _loadToleranceDefault = 5.0f;
        private float _loadTolerance = 5.0f;

        private float _angleToleranceDefault = 5.0f;
        private float _angleTolerance= 5.0f;

        public IsoTestConfigurationVO()
        {
        }

        public float LoadTolerance
        {
            get { return _loadTolerance; }
            set { _loadTolerance = value; propertyChanged("LoadTolerance"); }
        }

        public float AngleTolerance
        {
            get { return _angleTolerance; }
            set { _angleTolerance = value; propertyChanged("AngleTolerance"); }
        }

        /// <summary>
        /// Only the load value is restored; AngleTolerance keeps whatever was last set.
        /// </summary>
        public void ResetLoadTolerance()
        {
            LoadTolerance = _loadToleranceDefault;
        }

        public void ResetAngleTolerance()
        {
            AngleTolerance = _angleToleranceDefault;
        }
    }
}
