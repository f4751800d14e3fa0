namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using BrivoNor.Businessobjects;
    using BrivoNor.ThemiSys.BusinessObjects.Entities;
    using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
    using BrivoNor.Datenbank;
    
    /// <summary>
    /// A DAC is used to access the specified table in the underlying database. The SQL-statements
    /// are bundled in the DAC, so if the database model changes only the DAC's are affected. For
    /// more generic information please look at the class <see cref="BrivoNor.Businessobjects.BusinessObjectDAC">BusinessObjectDAC</see>.
    /// </summary>
    [DataObject(true)]
    public class MetaDataControlPropertyDAC : MetaDataControlPropertyDACBase
    {
        /// <summary>
        /// The static singleton instance.
        /// </summary>
        private static MetaDataControlPropertyDAC _instance;
       
        /// <summary>
        /// Gets the static singleton instance. The database is set to the 'DefaultDefaultDatabase'.
        /// </summary>
        /// <returns>A static <see cref="MetaDataControlPropertyDAC" />.
        /// </returns>
        public static MetaDataControlPropertyDAC Instance
        {
            get
            {            
                // Lazy creation with no lock, so two threads reaching this check together can each
                // build and register an instance.
                if (_instance == null)
                {
					// false means Initialize runs inside the constructor, so the first access to
					// Instance may touch the database.
					_instance = new MetaDataControlPropertyDAC(false);
                }
        
                // Once set, the instance is returned as it is, even if it was created by
                // CreateInstanceWithoutInitialization and never initialized.
                return _instance;
            }
        }
        
        /// <summary>
        /// Prevents a default instance of the <see cref="MetaDataControlPropertyDAC" /> class from being created.
        /// </summary>
        /// <returns>A default instance of type 'MetaDataControlPropertyDAC'.</returns>
		/// <param name="initializeLater">If <c>false</c> the Initialize-method is called in the 
        /// constructor, otherwise it is the responsibility of the caller to call the Initialize 
        /// method after the constructor is called.</param>
        private MetaDataControlPropertyDAC(bool initializeLater) : base(initializeLater)
        {
			// Registration happens in the constructor, so every instance, initialized or not,
			// becomes the DAC that DatabaseManager hands out for this entity type.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<MetaDataControlPropertyEntity>(this);
        }
		
		/// <summary>
		/// Creates an static singleton instance.
		/// This will create a static singleton instance without initial connection to the database.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			// Has no effect if Instance was already read, because the instance then exists and is
			// already initialized.
			if (_instance == null)
			{
				// With true, the caller must call Initialize before this instance is used for
				// database work.
				_instance = new MetaDataControlPropertyDAC(true);
			}
		}

        /// <summary>
        /// Inserts a new record in the database according to the state of the current object.
        /// </summary>
        /// <param name="_metaDataControlProperty">The object that holds all the changes.</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(MetaDataControlPropertyEntity _metaDataControlProperty)
        {
            // The static wrappers are marked with DataObjectMethod so data-source controls can
            // bind to them; all of them go through Instance and so the default singleton.
            Instance.insert(_metaDataControlProperty);
        }
        
        /// <summary>
        /// Updates a single record in the database according to the state of the current object.
        /// </summary>
        /// <param name="_metaDataControlProperty">The object that holds all the changes.</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(MetaDataControlPropertyEntity _metaDataControlProperty)
        {
            // Writes through the singleton DAC, exactly as Insert does.
            Instance.update(_metaDataControlProperty);
        }

        /// <summary>
        /// Deletes a single record in the database according to the state of the current object.
        /// </summary>
        /// <param name="_metaDataControlProperty">The object that holds all the changes.</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(MetaDataControlPropertyEntity _metaDataControlProperty)
        {
			// Deletes through the singleton DAC.
			Instance.delete(_metaDataControlProperty);
        }

        /// <summary>
        /// Returns a populated list of <see cref="MetaDataControlPropertyEntity"/>.
        /// </summary>
        /// <returns>A fully populated list, or null if there is not a single record found in the 
        /// database.</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<MetaDataControlPropertyEntity> FindAllStatic()
        {
            // Per the return documentation, this can be null rather than an empty list when the
            // table has no rows.
            return Instance.FindAll();
        }
    }
}
