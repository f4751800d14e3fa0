using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using DatabaseExceptions = BrivoNor.Datenbank.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// This is the generated data access for the CfgLanguage table. It maps rows to
	/// CfgLanguageEntity and provides one finder per column.
	/// </summary>
	public abstract class CfgLanguageDACBase : BusinessObjectDAC<CfgLanguageEntity>
	{
		public CfgLanguageDACBase(bool initializeLater) : base(initializeLater)
		{
		}
		
		/// <summary>
		/// The columns are read by name in the order of the entity constructor's parameters. A
		/// column that is renamed, or added to the constructor, must be changed here too. The true
		/// value marks the entity as loaded from the database.
		/// </summary>
		protected override CfgLanguageEntity createObject(IPReader ipr)
		{
			CfgLanguageEntity cfgLanguage = new CfgLanguageEntity(true,
				ipr.Database,
				ipr.GetInt("CfgLanguageID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID")
				);
			return cfgLanguage;
		}
	#region base find functions for field CfgLanguageID
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the specified criterion field 'CfgLanguageID'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual CfgLanguageEntity FindByCfgLanguageID(System.Int32 cfgLanguageID)
		{
			// Overloads without a database use the default environment's database. This one
			// matches FindByPrimaryKey with the same argument.
			return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, cfgLanguageID);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the specified criterion field 'CfgLanguageID'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual CfgLanguageEntity FindByCfgLanguageID(Database database, System.Int32 cfgLanguageID)
		{
			return base.FindBySinglePrimaryKey(database, cfgLanguageID);
		}
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the specified criterion field 'CfgLanguageID'.
		/// </summary>
		public virtual CfgLanguageEntity FindByPrimaryKey(Database database, System.Int32 cfgLanguageID)
		{
			// This is the overload that CfgControlTooltipEntityBase.CfgLanguageObj calls with the
			// entity's own database.
			return base.FindBySinglePrimaryKey(database, cfgLanguageID);
		}
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the specified criterion field 'CfgLanguageID'.
		/// </summary>
		public virtual CfgLanguageEntity FindByPrimaryKey(System.Int32 cfgLanguageID)
		{
			return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, cfgLanguageID);
		}
		#endregion
		#region base find functions for field Name
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'Name' for the value set in parameter 'name'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByName(System.String name)
		{
			// This delegates to the overload that takes a database, so overriding that overload
			// also changes this one.
			return this.FindByName(this.DefaultDBEnvironment.Database, name);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'Name' for the value set in parameter 'name'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByName(Database database, System.String name)
		{
			// The search matches on a column that is not a key, so it returns a list that may be
			// empty or hold several rows.
			return base.FindByField(database, "Name", name);
		}
		#endregion
		#region base find functions for field Title
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'Title' for the value set in parameter 'title'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByTitle(System.String title)
		{
			return this.FindByTitle(this.DefaultDBEnvironment.Database, title);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'Title' for the value set in parameter 'title'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByTitle(Database database, System.String title)
		{
			return base.FindByField(database, "Title", title);
		}
		#endregion
		#region base find functions for field ObjectIsDeleted
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectIsDeleted' for the value set in parameter 'objectIsDeleted'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted)
		{
			return this.FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectIsDeleted' for the value set in parameter 'objectIsDeleted'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted)
		{
			// ObjectIsDeleted is filtered only when asked for here. The other finders return rows
			// whatever value this flag has.
			return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
		}
		#endregion
		#region base find functions for field ObjectCreatedDateTime
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectCreatedDateTime' for the value set in parameter 'objectCreatedDateTime'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
		{
			return this.FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectCreatedDateTime' for the value set in parameter 'objectCreatedDateTime'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
		{
			// The search compares for exact equality on a DateTime, so only rows with that precise
			// stored value are returned.
			return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
		}
		#endregion
		#region base find functions for field ObjectCreatedUserID
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectCreatedUserID' for the value set in parameter 'objectCreatedUserID'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
		{
			return this.FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectCreatedUserID' for the value set in parameter 'objectCreatedUserID'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
		{
			return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
		}
		#endregion
		#region base find functions for field ObjectChangedDateTime
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectChangedDateTime' for the value set in parameter 'objectChangedDateTime'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
		{
			return this.FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectChangedDateTime' for the value set in parameter 'objectChangedDateTime'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
		{
			return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
		}
		#endregion
		#region base find functions for field ObjectChangedUserID
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectChangedUserID' for the value set in parameter 'objectChangedUserID'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
		{
			return this.FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
		}
		
		/// <summary>
		/// This function searches in the database table 'CfgLanguage' with the criterion field 'ObjectChangedUserID' for the value set in parameter 'objectChangedUserID'.
		///
		/// <i>Internal use.</i>
		/// </summary>
		public virtual List<CfgLanguageEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
		{
			return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
		}
		#endregion
	}
}
