/*
 * Turns database rows into CfgRightTypeEntity objects and offers typed lookups over them.
 * createObject reads one row through an IPReader column by column and passes the values, with the
 * reader's database, to the entity constructor in a fixed order. Every lookup comes in two
 * overloads: one takes an explicit Database, and the other uses DefaultDBEnvironment.Database.
 * Both forms hand the work to the base class's FindBySinglePrimaryKey or FindByField, naming the
 * column as a string literal.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base class for the data access class for business objects. Use the CfgRightTypeDAC for your own
	/// implementations!
	/// </summary>
	public abstract class CfgRightTypeDACBase : BusinessObjectDAC<CfgRightTypeEntity>
	{
		/// <summary>
		/// initializeLater goes straight to the base constructor; the derived CfgRightTypeDAC
		/// passes true only from CreateInstanceWithoutInitialization and false from its Instance
		/// getter.
		/// </summary>
		public CfgRightTypeDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }
	    #region Creation Method
	    /// <summary>
	    /// The column names read here must match the table's columns, and the argument order must
	    /// match the entity constructor's parameters. Two DateTime and two Guid columns sit side by
	    /// side, so swapping them would still compile but would put values into the wrong fields.
	    /// </summary>
	    protected override CfgRightTypeEntity createObject(IPReader ipr)
	    {
	       var obj= new CfgRightTypeEntity(true,
				ipr.Database,
				ipr.GetInt("CfgRightTypeID"), 
				ipr.GetString("Name"), 
				ipr.GetInt("Color"), 
				ipr.GetBool("ObjectIsDeleted"), 
				ipr.GetDateTime("ObjectCreatedDateTime"), 
				ipr.GetGuid("ObjectCreatedUserID"), 
				ipr.GetDateTime("ObjectChangedDateTime"), 
				ipr.GetGuid("ObjectChangedUserID"));
			return  obj;
	   }
	    #endregion
			
	/// <summary>
	/// FindByCfgRightTypeID and FindByPrimaryKey are four entry points to the same
	/// FindBySinglePrimaryKey call, so for the same ID they return the same result.
	/// </summary>
	public virtual CfgRightTypeEntity FindByCfgRightTypeID(int cfgRightTypeID)
		{
	return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgRightTypeID);
		}
	
	public virtual CfgRightTypeEntity FindByCfgRightTypeID(Database database, int cfgRightTypeID)
		{
	return FindBySinglePrimaryKey(database, cfgRightTypeID);
		}
			public virtual CfgRightTypeEntity FindByPrimaryKey(Database database, int cfgRightTypeID)
		{
	return FindBySinglePrimaryKey(database, cfgRightTypeID);
		}
	public virtual CfgRightTypeEntity FindByPrimaryKey(int cfgRightTypeID)
		{
	return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgRightTypeID);
		}
	
			/// <summary>
			/// The field lookups return a list because the column is not treated as unique. The
			/// string literal passed to FindByField is the column that gets matched, so renaming
			/// the column means changing that literal.
			/// </summary>
			public virtual List<CfgRightTypeEntity> FindByName(string name)
		{
				return FindByName(DefaultDBEnvironment.Database, name);
		}
		
		public virtual List<CfgRightTypeEntity> FindByName(Database database, string name)
		{
		return FindByField(database ,"Name", name);
		}
			
			public virtual List<CfgRightTypeEntity> FindByColor(int color)
		{
				return FindByColor(DefaultDBEnvironment.Database, color);
		}
		
		public virtual List<CfgRightTypeEntity> FindByColor(Database database, int color)
		{
		return FindByField(database ,"Color", color);
		}
			
			public virtual List<CfgRightTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
				return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
		}
		
		/// <summary>
		/// Passing true or false splits the rows on the stored ObjectIsDeleted flag. These rows
		/// come back through the same FindByField path as every other column.
		/// </summary>
		public virtual List<CfgRightTypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
		return FindByField(database ,"ObjectIsDeleted", objectIsDeleted);
		}
			
			public virtual List<CfgRightTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
				return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		
		/// <summary>
		/// The DateTime lookups pass the value unchanged to FindByField, which compares it for
		/// equality against the stored column.
		/// </summary>
		public virtual List<CfgRightTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
		return FindByField(database ,"ObjectCreatedDateTime", objectCreatedDateTime);
		}
			
			public virtual List<CfgRightTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
				return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		
		public virtual List<CfgRightTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
		return FindByField(database ,"ObjectCreatedUserID", objectCreatedUserID);
		}
			
			public virtual List<CfgRightTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
				return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		
		public virtual List<CfgRightTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
		return FindByField(database ,"ObjectChangedDateTime", objectChangedDateTime);
		}
			
			public virtual List<CfgRightTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
				return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
		}
		
		public virtual List<CfgRightTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
		return FindByField(database ,"ObjectChangedUserID", objectChangedUserID);
		}
			
	}
}
