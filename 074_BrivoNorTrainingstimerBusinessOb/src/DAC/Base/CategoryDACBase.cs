/*
 * Maps category rows, with their titles and descriptions in four languages, to CategoryEntity
 * objects. Categories can be looked up by Guid key, by ComputationTypeID or by Name. Key lookups
 * return one entity via the inherited FindBySinglePrimaryKey, and the other two return Lists via
 * FindByField on the named column. Each lookup has a default-database overload and one that takes
 * an explicit Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Category (entity CategoryEntity).
	/// </summary>
	public abstract class CategoryDACBase : BusinessObjectDAC<CategoryEntity>
	{
		public CategoryDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CategoryEntity createObject(IPReader ipr)
		{
			// ComputationTypeID is read as nullable, matching the int? parameter of
			// FindByComputationTypeID, while Color is a plain int. The eight Title and Description
			// strings must keep the DE, IT, EN, FR order the constructor expects, because swapping
			// two of them would still compile.
			return new CategoryEntity(true, ipr.Database,
				ipr.GetGuid("CategoryID"),
				ipr.GetNullableInt("ComputationTypeID"),
				ipr.GetBool("IsSportSpecific"),
				ipr.GetString("Name"),
				ipr.GetInt("Color"),
				ipr.GetString("AssemblyName"),
				ipr.GetBlob("Picture"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetString("TitleDE"),
				ipr.GetString("TitleIT"),
				ipr.GetString("TitleEN"),
				ipr.GetString("TitleFR"),
				ipr.GetString("DescriptionDE"),
				ipr.GetString("DescriptionIT"),
				ipr.GetString("DescriptionEN"),
				ipr.GetString("DescriptionFR"));
		}

		public virtual CategoryEntity FindByCategoryID(Guid categoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual CategoryEntity FindByCategoryID(Database database, Guid categoryID)
		{
			return FindBySinglePrimaryKey(database, categoryID);
		}

		public virtual CategoryEntity FindByPrimaryKey(Guid categoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual CategoryEntity FindByPrimaryKey(Database database, Guid categoryID)
		{
			return FindBySinglePrimaryKey(database, categoryID);
		}

		public virtual List<CategoryEntity> FindByComputationTypeID(int? computationTypeID)
		{
			return FindByComputationTypeID(DefaultDBEnvironment.Database, computationTypeID);
		}

		public virtual List<CategoryEntity> FindByComputationTypeID(Database database, int? computationTypeID)
		{
			// The int? is passed through unchanged, so a null argument reaches FindByField as the
			// filter value, and that method decides how null is matched.
			return FindByField(database, "ComputationTypeID", computationTypeID);
		}

		public virtual List<CategoryEntity> FindByName(string name)
		{
			return FindByName(DefaultDBEnvironment.Database, name);
		}

		public virtual List<CategoryEntity> FindByName(Database database, string name)
		{
			// Name lookups go through FindByField and return a List, so this code does not treat
			// category names as unique.
			return FindByField(database, "Name", name);
		}
	}
}
