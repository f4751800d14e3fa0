/*
 * Holds the product edition and a global feature switch that the edition setter adjusts.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    public class ThemiSysFeatures
    {
        /// <summary>
        /// Static and writable by any code. Starts as true.
        /// </summary>
        public static bool EnableUserRightsManagement = true;

    }

    public class VersionManager
    {
        #region Singleton pattern

        private static VersionManager _instance;

        private VersionManager()
        {
        }

        public static VersionManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new VersionManager();
                }
                return _instance;
            }
        }

        #endregion

        #region Enumerations
        public enum ThemiSysVersionEnum : int
        {
            FULL = 0,
            SMALL = 1
        }
        #endregion

        /// <summary>
        /// Defaults to FULL (0) without going through the setter, so the feature switch is
        /// untouched until ThemiSysVersion is assigned.
        /// </summary>
        private ThemiSysVersionEnum _themiSysVersion;


        public ThemiSysVersionEnum ThemiSysVersion
        {
            get { return _themiSysVersion; }
            set {
                _themiSysVersion = value;
               
                // Choosing SMALL turns user rights management off. Choosing FULL leaves the switch
                // as it is, so switching back from SMALL does not turn it on again.
                switch (_themiSysVersion)
                {
                    case ThemiSysVersionEnum.FULL:
                        {
                            break;
                        }
                    case ThemiSysVersionEnum.SMALL:
                        {
                            ThemiSysFeatures.EnableUserRightsManagement = false;
                            break;
                        }
                }
            }
        }      
        
     }
}
