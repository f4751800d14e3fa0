/*
 * Loads and looks up CfgUserGroupEntity rows on top of the generic BusinessObjectDAC. Rows from an
 * IPReader become entities through createObject, and every finder hands a primary key to the
 * inherited FindBySinglePrimaryKey or a column name and value to FindByField. Each finder comes in
 * two overloads: one takes an explicit Database, the other uses DefaultDBEnvironment.Database. A
 * caller holding a transaction Database must therefore pass it explicitly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base { 
	#region  BusinessObject DAC : CfgUserGroupDAC 

	/// <summary>
	/// Abstract, so the CfgUserGroupDAC singleton is the instance actually created. Every finder is
	/// virtual and can be replaced there.
	/// </summary>
	public abstract class CfgUserGroupDACBase : BusinessObjectDAC<CfgUserGroupEntity>
	{ 

		/// <summary>
		/// initializeLater is forwarded unchanged; CfgUserGroupDAC passes true from
		/// CreateInstanceWithoutInitialization and false from its Instance getter.
		/// </summary>
		public CfgUserGroupDACBase(bool initializeLater):base(initializeLater)
		{
		} 


		/// <summary>
		/// Overrides the base factory that turns the current reader row into an entity, tagged with
		/// the reader's Database.
		/// </summary>
		protected override CfgUserGroupEntity createObject(IPReader ipr)
		{
			// Each column is read twice, once for the DBNull test and once for the cast, and a
			// NULL becomes the type's default. For example, a NULL CfgGroupID yields Guid.Empty, a
			// NULL ObjectIsDeleted yields false, and a NULL ObjectChangedDateTime yields
			// DateTime.MinValue. Argument order must match the entity constructor, because
			// swapping two Guid columns would still compile.
			CfgUserGroupEntity instance = new CfgUserGroupEntity(true, ipr.Database
				, Convert.IsDBNull(ipr.GetGuid("CfgUserGroupID")) == true	? default(Guid) : (System.Guid)ipr.GetGuid("CfgUserGroupID") 
				, Convert.IsDBNull(ipr.GetGuid("CfgUserID")) == true	? default(Guid) : (System.Guid)ipr.GetGuid("CfgUserID") 
				, Convert.IsDBNull(ipr.GetGuid("CfgGroupID")) == true	? default(Guid) : (System.Guid)ipr.GetGuid("CfgGroupID") 
				, Convert.IsDBNull(ipr.GetBool("ObjectIsDeleted")) == true	? default(bool) : (System.Boolean)ipr.GetBool("ObjectIsDeleted") 
				, Convert.IsDBNull(ipr.GetDateTime("ObjectCreatedDateTime")) == true	? default(DateTime) : (System.DateTime)ipr.GetDateTime("ObjectCreatedDateTime") 
				, Convert.IsDBNull(ipr.GetGuid("ObjectCreatedUserID")) == true	? default(Guid) : (System.Guid)ipr.GetGuid("ObjectCreatedUserID") 
				, Convert.IsDBNull(ipr.GetDateTime("ObjectChangedDateTime")) == true	? default(DateTime) : (System.DateTime)ipr.GetDateTime("ObjectChangedDateTime") 
				, Convert.IsDBNull(ipr.GetGuid("ObjectChangedUserID")) == true	? default(Guid) : (System.Guid)ipr.GetGuid("ObjectChangedUserID") 
			);
			return  instance;
		} 


		// FindByPrimaryKey methods 
		public virtual CfgUserGroupEntity FindByCfgUserGroupID(System.Guid cfgUserGroupID)
		{
			// Same lookup as FindByPrimaryKey(Guid); both resolve through FindBySinglePrimaryKey
			// and cast the result to the entity type.
			return (CfgUserGroupEntity)FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgUserGroupID);
		} 


		public virtual CfgUserGroupEntity FindByCfgUserGroupID(Database database, System.Guid cfgUserGroupID)
		{
			// Interchangeable with FindByPrimaryKey(Database, Guid); both names run the same call.
			return (CfgUserGroupEntity)FindBySinglePrimaryKey(database, cfgUserGroupID);
		} 


		/// <summary>
		/// Search for the object with the passed primary key in the internal list containing all objects 
		/// from this class until now and if this failed in the database.
		/// </summary>
		public virtual CfgUserGroupEntity FindByPrimaryKey(Database database, System.Guid cfgUserGroupID)
		{
			return (CfgUserGroupEntity)FindBySinglePrimaryKey(database, cfgUserGroupID);
		} 


		/// <summary>
		/// Search for the object with the passed primary key in the internal list containing all objects 
		/// from this class until now and if this failed in the default database.
		/// </summary>
		public virtual CfgUserGroupEntity FindByPrimaryKey(System.Guid cfgUserGroupID)
		{
			return (CfgUserGroupEntity)FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgUserGroupID);
		} 


		// FindByForeignKey methods 
		public virtual List<CfgUserGroupEntity> FindByCfgUserID(System.Guid cfgUserID)
		{
			// Delegates to the Database overload, so the column name is written in one place only.
			return FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
		} 


		public virtual List<CfgUserGroupEntity> FindByCfgUserID(Database database, System.Guid cfgUserID)
		{
			 // The column name is a plain string, so it must be kept in step with createObject and
			 // CfgUserGroupEntityInfo.CFGUSERID by hand; the compiler will not catch a mismatch.
			 return  FindByField(database, "CfgUserID", cfgUserID);
		} 


		public virtual List<CfgUserGroupEntity> FindByCfgGroupID(System.Guid cfgGroupID)
		{
			return FindByCfgGroupID(DefaultDBEnvironment.Database, cfgGroupID);
		} 


		public virtual List<CfgUserGroupEntity> FindByCfgGroupID(Database database, System.Guid cfgGroupID)
		{
			 // Returns every link row for one group, the counterpart of FindByCfgUserID.
			 return  FindByField(database, "CfgGroupID", cfgGroupID);
		} 


		// FindBy... methods 
		public virtual List<CfgUserGroupEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted)
		{
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted)
		{
			 // The bool is passed as the compared value, so true selects rows flagged as deleted.
			 return  FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
		{
			 // The DateTime is handed to FindByField as is, with no rounding or range. UndoTest
			 // rounds such values with DBTools.RoundToSqlServerDate before comparing them.
			 return  FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
		{
			 return  FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
		{
			 // Same handling as FindByObjectCreatedDateTime: the DateTime is passed through
			 // unrounded.
			 return  FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		} 


		public virtual List<CfgUserGroupEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
		{
			 return  FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		} 

	} 


	#endregion 

} 
