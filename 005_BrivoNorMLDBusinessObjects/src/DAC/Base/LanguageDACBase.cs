/*
 * Maps rows of the Language table to LanguageEntity objects and offers typed lookups over them,
 * all of which hand off to the generic BusinessObjectDAC base. Each lookup has two overloads: one
 * without a database, which uses the database of DefaultDBEnvironment, and one that takes an
 * explicit Database. Primary-key lookups go through FindBySinglePrimaryKey, and single-column
 * lookups go through FindByField with the column name as a string. Rows the base class reads are
 * turned into entities by createObject.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

// BrivoNor
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Summary description for LanguageDACBase.
	/// </summary>
	public abstract class LanguageDACBase : BusinessObjectDAC<LanguageEntity>
	{
		/// <summary>
		/// The flag goes unchanged to the base constructor, which decides whether initialization is
		/// deferred.
		/// </summary>
		public LanguageDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// Called by the base class for each row read; the IPReader must expose every column named
		/// here, with these types.
		/// </summary>
		protected override LanguageEntity createObject(IPReader ipr)
		{
			// Arguments are positional, so their order must match the LanguageEntity constructor;
			// the leading true and ipr.Database are passed before the column values.
			return new LanguageEntity(true, ipr.Database, ipr.GetInt("LanguageID"), ipr.GetInt("CfgLanguageID"), ipr.GetString("Name"), ipr.GetString("Title"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}

		// FindByPrimaryKey method for table Language
		public virtual LanguageEntity FindByLanguageID(int languageID)
		{
			// Uses the DefaultDBEnvironment database, so it gives the same result as
			// FindByLanguageID(database, id) called with that database.
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, languageID);
		}

		// FindByPrimaryKey method for table Language with IDatabase parameter
		public virtual LanguageEntity FindByLanguageID(Database database, int languageID)
		{
			return FindBySinglePrimaryKey(database, languageID);
		}

		/// <summary>
		/// Same lookup as FindByLanguageID; both names lead to FindBySinglePrimaryKey.
		/// </summary>
		public virtual LanguageEntity FindByPrimaryKey(Database database, int languageID)
		{
			return FindBySinglePrimaryKey(database, languageID);
		}

		public virtual LanguageEntity FindByPrimaryKey(int languageID)
		{
			return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, languageID);
		}

		// Find methods for the single fields
		public virtual List<LanguageEntity> FindByName(string name)
		{
			return FindByName(this.DefaultDBEnvironment.Database, name);
		}

		/// <summary>
		/// The string "Name" must match the table's column name, because FindByField filters on it;
		/// a list is returned since several rows can share a name.
		/// </summary>
		public virtual List<LanguageEntity> FindByName(Database database, string name)
		{
			return FindByField(database, "Name", name);
		}

		public virtual List<LanguageEntity> FindByTitle(string title)
		{
			return FindByTitle(this.DefaultDBEnvironment.Database, title);
		}

		public virtual List<LanguageEntity> FindByTitle(Database database, string title)
		{
			return FindByField(database, "Title", title);
		}

		public virtual List<LanguageEntity> FindByObjectIsDeleted(bool objectIsDeleted)
		{
			return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}

		public virtual List<LanguageEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
		{
			// Passing false returns the rows not flagged as deleted; passing true returns those
			// that are.
			return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}

		public virtual List<LanguageEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
		{
			return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}

		public virtual List<LanguageEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
		{
			// The value goes to FindByField as an exact DateTime, not as a range.
			return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}

		public virtual List<LanguageEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
		{
			return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}

		public virtual List<LanguageEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
		{
			// Matches rows created by the user with this Guid.
			return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}

		public virtual List<LanguageEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
		{
			return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}

		public virtual List<LanguageEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
		{
			return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}

		public virtual List<LanguageEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
		{
			return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}

		public virtual List<LanguageEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
		{
			// Matches rows last changed by the user with this Guid.
			return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
	}
}
