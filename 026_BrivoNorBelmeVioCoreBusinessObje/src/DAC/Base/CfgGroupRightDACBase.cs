using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// <para>Data-Access-Object (DAC) fuer die Entitaetsobjekt-Klasse BOC_CfgGroupRight in Tabelle Core.CfgGroupRight</para> 
	/// <para>Diese Datei können Sie verändern, wird aber vom Code-Generator nur einmal generiert.</para> 
	/// </summary>
	public abstract class CfgGroupRightDACBase : BusinessObjectDAC<CfgGroupRightEntity>
	{
		#region Data-Access-Methoden ****************************************************************


		/// <summary>
		/// Konstruktor für Subklassen (vorher geladen, um Aufruf von Search-Methoden zu vermeiden)
		/// </summary>
		/// <param name="initializeLater">Definiert ob Komponente sofort oder später im Konstruktor initialisiert wird.</param>
		public CfgGroupRightDACBase(Boolean initializeLater) : base(initializeLater)
		{
		}


		/// <summary>
		/// Fuellt aus einem Reader (z.B. die Resultate einer Datenbankabfrage) die Klasse BOC_CfgGroupRight.
		/// </summary>
		protected override CfgGroupRightEntity createObject(IPReader ipr)
		{
			// The column names passed to the reader must match the table columns exactly, and the
			// arguments must follow the constructor's parameter order. Swapping two booleans here
			// would compile but silently exchange the rights. The leading true marks the object as
			// loaded from the database rather than newly created.
			CfgGroupRightEntity cfgGroupRight = new CfgGroupRightEntity(true, ipr.Database, ipr.GetGuid("CfgGroupRightID"), ipr.GetGuid("CfgGroupID"), ipr.GetInt("CfgRightID"), ipr.GetBool("IsReadAllowed"), ipr.GetBool("IsNewAllowed"), ipr.GetBool("IsChangeAllowed"), ipr.GetBool("IsDeleteAllowed"), ipr.GetBool("IsExecuteAllowed"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
			return cfgGroupRight;
		}

		#endregion Data-Access-Methoden ************************************************************



		#region generated Methods for searching *************************************************



		/// <summary>
		/// Returns all objects with this CfgGroupRightID.
		/// Because CfgGroupRightID is a primary key, it returns an entity object reference (if an object exists) or null.
		/// </summary>
		/// <param name="cfgGroupRightID">CfgGroupRightID GUID_CODED_LISTVIEW</param>
		/// <returns>Entity object of type CfgGroupRightEntity in database default environment.</returns>
		public virtual CfgGroupRightEntity FindByCfgGroupRightID(Guid cfgGroupRightID)
		{
			// Overload without a database argument; it searches in the default environment's
			// database, so any open transaction on another Database object is not seen.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgGroupRightID);
		}


		/// <summary>
		/// Returns all objects with this CfgGroupRightID.
		/// Because CfgGroupRightID is a primary key, it returns an entity object reference (if an object exists) or null.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="cfgGroupRightID">CfgGroupRightID GUID_CODED_LISTVIEW</param>
		/// <returns>Entity object of type CfgGroupRightEntity.</returns>
		public virtual CfgGroupRightEntity FindByCfgGroupRightID(Database database, Guid cfgGroupRightID)
		{
			// Primary key lookup; the result is either one entity or null, never a list.
			return FindBySinglePrimaryKey(database, cfgGroupRightID);
		}


		/// <summary>
		/// Returns all objects with this CfgGroupRightID.
		/// Because CfgGroupRightID is a primary key, it returns an entity object reference (if an object exists) or null.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="cfgGroupRightID">CfgGroupRightID GUID_CODED_LISTVIEW</param>
		/// <returns>Entity object of type CfgGroupRightEntity.</returns>
		public virtual CfgGroupRightEntity FindByPrimaryKey(Database database, Guid cfgGroupRightID)
		{
			// Same lookup as FindByCfgGroupRightID, kept under the generic name so callers can
			// look up by primary key without knowing the column name.
			return FindBySinglePrimaryKey(database, cfgGroupRightID);
		}


		/// <summary>
		/// Returns all objects with this CfgGroupRightID.
		/// Because CfgGroupRightID is a primary key, it returns an entity object reference (if an object exists) or null.
		/// </summary>
		/// <param name="cfgGroupRightID">CfgGroupRightID GUID_CODED_LISTVIEW</param>
		/// <returns>Entity object of type CfgGroupRightEntity in database default environment.</returns>
		public virtual CfgGroupRightEntity FindByPrimaryKey(Guid cfgGroupRightID)
		{
			// Uses the default environment's database, as the other overloads without a database
			// argument do.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgGroupRightID);
		}


		/// <summary>
		/// Returns all objects with this CfgGroupID.
		/// </summary>
		/// <param name="cfgGroupID">CfgGroupID GUID_CODED_LISTVIEW</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByCfgGroupID(Guid cfgGroupID)
		{
			// Forwards to the overload with a database argument, so only that overload holds the
			// column name.
			return FindByCfgGroupID(DefaultDBEnvironment.Database, cfgGroupID);
		}


		/// <summary>
		/// Returns all objects with this CfgGroupID.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="cfgGroupID">CfgGroupID GUID_CODED_LISTVIEW</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByCfgGroupID(Database database, Guid cfgGroupID)
		{
			// The column name string must match the table column; a misspelling shows up only at
			// run time. An unknown group gives whatever FindByField returns for no match, not an
			// exception here.
			return FindByField(database, "CfgGroupID", cfgGroupID);
		}


		/// <summary>
		/// Returns all objects with this CfgRightID.
		/// </summary>
		/// <param name="cfgRightID">CfgRightID IDENTITY</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByCfgRightID(Int32 cfgRightID)
		{
			return FindByCfgRightID(DefaultDBEnvironment.Database, cfgRightID);
		}


		/// <summary>
		/// Returns all objects with this CfgRightID.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="cfgRightID">CfgRightID IDENTITY</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByCfgRightID(Database database, Int32 cfgRightID)
		{
			// CfgRightID is an int key of CfgRight, unlike the Guid keys of this table.
			return FindByField(database, "CfgRightID", cfgRightID);
		}


		/// <summary>
		/// Returns all objects with this IsReadAllowed.
		/// </summary>
		/// <param name="isReadAllowed">IsReadAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsReadAllowed(Boolean isReadAllowed)
		{
			return FindByIsReadAllowed(DefaultDBEnvironment.Database, isReadAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsReadAllowed.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="isReadAllowed">IsReadAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsReadAllowed(Database database, Boolean isReadAllowed)
		{
			// With false this returns the rows that lack the read right, so both values are
			// meaningful queries.
			return FindByField(database, "IsReadAllowed", isReadAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsNewAllowed.
		/// </summary>
		/// <param name="isNewAllowed">IsNewAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsNewAllowed(Boolean isNewAllowed)
		{
			return FindByIsNewAllowed(DefaultDBEnvironment.Database, isNewAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsNewAllowed.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="isNewAllowed">IsNewAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsNewAllowed(Database database, Boolean isNewAllowed)
		{
			return FindByField(database, "IsNewAllowed", isNewAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsChangeAllowed.
		/// </summary>
		/// <param name="isChangeAllowed">IsChangeAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsChangeAllowed(Boolean isChangeAllowed)
		{
			return FindByIsChangeAllowed(DefaultDBEnvironment.Database, isChangeAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsChangeAllowed.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="isChangeAllowed">IsChangeAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsChangeAllowed(Database database, Boolean isChangeAllowed)
		{
			return FindByField(database, "IsChangeAllowed", isChangeAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsDeleteAllowed.
		/// </summary>
		/// <param name="isDeleteAllowed">IsDeleteAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsDeleteAllowed(Boolean isDeleteAllowed)
		{
			return FindByIsDeleteAllowed(DefaultDBEnvironment.Database, isDeleteAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsDeleteAllowed.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="isDeleteAllowed">IsDeleteAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsDeleteAllowed(Database database, Boolean isDeleteAllowed)
		{
			return FindByField(database, "IsDeleteAllowed", isDeleteAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsExecuteAllowed.
		/// </summary>
		/// <param name="isExecuteAllowed">IsExecuteAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsExecuteAllowed(Boolean isExecuteAllowed)
		{
			return FindByIsExecuteAllowed(DefaultDBEnvironment.Database, isExecuteAllowed);
		}


		/// <summary>
		/// Returns all objects with this IsExecuteAllowed.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="isExecuteAllowed">IsExecuteAllowed System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByIsExecuteAllowed(Database database, Boolean isExecuteAllowed)
		{
			return FindByField(database, "IsExecuteAllowed", isExecuteAllowed);
		}


		/// <summary>
		/// Returns all objects with this ObjectIsDeleted.
		/// </summary>
		/// <param name="objectIsDeleted">ObjectIsDeleted System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}


		/// <summary>
		/// Returns all objects with this ObjectIsDeleted.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="objectIsDeleted">ObjectIsDeleted System.Boolean</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
		{
			// ObjectIsDeleted is a soft-delete flag column; searching with false gives the rows
			// not marked deleted.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}


		/// <summary>
		/// Returns all objects with this ObjectCreatedDateTime.
		/// </summary>
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime System.DateTime</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}


		/// <summary>
		/// Returns all objects with this ObjectCreatedDateTime.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime System.DateTime</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// Compares for an exact DateTime match, so values must match the stored precision or
			// nothing is found.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}


		/// <summary>
		/// Returns all objects with this ObjectCreatedUserID.
		/// </summary>
		/// <param name="objectCreatedUserID">ObjectCreatedUserID GUID_CODED_LINK</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}


		/// <summary>
		/// Returns all objects with this ObjectCreatedUserID.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="objectCreatedUserID">ObjectCreatedUserID GUID_CODED_LINK</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}


		/// <summary>
		/// Returns all objects with this ObjectChangedDateTime.
		/// </summary>
		/// <param name="objectChangedDateTime">ObjectChangedDateTime System.DateTime</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}


		/// <summary>
		/// Returns all objects with this ObjectChangedDateTime.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="objectChangedDateTime">ObjectChangedDateTime System.DateTime</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}


		/// <summary>
		/// Returns all objects with this ObjectChangedUserID.
		/// </summary>
		/// <param name="objectChangedUserID">ObjectChangedUserID GUID_CODED_LINK</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity in database default environment.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}


		/// <summary>
		/// Returns all objects with this ObjectChangedUserID.
		/// </summary>
		/// <param name="database">Database environment to use for search.</param>
		/// <param name="objectChangedUserID">ObjectChangedUserID GUID_CODED_LINK</param>
		/// <returns>Collection of entity objects of type CfgGroupRightEntity.</returns>
		public virtual List<CfgGroupRightEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}

		#endregion generated Methods for searching
	}
}
