/*
 * Builds StandardValueEntity objects from Mld.StandardValue rows and finds them by their own key,
 * by ActionID or by GroupID. Each row holds localised names, a definition string, two foreign keys
 * and audit stamps. Primary-key lookups call FindBySinglePrimaryKey directly. Each list lookup
 * without a database argument forwards to its virtual overload that takes one, which queries the
 * named column through FindByField.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.StandardValue (entity StandardValueEntity).
	/// </summary>
	public abstract class StandardValueDACBase : BusinessObjectDAC<StandardValueEntity>
	{
		/// <summary>
		/// The flag is handed unchanged to BusinessObjectDAC.
		/// </summary>
		public StandardValueDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override StandardValueEntity createObject(IPReader ipr)
		{
			// ActionID and GroupID are both non-nullable Guids read next to each other. Swapping
			// them compiles but attaches the value to the wrong group and action. The same holds
			// for the four Name strings and for the two audit user IDs.
			return new StandardValueEntity(true, ipr.Database,
				ipr.GetGuid("StandardValueID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("StandardValueDefinition"),
				ipr.GetGuid("ActionID"),
				ipr.GetGuid("GroupID"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual StandardValueEntity FindByStandardValueID(Guid standardValueID)
		{
			// Identical to FindByPrimaryKey(Guid). Both call the base method separately, so each
			// name needs its own override.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, standardValueID);
		}

		public virtual StandardValueEntity FindByStandardValueID(Database database, Guid standardValueID)
		{
			return FindBySinglePrimaryKey(database, standardValueID);
		}

		public virtual StandardValueEntity FindByPrimaryKey(Guid standardValueID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, standardValueID);
		}

		public virtual StandardValueEntity FindByPrimaryKey(Database database, Guid standardValueID)
		{
			return FindBySinglePrimaryKey(database, standardValueID);
		}

		/// <summary>
		/// Forwards to the virtual two-argument overload, so overriding that overload also covers
		/// this call.
		/// </summary>
		public virtual List<StandardValueEntity> FindByActionID(Guid actionID)
		{
			return FindByActionID(DefaultDBEnvironment.Database, actionID);
		}

		public virtual List<StandardValueEntity> FindByActionID(Database database, Guid actionID)
		{
			// The literal column name must stay in step with the table. It is checked only when
			// the query runs.
			return FindByField(database, "ActionID", actionID);
		}

		public virtual List<StandardValueEntity> FindByGroupID(Guid groupID)
		{
			return FindByGroupID(DefaultDBEnvironment.Database, groupID);
		}

		public virtual List<StandardValueEntity> FindByGroupID(Database database, Guid groupID)
		{
			// Same pattern as FindByActionID, filtering on GroupID instead.
			return FindByField(database, "GroupID", groupID);
		}
	}
}
