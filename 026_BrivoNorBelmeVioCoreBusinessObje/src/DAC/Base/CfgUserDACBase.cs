using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base BusinessObjectDAC for BusinessObject CfgUser .
	/// </summary>
	public abstract class CfgUserDACBase : BusinessObjectDAC<CfgUserEntity>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CfgUserDACBase"/> class.
		/// </summary>
		/// <param name="initializeLater">if set to <c>true</c> [initialize later].</param>
		public CfgUserDACBase(Boolean initializeLater)
			: base(initializeLater)
		{
		}
		
		/// <summary>
		/// Create objects for list. Used from base find methods. Must
		/// not be called manually.
		/// </summary>
		/// <param name="ipr">The ipr.</param>
		/// <returns>
		/// CfgUserEntity populated by IPReader <paramref name="ipr"/>.
		/// </returns>
		protected override CfgUserEntity createObject(IPReader ipr)
		{
			// Called by the base find methods for each row read; the column names must match the
			// persisted property names of CfgUserEntity.
			CfgUserEntity loaded;
			
			// Builds the user in loading-from-database mode, so the base constructor is told the
			// values come from the database.
			loaded = new CfgUserEntity(true, ipr.Database,
				ipr.GetGuid("CfgUserID"),
				ipr.GetGuid("PrimaryCoreCfgGroupID"),
				ipr.GetBool("IsActive"),
				ipr.GetString("FirstName"),
				ipr.GetString("LastName"),
				ipr.GetString("Title"),
				ipr.GetString("UserName"),
				ipr.GetString("Password"),
				ipr.GetNullableDateTime("LastLogin"),
				ipr.GetBool("ChangePasswordOnNextLogin"),
				ipr.GetBool("IsDmsSupervisor"),
				ipr.GetBool("IsThemiSysActive"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetGuid("GFLayoutStorageID"),
				ipr.GetString("EntityType"));
			return loaded;
		}
		
		/// <summary>
		/// Finds one CfgUserEntity by CfgUserID
		/// </summary>
		/// <param name="cfgUserID">The cfg user ID.</param>
		/// <returns>The filled CfgUserEntity or NULL-Reference.</returns>
		public virtual CfgUserEntity FindByCfgUserID(Guid cfgUserID)
		{
			// Uses DefaultDBEnvironment.Database; the overload that takes a Database queries that
			// one instead.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgUserID);
		}
		
		/// <summary>
		/// Finds one CfgUserEntity by CfgUserID
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="cfgUserID">The cfg user ID.</param>
		/// <returns>The filled CfgUserEntity or NULL-Reference.</returns>
		public virtual CfgUserEntity FindByCfgUserID(Database database, Guid cfgUserID)
		{
			// FindByCfgUserID and FindByPrimaryKey both call FindBySinglePrimaryKey, so they
			// return the same result for the same key.
			return FindBySinglePrimaryKey(database, cfgUserID);
			
		}

		
		/// <summary>
		/// Finds one CfgUserEntity by PK
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="cfgUserID">The cfg user ID.</param>
		/// <returns>The filled CfgUserEntity or NULL-Reference.</returns>
		public virtual CfgUserEntity FindByPrimaryKey(Database database, Guid cfgUserID)
		{
			return FindBySinglePrimaryKey(database, cfgUserID);
			
		}
		
		/// <summary>
		/// Finds one CfgUserEntity by PK
		/// </summary>
		/// <param name="cfgUserID">The cfg user ID.</param>
		/// <returns>The filled CfgUserEntity or NULL-Reference.</returns>
		public virtual CfgUserEntity FindByPrimaryKey(Guid cfgUserID)
		{
			// Same lookup as FindByCfgUserID against the default database;
			// CfgUserGroupEntityBase.CfgUserObj calls the overload that takes a Database.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgUserID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by PrimaryCoreCfgGroupID
		/// </summary>
		/// <param name="primaryCoreCfgGroupID">The primary core CFG group ID.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByPrimaryCoreCfgGroupID(Guid primaryCoreCfgGroupID)
		{
			// Each one-argument finder below passes the default database on to its two-argument
			// overload, so only those overloads hold the query.
			return FindByPrimaryCoreCfgGroupID(DefaultDBEnvironment.Database, primaryCoreCfgGroupID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by PrimaryCoreCfgGroupID
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="primaryCoreCfgGroupID">The primary core CFG group ID.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByPrimaryCoreCfgGroupID(Database database, Guid primaryCoreCfgGroupID)
		{
			// The field name is a string literal, so renaming the column or property needs the
			// same change here.
			return FindByField(database, "PrimaryCoreCfgGroupID",primaryCoreCfgGroupID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by IsActive
		/// </summary>
		/// <param name="isActive">if set to <c>true</c> [is active].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByIsActive(Boolean isActive)
		{
			return FindByIsActive(DefaultDBEnvironment.Database, isActive);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by IsActive
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="isActive">if set to <c>true</c> [is active].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByIsActive(Database database, Boolean isActive)
		{
			// A Boolean filter returns either all active or all inactive users; there is no "any"
			// value.
			return FindByField(database, "IsActive",isActive);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by FirstName
		/// </summary>
		/// <param name="firstName">The first name.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByFirstName(String firstName)
		{
			return FindByFirstName(DefaultDBEnvironment.Database, firstName);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by FirstName
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="firstName">The first name.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByFirstName(Database database, String firstName)
		{
			return FindByField(database, "FirstName",firstName);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by LastName
		/// </summary>
		/// <param name="lastName">The last name.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByLastName(String lastName)
		{
			return FindByLastName(DefaultDBEnvironment.Database, lastName);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by LastName
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="lastName">The last name.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByLastName(Database database, String lastName)
		{
			return FindByField(database, "LastName",lastName);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by Title
		/// </summary>
		/// <param name="title">The title.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByTitle(String title)
		{
			return FindByTitle(DefaultDBEnvironment.Database, title);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by Title
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="title">The title.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByTitle(Database database, String title)
		{
			return FindByField(database, "Title",title);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by UserName
		/// </summary>
		/// <param name="userName">Name of the user.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByUserName(String userName)
		{
			return FindByUserName(DefaultDBEnvironment.Database, userName);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by UserName
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="userName">Name of the user.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByUserName(Database database, String userName)
		{
			// Returns a list, not one entity, because a match on UserName alone may return more
			// than one row.
			return FindByField(database, "UserName",userName);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by Password
		/// </summary>
		/// <param name="password">The password.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByPassword(String password)
		{
			return FindByPassword(DefaultDBEnvironment.Database, password);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by Password
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="password">The password.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByPassword(Database database, String password)
		{
			// Compares the given value with the stored Password column as it is, with no change
			// made to the value here.
			return FindByField(database, "Password",password);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by LastLogin
		/// </summary>
		/// <param name="lastLogin">The last login.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByLastLogin(DateTime? lastLogin)
		{
			return FindByLastLogin(DefaultDBEnvironment.Database, lastLogin);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by LastLogin
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="lastLogin">The last login.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByLastLogin(Database database, DateTime? lastLogin)
		{
			// Passes a nullable value through to FindByField, so null is a valid filter value
			// here.
			return FindByField(database, "LastLogin",lastLogin);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ChangePasswordOnNextLogin
		/// </summary>
		/// <param name="changePasswordOnNextLogin">if set to <c>true</c> [change password on next login].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByChangePasswordOnNextLogin(Boolean changePasswordOnNextLogin)
		{
			return FindByChangePasswordOnNextLogin(DefaultDBEnvironment.Database, changePasswordOnNextLogin);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ChangePasswordOnNextLogin
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="changePasswordOnNextLogin">if set to <c>true</c> [change password on next login].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByChangePasswordOnNextLogin(Database database, Boolean changePasswordOnNextLogin)
		{
			return FindByField(database, "ChangePasswordOnNextLogin",changePasswordOnNextLogin);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by IsDmsSupervisor
		/// </summary>
		/// <param name="isDmsSupervisor">if set to <c>true</c> [is DMS supervisor].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByIsDmsSupervisor(Boolean isDmsSupervisor)
		{
			return FindByIsDmsSupervisor(DefaultDBEnvironment.Database, isDmsSupervisor);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by IsDmsSupervisor
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="isDmsSupervisor">if set to <c>true</c> [is DMS supervisor].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByIsDmsSupervisor(Database database, Boolean isDmsSupervisor)
		{
			return FindByField(database, "IsDmsSupervisor",isDmsSupervisor);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by IsThemiSysActive
		/// </summary>
		/// <param name="isThemiSysActive">if set to <c>true</c> [is themi sys active].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByIsThemiSysActive(Boolean isThemiSysActive)
		{
			return FindByIsThemiSysActive(DefaultDBEnvironment.Database, isThemiSysActive);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by IsThemiSysActive
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="isThemiSysActive">if set to <c>true</c> [is themi sys active].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByIsThemiSysActive(Database database, Boolean isThemiSysActive)
		{
			return FindByField(database, "IsThemiSysActive",isThemiSysActive);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectIsDeleted
		/// </summary>
		/// <param name="objectIsDeleted">if set to <c>true</c> [object is deleted].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectIsDeleted
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="objectIsDeleted">if set to <c>true</c> [object is deleted].</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
		{
			// Rows marked ObjectIsDeleted are returned when true is passed in, so soft-deleted
			// users can be found.
			return FindByField(database, "ObjectIsDeleted",objectIsDeleted);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectCreatedDateTime
		/// </summary>
		/// <param name="objectCreatedDateTime">The object created date time.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectCreatedDateTime
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="objectCreatedDateTime">The object created date time.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// Matches an exact DateTime value, not a range, so the value must equal the stored
			// one.
			return FindByField(database, "ObjectCreatedDateTime",objectCreatedDateTime);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectCreatedUserID
		/// </summary>
		/// <param name="objectCreatedUserID">The object created user ID.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectCreatedUserID
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="objectCreatedUserID">The object created user ID.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return FindByField(database, "ObjectCreatedUserID",objectCreatedUserID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectChangedDateTime
		/// </summary>
		/// <param name="objectChangedDateTime">The object changed date time.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectChangedDateTime
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="objectChangedDateTime">The object changed date time.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return FindByField(database, "ObjectChangedDateTime",objectChangedDateTime);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectChangedUserID
		/// </summary>
		/// <param name="objectChangedUserID">The object changed user ID.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by ObjectChangedUserID
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="objectChangedUserID">The object changed user ID.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return FindByField(database, "ObjectChangedUserID",objectChangedUserID);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by EntityType
		/// </summary>
		/// <param name="entityType">Type of the entity.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByEntityType(String entityType)
		{
			return FindByEntityType(DefaultDBEnvironment.Database, entityType);
		}
		
		/// <summary>
		/// Finds all CfgUserEntity objects by EntityType
		/// </summary>
		/// <param name="database">The Database to use</param>
		/// <param name="entityType">Type of the entity.</param>
		/// <returns>The list of filled CfgUserEntity or NULL-Reference.</returns>
		public virtual List<CfgUserEntity> FindByEntityType(Database database, String entityType)
		{
			// Only the user rows whose stored EntityType string matches are returned.
			return FindByField(database, "EntityType",entityType);
		}
		
		
	} // CfgUserDACBase
} // namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
