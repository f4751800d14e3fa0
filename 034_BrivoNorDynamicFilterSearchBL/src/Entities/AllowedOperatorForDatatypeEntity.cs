namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
    using System;
    using BrivoNor.Datenbank;
    using BrivoNor.Businessobjects;
    using BrivoNor.DynamicFilterSearch.BL.Entities.Base;

    /// <summary>
    /// This is the entity class (business object) for the table "AllowedOperatorForDatatype".
    /// You can use this persistent class to do typical OO database operations. Just use the RDBMS
    /// AllowedOperatorForDatatypeDAC class afterwards.
    /// </summary>
    [Serializable]
	public class AllowedOperatorForDatatypeEntity : AllowedOperatorForDatatypeEntityBase
    {
        /// <summary>
        /// default-constructor: Constructor more or less for serialization only (not recommended)
        /// use AllowedOperatorForDatatypeEntity (yourDatabase) instead!
        /// </summary>
		/// <returns>new object with the persistent type AllowedOperatorForDatatypeEntity</returns>
        public AllowedOperatorForDatatypeEntity()
            :base()
        {
        }

        /// <summary>
        /// useful constructor: ready for save, delete and load methods
        /// You can use this persistent class to do typical OO database operations. Just use the RDBMS
        /// AllowedOperatorForDatatypeDAC class afterwards (or its Save-method).
        /// </summary>
		/// <param name="database">Database-Object (representing all database made in operations)</param>
		/// <returns>new object with the persistent type AllowedOperatorForDatatypeEntity</returns>
        public AllowedOperatorForDatatypeEntity(Database database)
            :base(database)
        {
        }

        /// <summary>
        /// constructor made for serialization and for remote clients
        /// </summary>
        /// <param name="loadingFromDatabase">set this object to load from database (without any obvious changes)</param>
		/// <returns>new object with the persistent type AllowedOperatorForDatatypeEntity</returns>
        public AllowedOperatorForDatatypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// constructor made for creating a new AllowedOperatorForDatatypeEntityBase instance as a new business object for the database saving.
        /// </summary>
        /// <param name="database">RDBMS database handler object</param>
		/// <returns>new object with the persistent type AllowedOperatorForDatatypeEntity</returns>
        public AllowedOperatorForDatatypeEntity(Database database, Guid allowedOperatorForDatatypeID, Guid dataTypeID, Guid operatorID) : base(database, allowedOperatorForDatatypeID, dataTypeID, operatorID)
        {
        }

        /// <summary>
        /// constructor made for creating a new AllowedOperatorForDatatypeEntityBase instance as a new business object for the database saving.
        /// </summary>
        /// <param name="loadingFromDatabase">true, if this object should load its states from the database</param>
        /// <param name="database">RDBMS database handler object</param>
		/// <returns>new object with the persistent type AllowedOperatorForDatatypeEntity</returns>
        public AllowedOperatorForDatatypeEntity(bool loadingFromDatabase, Database database, Guid allowedOperatorForDatatypeID, Guid dataTypeID, Guid operatorID) : base(loadingFromDatabase, database, allowedOperatorForDatatypeID, dataTypeID, operatorID)
        {
        }

        /// <summary>
        /// This is the helper constructor for copying readonly objects (be careful!)
        /// </summary>
		public AllowedOperatorForDatatypeEntity(DynamicFilterSearchBaseEntity _allowedOperatorForDatatype) :
            base(_allowedOperatorForDatatype)
        {
        }
    }
}
