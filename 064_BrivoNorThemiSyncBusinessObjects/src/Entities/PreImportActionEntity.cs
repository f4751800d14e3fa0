using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSync.Utils;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    /// <summary>
    /// BusinessObject for ListItems in the table preimportaction.
    /// </summary>
    [Serializable]
    public class PreImportActionEntity : PreImportActionEntityBase
    {
        #region Constructors

        /// <summary>
        /// Initializes an PreImportActionEntity object
        /// </summary>
        public PreImportActionEntity() : base() { }

        /// <summary>
        /// Initializes an PreImportActionEntity object
        /// </summary>
        /// <param name="database">Database of the object</param>
        public PreImportActionEntity(Database database) : base( database) { }

        /// <summary>
        /// Initializes an PreImportActionEntity object
        /// </summary>
        /// <param name="database">Database of the object</param>
        /// <param name="loadingFromDatabase">loadingFromDatabase</param>
        public PreImportActionEntity(bool loadingFromDatabase, Database database) : base( loadingFromDatabase, database) { }

		/// <summary>
		/// Initializes an PreImportActionEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="preImportActionID">preImportActionID</param>
		/// <param name="name">name</param>
		public PreImportActionEntity(
				Database database, 
				
				byte preImportActionID ,
				
				string name ) : base(database, preImportActionID, name) 
		{ }

		/// <summary>
		/// Initializes an PreImportActionEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="loadingFromDatabase">loadingFromDatabase</param>
		/// <param name="preImportActionID">preImportActionID</param>
		/// <param name="name">name</param>
		public PreImportActionEntity(
				bool loadingFromDatabase,
				Database database, 
				
				byte preImportActionID ,
				
				string name ) : base(loadingFromDatabase, database, preImportActionID, name) 
		{ }

        /// <summary>
		/// Creates a new object (PreImportActionEntity)
		/// Copies all values from an existing ThemiSyncBaseEntityEntity object.
		/// </summary>
		public PreImportActionEntity(ThemiSyncBaseEntityEntity _preImportAction) : base(_preImportAction)
		{}

        #endregion
    }
}
