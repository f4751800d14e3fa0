/*
 * Reads Report rows into ReportEntity objects and offers one lookup for each stored column. The
 * base class runs the queries and calls createObject once for each row to build an entity. Every
 * lookup comes as a pair: one form takes an explicit Database, and the other uses the default
 * environment's database. Lookups by Report ID return a single entity through the primary-key
 * path. Lookups on any other column go through FindByField and return a list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base
{	
	/// <summary>
	/// This is a business object DAC.
	/// </summary>
	public abstract class ReportDACBase : BusinessObjectDAC<ReportEntity>
	{
		#region Constructor
		/// <summary>
		/// Constructor for specifying if initializing is done now or later
		/// </summary>

		public ReportDACBase(bool initializeLater)
			: base(initializeLater)
		{ }

		#endregion

		#region Create Object
		/// <summary>
		/// Maps one reader row to an entity by column name. The names read here are the same
		/// strings that the finders below pass to FindByField, so renaming a column means changing
		/// both places. The leading true and the reader's database are passed to the entity
		/// together with the row values, in constructor order.
		/// </summary>
		protected override ReportEntity createObject(IPReader ipr)
		{
			ReportEntity obj
				= new ReportEntity(true, ipr.Database, ipr.GetGuid("ReportID"), ipr.GetNullableGuid("ParentReportID"), ipr.GetInt("TypeID"), ipr.GetNullableGuid("CategoryID"), ipr.GetNullableGuid("CfgTableDefinitionID"), ipr.GetString("Name"), ipr.GetString("Title"), ipr.GetString("Comment"), ipr.GetString("ReportData"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
			return obj;
		}
		#endregion

		#region Read Methods
		public virtual ReportEntity FindByReportID(Guid reportID)
		{
			// Calls FindBySinglePrimaryKey directly rather than going through the overload that
			// takes a database, so overriding that overload does not change this one.
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, reportID);
		}

		public virtual ReportEntity FindByReportID(Database database, Guid reportID)
		{
			return FindBySinglePrimaryKey(database, reportID);
		}

		/// <summary>
		/// Runs the same query as FindByReportID with a database, since both names reach
		/// FindBySinglePrimaryKey.
		/// </summary>
		public virtual ReportEntity FindByPrimaryKey(Database database, Guid reportID)
		{
			return FindBySinglePrimaryKey(database, reportID);
		}

		public virtual ReportEntity FindByPrimaryKey(Guid reportID)
		{
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, reportID);
		}

		/// <summary>
		/// The nullable value is forwarded unchanged, so FindByField decides how a null
		/// ParentReportID is matched.
		/// </summary>
		public virtual List<ReportEntity> FindByParentReportID(Guid? parentReportID)
		{
			// Calls the virtual overload, so a subclass override of the database form also applies
			// to this form.
			return FindByParentReportID(this.DefaultDBEnvironment.Database, parentReportID);
		}

		public virtual List<ReportEntity> FindByParentReportID(Database database, Guid? parentReportID)
		{
			// The column name string must match the one read in createObject, or the lookup and
			// the mapping refer to different columns.
			return base.FindByField(database, "ParentReportID", parentReportID);
		}

		public virtual List<ReportEntity> FindByTypeID(int typeID)
		{
			return FindByTypeID(this.DefaultDBEnvironment.Database, typeID);
		}

		public virtual List<ReportEntity> FindByTypeID(Database database, int typeID)
		{
			return base.FindByField(database, "TypeID", typeID);
		}

		public virtual List<ReportEntity> FindByCategoryID(Guid? categoryID)
		{
			return FindByCategoryID(this.DefaultDBEnvironment.Database, categoryID);
		}

		public virtual List<ReportEntity> FindByCategoryID(Database database, Guid? categoryID)
		{
			return base.FindByField(database, "CategoryID", categoryID);
		}

		public virtual List<ReportEntity> FindByCfgTableDefinitionID(Guid? cfgTableDefinitionID)
		{
			return FindByCfgTableDefinitionID(this.DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}

		public virtual List<ReportEntity> FindByCfgTableDefinitionID(Database database, Guid? cfgTableDefinitionID)
		{
			return base.FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
		}

		/// <summary>
		/// The string is passed as given, with no trimming or case change here.
		/// </summary>
		public virtual List<ReportEntity> FindByName(string name)
		{
			return FindByName(this.DefaultDBEnvironment.Database, name);
		}

		public virtual List<ReportEntity> FindByName(Database database, string name)
		{
			return base.FindByField(database, "Name", name);
		}

		public virtual List<ReportEntity> FindByTitle(string title)
		{
			return FindByTitle(this.DefaultDBEnvironment.Database, title);
		}

		public virtual List<ReportEntity> FindByTitle(Database database, string title)
		{
			return base.FindByField(database, "Title", title);
		}

		public virtual List<ReportEntity> FindByComment(string comment)
		{
			return FindByComment(this.DefaultDBEnvironment.Database, comment);
		}

		public virtual List<ReportEntity> FindByComment(Database database, string comment)
		{
			return base.FindByField(database, "Comment", comment);
		}

		public virtual List<ReportEntity> FindByReportData(string reportData)
		{
			return FindByReportData(this.DefaultDBEnvironment.Database, reportData);
		}

		public virtual List<ReportEntity> FindByReportData(Database database, string reportData)
		{
			return base.FindByField(database, "ReportData", reportData);
		}

		/// <summary>
		/// True returns the rows whose ObjectIsDeleted flag is set; false returns the rest.
		/// </summary>
		public virtual List<ReportEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}

		public virtual List<ReportEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		/// <summary>
		/// The DateTime is handed to FindByField as a single value, and no time range is built
		/// here.
		/// </summary>
		public virtual List<ReportEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		public virtual List<ReportEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		public virtual List<ReportEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		public virtual List<ReportEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		public virtual List<ReportEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		public virtual List<ReportEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		public virtual List<ReportEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}

		/// <summary>
		/// Mirrors the other pairs: it passes a column name and a value to FindByField.
		/// </summary>
		public virtual List<ReportEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
		#endregion
	}
}
