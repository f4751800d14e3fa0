/*
 * A concrete, serializable entity that adds no members of its own; each constructor passes its
 * arguments unchanged to CfgLanguageEntityBase, which holds all the field, validation, child-list
 * and persistence logic. This is the type that the DAC, the info class and the tests work with.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// BinaryFormatter needs every class in the inheritance chain marked Serializable, and the
	/// serialization test round-trips this type.
	/// </summary>
	[Serializable()]
	public class CfgLanguageEntity : CfgLanguageEntityBase
	{
		
		#region constructors
        public CfgLanguageEntity():base()
        {
        }
        
        public CfgLanguageEntity(Database database) : base(database)
        {
        }
        
        public CfgLanguageEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }
        
        /// <summary>
        /// Passes the column values straight through, so they are stored without validation or
        /// change events.
        /// </summary>
        public CfgLanguageEntity(
            Database database,
            Int32 cfgLanguageID, 
            string name, 
            string title, 
            Boolean objectIsDeleted, 
            DateTime objectCreatedDateTime, 
            Guid objectCreatedUserID, 
            DateTime objectChangedDateTime, 
            Guid objectChangedUserID)
            : base(database,
            cfgLanguageID, 
            name, 
            title, 
            objectIsDeleted, 
            objectCreatedDateTime, 
            objectCreatedUserID, 
            objectChangedDateTime, 
            objectChangedUserID)
        {
        }
        
        public CfgLanguageEntity(
            bool loadingFromDatabase, Database database,
            Int32 cfgLanguageID, 
            string name, 
            string title, 
            Boolean objectIsDeleted, 
            DateTime objectCreatedDateTime, 
            Guid objectCreatedUserID, 
            DateTime objectChangedDateTime, 
            Guid objectChangedUserID)
            : base(loadingFromDatabase, database,
            cfgLanguageID, 
            name, 
            title, 
            objectIsDeleted, 
            objectCreatedDateTime, 
            objectCreatedUserID, 
            objectChangedDateTime, 
            objectChangedUserID)
        {
        }

	    /// <summary>
	    /// Uses the base copy constructor, which keeps this object's state rather than taking the
	    /// source's.
	    /// </summary>
	    public CfgLanguageEntity(BelmeVioBaseEntity _cfgLanguage)
	    	: base(_cfgLanguage)
	    {
		
		}
		#endregion
	}
}
