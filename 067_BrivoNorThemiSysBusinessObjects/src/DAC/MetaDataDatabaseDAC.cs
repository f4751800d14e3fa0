using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// DataAccessObject of MetaDataDatabase objects. Use this object to query the database, search, load and save objects.
    /// 
    /// This class derives from MetaDataDatabaseDACBase, hence all methods from the base class are accessible
    /// via object <see cref="MetaDataDatabaseDAC.Instance"/> without the class name in front of the method.
    /// </summary>
    [DataObject(true)]
    public class MetaDataDatabaseDAC : MetaDataDatabaseDACBase
    {
        private MetaDataDatabaseDAC(bool initializeLater) : base(initializeLater)
        {
            // The constructor registers this DAC with the DatabaseManager. Building a second
            // instance would register it again, which is why construction is private and guarded
            // by _instance.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataDatabaseEntity>(this);
        }

        /// <summary>
        /// An empty static constructor stops the type from being marked beforefieldinit, so static
        /// fields are initialized only on first access.
        /// </summary>
        static MetaDataDatabaseDAC()
        {
        }


        private static MetaDataDatabaseDAC _instance = null;
        /// <summary>
        /// Use this method to register the DAC instance without attribute initialization.
        /// Use carefully since some other methods will not work without initialization! This could
        /// be a design error.
        /// If the DAC is not initialized before using it explicitly, the static constructor of
        /// this class will make sure that the initlization takes place.
        /// See <see cref="DatabaseManager.RegisterBusinessObjectDAC"/> for a discussion on the topic.
        /// <para>You can safely use this method in global startup scripts such as BrivoNor.Data.Manager.GlobalAppStartup.cs where DAC objects
        /// are known by default constructors</para>
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // The check and the assignment are not locked. Two threads arriving here at the same
            // time can each build an instance, and each one registers.
            if (_instance == null)
            {
                // true defers initialization; Instance passes false for the normal, fully
                // initialized path.
                _instance = new MetaDataDatabaseDAC(true);
            }
        }

        /// <summary>
        /// Use this static property to access the MetaDataDatabase DAC object (singleton).
        /// This object lets customize the parameters of the DAC (see various attributes for available customizations).
        /// Please keep in mind that all properties should be customized within static "constructor" method <see cref="BusinessObjectDAC.Initialize()"/> 
        /// in BrivoNor.ThemiSys.BusinessObjects.Entities.GlobalAppStartup.cs.
        /// Use the instance (singleton) of this class to access all other methods.
        /// </summary>
        public static MetaDataDatabaseDAC Instance
        {
            get
            {
                // If CreateInstanceWithoutInitialization ran first, the instance it built is
                // returned here without being initialized.
                if (_instance == null)
                {
                    _instance = new MetaDataDatabaseDAC(false);
                }

                return _instance;
            }
        }

      
        

        #region find methods and search methods

        #pragma warning disable 0618
        
        /// <summary>
        ///   Saves the specified entity in an atomic action without using the attribute <see cref="ObjectMethodWrapperAttribute"/>.
        ///   Uses Database.Default to run the insert.
        /// </summary>
         [DataObjectMethod(DataObjectMethodType.Insert, true)]
         public static void Insert(MetaDataDatabaseEntity _metaDataDatabase)
         {
				// Goes through the singleton, so an Instance created before startup configuration
				// already carries its settings.
				Instance.insert(_metaDataDatabase);
         }
         
         /// <summary>
		/// Updates the specified entity in the database. Same as Save. Uses method <see cref="AbstractBusinessObject.Save"/> to execute the necessary actions
		/// The default behaviour is to always write all attributes. Configure this behaviour (e.g. Updating only modified attributes)
		/// through attributes in in BrivoNor.ThemiSys.BusinessObjects.Entities.GlobalAppStartup.cs
		/// This method is an "atomic action" if supported by the specific <see cref="Database"/> implementation.
		/// This means all linked entites are also updated.
		/// DAC objects will call method <see cref="AbstractBusinessObject.Save"/>.
		/// <para>You can use methods <see cref="AbstractObject.SaveChilds"/> and <see cref="AbstractBusinessObject.Save"/> to customize the behavior of the
		/// Save method.
		/// </para>
        /// </summary>
        /// <param name="_metaDataDatabase"></param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(MetaDataDatabaseEntity _metaDataDatabase)
        {
	            // Runs the full Save path of the entity, including linked entities and the
	            // calculators for the audit fields.
	            Instance.update(_metaDataDatabase);
        }

		/// <summary>
		/// Deletes the specified entity from the database. 
		/// The default behaviour is to only set ObjectIsDeleted attribute to "1"  for all dependend entites and the given entity (if attribute is available).
		/// Until you customize this behaviour (e.g. Increase ObjectIsDeleted by one)
		/// through attributes in  BrivoNor.ThemiSys.BusinessObjects.Entities.GlobalAppStartup.cs.
		/// This method is an "atomic action" if supported by the specific <see cref="Database"/> implementation.
		/// This means all attached entites are also deleted.
		/// DAC objects will call method <see cref="AbstractObject.Delete"/>.
		/// <para>You can use methods <see cref="AbstractObject.DeleteChilds"/> and <see cref="AbstractObject.DeleteSelf"/> to customize the behavior of the
		/// Delete method.
		/// </para>
        /// </summary>
        /// <param name="_metaDataDatabase"></param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(MetaDataDatabaseEntity _metaDataDatabase)
        {
				// By the summary's description this is a soft delete: only ObjectIsDeleted is set,
				// and the rows stay in the table.
				Instance.delete(_metaDataDatabase);
        }

        /// <summary>
        ///   Finds all entities using the default database and gives back a list of entities.
        ///   Uses Database.Default to find all entities.
        ///   This method does not load linked entities together with the found entities.
        /// </summary>
        /// <returns>List with entities.</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static System.Collections.Generic.List<MetaDataDatabaseEntity> FindAllStatic()
        {
			// Returns every row, including ones marked deleted, with no filtering.
			return Instance.FindAll();
        }

        #pragma warning restore 0618

        #endregion
    }
}
