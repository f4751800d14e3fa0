using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Description of CfgRightDAC.
	/// </summary>
	public abstract class CfgRightDACBase : BusinessObjectDAC<CfgRightEntity>
	{
		/// <summary>
		/// Constructs the CfgRightDAC. Sets the name of the table and the name of the primary key
		/// </summary>
		/// <param name="initializeLater">If true the database environment is not set yet.
		/// It has to be set later via DefaultDBEnvironment and then CfgRight_DAC.Instance.AfterInstantiation
		/// should be called!</param>
		public CfgRightDACBase(bool initializeLater) : base ( initializeLater )
		{
		}

		/// <summary>
		/// Creates an object of type CfgRight_BO from the current row of the IPReader.
		/// </summary>
		protected override CfgRightEntity createObject( IPReader ipr )
		{
			// The column names must match the table; the loading flag creates the object as loaded
			// from the database and not as new.
			CfgRightEntity _cfgRight = new CfgRightEntity ( true, ipr.Database,
				ipr.GetInt("CfgRightID"),
				ipr.GetInt("CfgRightTypeID"),
				ipr.GetBool("IsSystem"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID")
				);
			return _cfgRight;
		}

		#region Find-Methods

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual CfgRightEntity FindByCfgRightID ( int cfgRightID )
		{
			// The overloads without a database use DefaultDBEnvironment, which must be set before
			// they are called when the instance was created with initialization deferred.
			return base.FindBySinglePrimaryKey ( DefaultDBEnvironment.Database, cfgRightID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual CfgRightEntity FindByCfgRightID ( Database database, int cfgRightID )
		{
			return base.FindBySinglePrimaryKey ( database, cfgRightID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual CfgRightEntity FindByPrimaryKey ( Database database, int cfgRightID )
		{
			// Same as FindByCfgRightID; both names lead to the same primary key search.
			return base.FindBySinglePrimaryKey ( database, cfgRightID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual CfgRightEntity FindByPrimaryKey ( int cfgRightID )
		{
			return base.FindBySinglePrimaryKey ( DefaultDBEnvironment.Database, cfgRightID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByCfgRightTypeID ( int cfgRightTypeID )
		{
			return FindByCfgRightTypeID ( DefaultDBEnvironment.Database, cfgRightTypeID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByCfgRightTypeID ( Database database, int cfgRightTypeID )
		{
			// This is the query behind the category's CfgRightLstObj list.
			return base.FindByField ( database, "CfgRightTypeID", cfgRightTypeID );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByIsSystem ( bool isSystem )
		{
			return FindByIsSystem ( DefaultDBEnvironment.Database, isSystem );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByIsSystem ( Database database, bool isSystem )
		{
			return base.FindByField ( database, "IsSystem", isSystem );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByName ( string name )
		{
			return FindByName ( DefaultDBEnvironment.Database, name );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByName ( Database database, string name )
		{
			// Matching is on the whole field value as passed to FindByField.
			return base.FindByField ( database, "Name", name );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByDescription ( string description )
		{
			return FindByDescription ( DefaultDBEnvironment.Database, description );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByDescription ( Database database, string description )
		{
			return base.FindByField ( database, "Description", description );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectIsDeleted ( bool objectIsDeleted )
		{
			return FindByObjectIsDeleted ( DefaultDBEnvironment.Database, objectIsDeleted );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectIsDeleted ( Database database, bool objectIsDeleted )
		{
			return base.FindByField ( database, "ObjectIsDeleted", objectIsDeleted );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectCreatedDateTime ( DateTime objectCreatedDateTime )
		{
			return FindByObjectCreatedDateTime ( DefaultDBEnvironment.Database, objectCreatedDateTime );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectCreatedDateTime ( Database database, DateTime objectCreatedDateTime )
		{
			return base.FindByField ( database, "ObjectCreatedDateTime", objectCreatedDateTime );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectCreatedUserID ( Guid objectCreatedUserID )
		{
			return FindByObjectCreatedUserID ( DefaultDBEnvironment.Database, objectCreatedUserID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectCreatedUserID ( Database database, Guid objectCreatedUserID )
		{
			return base.FindByField ( database, "ObjectCreatedUserID", objectCreatedUserID );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectChangedDateTime ( DateTime objectChangedDateTime )
		{
			return FindByObjectChangedDateTime ( DefaultDBEnvironment.Database, objectChangedDateTime );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectChangedDateTime ( Database database, DateTime objectChangedDateTime )
		{
			return base.FindByField ( database, "ObjectChangedDateTime", objectChangedDateTime );
		}
		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectChangedUserID ( Guid objectChangedUserID )
		{
			return FindByObjectChangedUserID ( DefaultDBEnvironment.Database, objectChangedUserID );
		}

		/// <summary>
		/// Searches the database for all objects which match the criterias.
		/// </summary>
		/// <returns>
		/// returns a list containing all results or <code langauge="c#">null</code> if no results were found.
		/// </returns>
		public virtual List<CfgRightEntity> FindByObjectChangedUserID ( Database database, Guid objectChangedUserID )
		{
			return base.FindByField ( database, "ObjectChangedUserID", objectChangedUserID );
		}
		#endregion //Find-Methods

	}
}
