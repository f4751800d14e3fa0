using System;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.GF.Interfaces;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	#region CfgGroupCfgTableDefinitionEntity 
	
	/// <summary>
	/// Object representation of CfgGroupCfgTableDefinition - Entity CfgGroupCfgTableDefinitionEntity.
	/// </summary>
	[Serializable()]
	public class CfgGroupCfgTableDefinitionEntity : CfgGroupCfgTableDefinitionEntityBase
	{
		#region constructor
		
		#region Default Constructors
		
		/// <summary>
		/// This constructor creates a new object, which is not in the database yet. Thus, the object is in the state EObjectState.New.
		/// In order to create a new object, we do not need an instance of BaseDF.
		/// </summary>
		public CfgGroupCfgTableDefinitionEntity() : base()
		{
		}
		/// <summary>
		/// This constructor creates a new object, which is not in the database yet. Thus, the object is in the state EObjectState.New.
		/// </summary>
		public CfgGroupCfgTableDefinitionEntity(BrivoNor.Datenbank.Database database) : base(database)
		{
		}
		/// <summary>
		/// Lädt den gewünschten Datensatz (mit oder ohne Rechteprüfung) aus der Datenbank, oder legt ein neues Objekt an
		/// </summary>
		/// <param name="ladenAusDatenbank">Wenn true, wird der gewünschte Datensatz aus der Datenbank geladen.  Wenn false wird ein neues Objekt angelegt. Ist ladenAusDatenbank = false , ist das Objekt im Status EObjectState.New</param>
		public CfgGroupCfgTableDefinitionEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database)
		{
		}
		#endregion Default Constructors

		#region Full Constructors
		/// <summary>
		/// Full Constructor
		/// </summary>
		public CfgGroupCfgTableDefinitionEntity(BrivoNor.Datenbank.Database database, System.Guid cfgGroupCfgTableDefinitionID, System.Guid cfgGroupID, System.Guid cfgTableDefinitionID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, cfgGroupCfgTableDefinitionID, cfgGroupID, cfgTableDefinitionID, isReadAllowed, isNewAllowed, isChangeAllowed, isDeleteAllowed, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
		/// <summary>
		/// Full FromDatabase Constructor
		/// </summary>
		public CfgGroupCfgTableDefinitionEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid cfgGroupCfgTableDefinitionID, System.Guid cfgGroupID, System.Guid cfgTableDefinitionID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, cfgGroupCfgTableDefinitionID, cfgGroupID, cfgTableDefinitionID, isReadAllowed, isNewAllowed, isChangeAllowed, isDeleteAllowed, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
		#endregion Full Constructors

		#region Copy Constructor
		/// <summary>
		/// Copy Constructor
		/// </summary>
		public CfgGroupCfgTableDefinitionEntity(BelmeVioBaseEntity _cfgGroupCfgTableDefinition) : base(_cfgGroupCfgTableDefinition)
		{
		}
		#endregion Copy Constructor

		#endregion constructor
	}
	
	#endregion CfgGroupCfgTableDefinitionEntity
}
