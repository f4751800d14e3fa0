/*
 * Maps rows of the query table to QueryEntity objects and offers one finder per column, each in
 * two forms. createObject builds an entity from a reader by reading each column by name. Every
 * finder without a Database argument forwards to its twin with DefaultDBEnvironment.Database, and
 * that twin hands the column name and value to the inherited FindBySinglePrimaryKey or
 * FindByField. Subclasses can override any finder, since all are virtual.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Data;
using System.Runtime.InteropServices;
using BrivoNor.DynamicFilterSearch.BL.Entities;
namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
	#region QueryDACBase
	/// <summary>
	/// Base class for the query data access class; the concrete subclass adds the singleton and the
	/// static data object methods.
	/// </summary>
	public abstract class QueryDACBase : BusinessObjectDAC<QueryEntity>
	{
		/// <summary>
		/// initializeLater is passed on unchanged to BusinessObjectDAC, so the base class decides
		/// how setup is put off.
		/// </summary>
		public QueryDACBase(bool initializeLater) : base(initializeLater){}
		/// <summary>
		/// Reads each column by its name; the names must match those given to FindByField below and
		/// the entries in QueryEntityInfo, or lookups and mapping will no longer line up. The three
		/// ID columns other than QueryID are read as nullable Guids, so rows with NULL there still
		/// map.
		/// </summary>
		protected override QueryEntity createObject(IPReader ipr)
		{
		return new QueryEntity(true, ipr.Database, ipr.GetGuid("QueryID"), ipr.GetNullableGuid("DefaultDfsSavedID"),ipr.GetNullableGuid("DatabaseID"),ipr.GetString("Name"),ipr.GetString("Title"),ipr.GetString("ActionName"),ipr.GetString("ActionParameter"),ipr.GetString("MainSQL"),ipr.GetString("FixedWhereConstraint"),ipr.GetNullableGuid("GroupID"),ipr.GetInt("SequenceNumber"));
		}
		#region Finder methods
		/// <summary>
		/// Single-key lookup, so it returns one entity rather than a list; the form without a
		/// Database argument uses the default environment's database.
		/// </summary>
		public virtual QueryEntity FindByQueryID(Guid queryID)
		{
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database,queryID);
		}
		/// <summary>
		/// Use this form to search inside a given Database, such as one with an open transaction,
		/// as the unit tests do for saves.
		/// </summary>
		public virtual QueryEntity FindByQueryID(Database database, Guid queryID)
		{
			return FindBySinglePrimaryKey(database,queryID);
		}
		//per default same like FindByQueryID
		public virtual QueryEntity FindByPrimaryKey(Database database, Guid queryID)
		{
			return FindBySinglePrimaryKey(database,queryID);
		}
		//per default same like FindByQueryID
		public virtual QueryEntity FindByPrimaryKey(Guid queryID)
		{
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database,queryID);
		}
		/// <summary>
		/// Takes a nullable Guid so that null can be passed on as the value to FindByField.
		/// </summary>
		public virtual List<QueryEntity> FindByDefaultDfsSavedID(Nullable<Guid> defaultDfsSavedID)
		{
			return FindByDefaultDfsSavedID(this.DefaultDBEnvironment.Database,defaultDfsSavedID);
		}
		public virtual List<QueryEntity> FindByDefaultDfsSavedID(Database database, Nullable<Guid> defaultDfsSavedID)
		{
			return FindByField(database, "DefaultDfsSavedID",defaultDfsSavedID);
		}
		public virtual List<QueryEntity> FindByDatabaseID(Nullable<Guid> databaseID)
		{
			return FindByDatabaseID(this.DefaultDBEnvironment.Database,databaseID);
		}
		public virtual List<QueryEntity> FindByDatabaseID(Database database, Nullable<Guid> databaseID)
		{
			return FindByField(database, "DatabaseID",databaseID);
		}
		public virtual List<QueryEntity> FindByName(String name)
		{
			return FindByName(this.DefaultDBEnvironment.Database,name);
		}
		public virtual List<QueryEntity> FindByName(Database database, String name)
		{
			return FindByField(database, "Name",name);
		}
		public virtual List<QueryEntity> FindByTitle(String title)
		{
			return FindByTitle(this.DefaultDBEnvironment.Database,title);
		}
		public virtual List<QueryEntity> FindByTitle(Database database, String title)
		{
			return FindByField(database, "Title",title);
		}
		public virtual List<QueryEntity> FindByActionName(String actionName)
		{
			return FindByActionName(this.DefaultDBEnvironment.Database,actionName);
		}
		public virtual List<QueryEntity> FindByActionName(Database database, String actionName)
		{
			return FindByField(database, "ActionName",actionName);
		}
		public virtual List<QueryEntity> FindByActionParameter(String actionParameter)
		{
			return FindByActionParameter(this.DefaultDBEnvironment.Database,actionParameter);
		}
		public virtual List<QueryEntity> FindByActionParameter(Database database, String actionParameter)
		{
			return FindByField(database, "ActionParameter",actionParameter);
		}
		public virtual List<QueryEntity> FindByMainSQL(String mainSQL)
		{
			return FindByMainSQL(this.DefaultDBEnvironment.Database,mainSQL);
		}
		public virtual List<QueryEntity> FindByMainSQL(Database database, String mainSQL)
		{
			return FindByField(database, "MainSQL",mainSQL);
		}
		public virtual List<QueryEntity> FindByFixedWhereConstraint(String fixedWhereConstraint)
		{
			return FindByFixedWhereConstraint(this.DefaultDBEnvironment.Database,fixedWhereConstraint);
		}
		public virtual List<QueryEntity> FindByFixedWhereConstraint(Database database, String fixedWhereConstraint)
		{
			return FindByField(database, "FixedWhereConstraint",fixedWhereConstraint);
		}
		public virtual List<QueryEntity> FindByGroupID(Nullable<Guid> groupID)
		{
			return FindByGroupID(this.DefaultDBEnvironment.Database,groupID);
		}
		public virtual List<QueryEntity> FindByGroupID(Database database, Nullable<Guid> groupID)
		{
			return FindByField(database, "GroupID",groupID);
		}
		/// <summary>
		/// Matches on an Int32 column; like the other column finders it returns a list, because the
		/// column need not hold unique values.
		/// </summary>
		public virtual List<QueryEntity> FindBySequenceNumber(Int32 sequenceNumber)
		{
			return FindBySequenceNumber(this.DefaultDBEnvironment.Database,sequenceNumber);
		}
		public virtual List<QueryEntity> FindBySequenceNumber(Database database, Int32 sequenceNumber)
		{
			return FindByField(database, "SequenceNumber",sequenceNumber);
		}
	#endregion
	}
	#endregion
}
