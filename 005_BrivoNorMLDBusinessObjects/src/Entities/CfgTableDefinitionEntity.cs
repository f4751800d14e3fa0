/*
 * Supplies the concrete entity class for table definition records, and all of its behaviour comes
 * from the inherited base class. Its five constructors forward their arguments unchanged to the
 * matching base constructors. These cover an empty object, one bound to a Database, full field
 * lists with or without the loadingFromDatabase flag, and building from an existing base instance.
 */
using System;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.Entities{
				[Serializable]
	public class CfgTableDefinitionEntity : CfgTableDefinitionEntityBase{
				#region Constructor
		public CfgTableDefinitionEntity() {
		}
		
		/// <summary>
		/// Binds the new entity to the given Database. What that binding does is left entirely to
		/// the base constructor.
		/// </summary>
		public CfgTableDefinitionEntity(Database database) : base(database) {
		}
		
		/// <summary>
		/// Passes the loadingFromDatabase flag through untouched, so the base class alone decides
		/// how a loaded record differs from a newly created one.
		/// </summary>
		public CfgTableDefinitionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}
		
		/// <summary>
		/// Takes every column value, including the audit fields for creation, change and the
		/// deleted flag, and hands them to the base in the same order. lastChangeDateTime is the
		/// only nullable timestamp.
		/// </summary>
		public CfgTableDefinitionEntity(Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, DateTime? lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, cfgTableDefinitionID, name, entityName, entityNamespace, title, isLoggingEnabled, lastChangeDateTime, isVirtual, isSecurityCheckEnabled, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		
		public CfgTableDefinitionEntity(bool loadingFromDatabase, Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, DateTime? lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgTableDefinitionID, name, entityName, entityNamespace, title, isLoggingEnabled, lastChangeDateTime, isVirtual, isSecurityCheckEnabled, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		
		/// <summary>
		/// Builds this entity from an existing base instance. Whatever state is carried over is
		/// decided by the base constructor.
		/// </summary>
		public CfgTableDefinitionEntity(CfgTableDefinitionEntityBase _cfgTableDefinition) : base(_cfgTableDefinition) {
		}
		#endregion
	}
}
