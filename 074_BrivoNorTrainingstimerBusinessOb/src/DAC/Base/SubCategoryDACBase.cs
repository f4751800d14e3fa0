/*
 * Reads rows of the subcategory table into SubCategoryEntity objects and looks them up by key or
 * by category. BusinessObjectDAC runs the query and createObject builds each entity from named
 * columns. The overloads without a Database argument forward DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Trt.SubCategory (entity SubCategoryEntity).
	/// </summary>
	public abstract class SubCategoryDACBase : BusinessObjectDAC<SubCategoryEntity>
	{
		public SubCategoryDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override SubCategoryEntity createObject(IPReader ipr)
		{
			// Unlike the other entities here, all five audit columns are read with nullable
			// getters. CategoryID and SequenceNumber are required. The Title and Description
			// columns follow with suffixes DE, IT, EN, FR, in that order, which the
			// SubCategoryEntity constructor must match position for position.
			return new SubCategoryEntity(true, ipr.Database,
				ipr.GetGuid("SubCategoryID"),
				ipr.GetGuid("CategoryID"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetBlob("Picture"),
				ipr.GetNullableDecimal("SpecificParameterMin"),
				ipr.GetNullableDecimal("SpecificParameterMax"),
				ipr.GetNullableInt("QualityRating"),
				ipr.GetInt("SequenceNumber"),
				ipr.GetNullableBool("ObjectIsDeleted"),
				ipr.GetNullableDateTime("ObjectCreatedDateTime"),
				ipr.GetNullableGuid("ObjectCreatedUserID"),
				ipr.GetNullableDateTime("ObjectChangedDateTime"),
				ipr.GetNullableGuid("ObjectChangedUserID"),
				ipr.GetString("TitleDE"),
				ipr.GetString("TitleIT"),
				ipr.GetString("TitleEN"),
				ipr.GetString("TitleFR"),
				ipr.GetString("DescriptionDE"),
				ipr.GetString("DescriptionIT"),
				ipr.GetString("DescriptionEN"),
				ipr.GetString("DescriptionFR"));
		}

		/// <summary>
		/// Equivalent to FindByPrimaryKey; both call FindBySinglePrimaryKey.
		/// </summary>
		public virtual SubCategoryEntity FindBySubCategoryID(Guid subCategoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, subCategoryID);
		}

		public virtual SubCategoryEntity FindBySubCategoryID(Database database, Guid subCategoryID)
		{
			return FindBySinglePrimaryKey(database, subCategoryID);
		}

		public virtual SubCategoryEntity FindByPrimaryKey(Guid subCategoryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, subCategoryID);
		}

		public virtual SubCategoryEntity FindByPrimaryKey(Database database, Guid subCategoryID)
		{
			return FindBySinglePrimaryKey(database, subCategoryID);
		}

		/// <summary>
		/// Takes a plain Guid because CategoryID is read with GetGuid here. GroupCategoryDACBase,
		/// by contrast, filters on a Guid? category.
		/// </summary>
		public virtual List<SubCategoryEntity> FindByCategoryID(Guid categoryID)
		{
			return FindByCategoryID(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual List<SubCategoryEntity> FindByCategoryID(Database database, Guid categoryID)
		{
			return FindByField(database, "CategoryID", categoryID);
		}
	}
}
