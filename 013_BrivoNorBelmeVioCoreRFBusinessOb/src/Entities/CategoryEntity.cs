/*
 * Concrete entity for Reports.Category that adds no members of its own; each constructor passes
 * its arguments unchanged to CategoryEntityBase, which holds all columns, validation, child-report
 * handling and persistence hooks.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities
{
	// Dies ist die Entity-Klasse für die Datenquelle "Reports.Category".
	[Serializable]
	public class CategoryEntity : Base.CategoryEntityBase
	{
		public CategoryEntity()
		{
		}

		public CategoryEntity(BrivoNor.Datenbank.Database database)
			: base(database)
		{
		}
	
		public CategoryEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database)
		{
		}


		/// <summary>
		/// The column values are written straight into the fields through the base, skipping Name
		/// validation and change notifications.
		/// </summary>
		public CategoryEntity(BrivoNor.Datenbank.Database database, System.Guid categoryID, string name, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database, categoryID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public CategoryEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid categoryID, string name, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database, categoryID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

        /// <summary>
        /// Copies from any BelmeVioBaseEntity through the base copy constructor, which keeps the
        /// object state set during construction.
        /// </summary>
        public CategoryEntity(BrivoNor.BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity _category)
            : base(_category)
        {
        }
	}
}
