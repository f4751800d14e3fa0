/*
 * Wraps a sub-category record. Every constructor passes its arguments unchanged to
 * SubCategoryEntityBase, which holds the columns and the database handling. The only logic of its
 * own is Title, which picks one of the four stored title variants by the current user-interface
 * language.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.SubCategory. Own logic goes here; SubCategoryEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class SubCategoryEntity : SubCategoryEntityBase
	{
		public SubCategoryEntity() : base()
		{
		}

		/// <summary>
		/// Forwards the Database handle to the base; this class keeps no reference of its own.
		/// </summary>
		public SubCategoryEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// loadingFromDatabase is passed on unchanged, so the base alone decides how an entity
		/// filled from a query differs from a new one.
		/// </summary>
		public SubCategoryEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes every column in the base constructor's order. The arguments are positional, so
		/// swapping two of the same type, such as titleDE and titleIT, still compiles and fills the
		/// wrong fields.
		/// </summary>
		public SubCategoryEntity(Database database, Guid subCategoryID, Guid categoryID, string name, string description, byte[] picture, decimal? specificParameterMin, decimal? specificParameterMax, int? qualityRating, int sequenceNumber, bool? objectIsDeleted, DateTime? objectCreatedDateTime, Guid? objectCreatedUserID, DateTime? objectChangedDateTime, Guid? objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(database, subCategoryID, categoryID, name, description, picture, specificParameterMin, specificParameterMax, qualityRating, sequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, titleDE, titleIT, titleEN, titleFR, descriptionDE, descriptionIT, descriptionEN, descriptionFR)
		{
		}

		/// <summary>
		/// Same column list as the constructor above, with loadingFromDatabase put in front.
		/// </summary>
		public SubCategoryEntity(bool loadingFromDatabase, Database database, Guid subCategoryID, Guid categoryID, string name, string description, byte[] picture, decimal? specificParameterMin, decimal? specificParameterMax, int? qualityRating, int sequenceNumber, bool? objectIsDeleted, DateTime? objectCreatedDateTime, Guid? objectCreatedUserID, DateTime? objectChangedDateTime, Guid? objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(loadingFromDatabase, database, subCategoryID, categoryID, name, description, picture, specificParameterMin, specificParameterMax, qualityRating, sequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, titleDE, titleIT, titleEN, titleFR, descriptionDE, descriptionIT, descriptionEN, descriptionFR)
		{
		}

		/// <summary>
		/// Copy constructor that accepts any TrtBaseEntity, not only a sub-category; the base
		/// decides which values it takes.
		/// </summary>
		public SubCategoryEntity(TrtBaseEntity _subCategory) : base(_subCategory)
		{
		}

		/// <summary>
		/// The title in the language of the user interface (DE, IT, EN, FR; German otherwise).
		/// </summary>
		public string Title
		{
			get
			{
				// TwoLetterISOLanguageName drops the region, so both it-CH and it-IT give "it" and
				// share TitleIT.
				switch (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
					// The matched title is returned as stored, with no check for null or empty and
					// no fall back to German.
					case "it": return TitleIT;
					case "en": return TitleEN;
					case "fr": return TitleFR;
					// Every other language, for example "de" or "es", ends here and gets TitleDE.
					default: return TitleDE;
				}
			}
		}
	}
}
