/*
 * Stores the reactive jump load tolerance, starting at 5. Writes go through a setter that raises
 * "LoadTolerance" via the inherited propertyChanged. ResetLoadTolerance reuses that setter to put
 * the default back, so listeners see the reset.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
    public class ReactiveJumpConfigurationVO : AbstractObject
    {
        private float _loadToleranceDefault = 5.0f;
        private float _loadTolerance = 5.0f;

        public ReactiveJumpConfigurationVO()
        {
        }

        public float LoadTolerance
        {
            get { return _loadTolerance; }
            set { _loadTolerance = value; propertyChanged("LoadTolerance"); }
        }

        public void ResetLoadTolerance()
        {
            LoadTolerance = _loadToleranceDefault;
        }
    }
}
