/*
 * Hands out one shared IResourceManager. The default German ResourceManager is created lazily on
 * first read unless another one has been registered first, and the constants name its template
 * keys.
 */
namespace BrivoNor.Businessobjects.Resources
{
    public static class ResourceManagerFactory
    {
        public const string INVALIDFIELDVALUE = "INVALIDFIELDVALUE";
        public const string NOTNULLEXCEPTION = "NOTNULLEXCEPTION";
        public const string FIELDLENGTHEXCEPTION = "FIELDLENGTHEXCEPTION";
        public const string OPTIMISTICCONCURRENCYEXCEPTION = "OPTIMISTICCONCURRENCYEXCEPTION";

        private static IResourceManager _instance = null;

        public static IResourceManager ResourceManager
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ResourceManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// A null argument is ignored and the current instance stays. A registration made after the
        /// first read replaces the default for all later reads.
        /// </summary>
        public static void RegisterResourceManager(IResourceManager resourceManager)
        {
            if (resourceManager != null)
            {
                _instance = resourceManager;
            }
        }
    }
}
