using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects.Entities;

using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;



namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// Marked as a data object so designer data sources can offer the static Insert, Update, Delete
    /// and FindAllStatic methods.
    /// </summary>
    [DataObject(true)]
    public class MetaDataValueListDAC: MetaDataValueListDACBase
	{
        /// <summary>
        /// Single shared instance created lazily; the checks below use no lock, so two threads at
        /// once could each create one.
        /// </summary>
        private static MetaDataValueListDAC _instance = null;

        /// <summary>
        /// Private Instance Constructor
        /// </summary>
        /// <param name="initializeLater">This parameter will prevent the Initializer to be executed. This is used when calling the extra class MetaDataValueListDAC.</param>
        private MetaDataValueListDAC(bool initializeLater) : base(initializeLater)
        {
            // Each instance registers itself with the DatabaseManager as the DAC for
            // MetaDataValueListEntity.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataValueListEntity>(this);
        }

        /// <summary>
        /// This will create an Instance without being initialized, in order to avoid Initialsation Loops
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new MetaDataValueListDAC(true);
            }
        }

        /// <summary>
        /// This will return an Instance
        /// </summary>
        public static MetaDataValueListDAC Instance
        {
            get
            {
                // Creates an initialized instance only if none exists; an instance made by
                // CreateInstanceWithoutInitialization is returned as it is.
                if (_instance == null)
                {
                    _instance = new MetaDataValueListDAC(false);
                }
                return _instance;
            }
        }
		
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(MetaDataValueListEntity _metaDataValueList)
		{
			Instance.insert(_metaDataValueList);
		}
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(MetaDataValueListEntity _metaDataValueList)
		{
			Instance.update(_metaDataValueList);
		}
		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(MetaDataValueListEntity _metaDataValueList)
		{
			Instance.delete(_metaDataValueList);
		}
		
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<MetaDataValueListEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
    }
}
