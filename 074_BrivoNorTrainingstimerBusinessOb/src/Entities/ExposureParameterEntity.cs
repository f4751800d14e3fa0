/*
 * Holds an exposure period for a person, defined by an optional start date and an optional end
 * date, with the deletion flag and audit stamps. The constructors only forward their arguments to
 * ExposureParameterEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.ExposureParameter. Own logic goes here; ExposureParameterEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class ExposureParameterEntity : ExposureParameterEntityBase
	{
		public ExposureParameterEntity() : base()
		{
		}

		public ExposureParameterEntity(Database database) : base(database)
		{
		}

		public ExposureParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// personID, startDate and endDate are all nullable. A record may lack a person or either
		/// bound of the period, and the values are passed on exactly as given.
		/// </summary>
		public ExposureParameterEntity(Database database, Guid exposureParameterID, Guid? personID, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, exposureParameterID, personID, startDate, endDate, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The loadingFromDatabase flag goes first and reaches the base unchanged.
		/// </summary>
		public ExposureParameterEntity(bool loadingFromDatabase, Database database, Guid exposureParameterID, Guid? personID, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exposureParameterID, personID, startDate, endDate, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds from an existing TrtBaseEntity; the base decides which values are taken over.
		/// </summary>
		public ExposureParameterEntity(TrtBaseEntity _exposureParameter) : base(_exposureParameter)
		{
		}
	}
}
