/*
 * Wraps a training module package record and adds no fields or behaviour of its own. Each
 * constructor forwards straight to TrainingModulePackageEntityBase, which holds the columns and
 * the database handling.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.TrainingModulePackage. Own logic goes here; TrainingModulePackageEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class TrainingModulePackageEntity : TrainingModulePackageEntityBase
	{
		public TrainingModulePackageEntity() : base()
		{
		}

		public TrainingModulePackageEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// loadingFromDatabase is forwarded unchanged; its effect is defined entirely by the base.
		/// </summary>
		public TrainingModulePackageEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Column values in base-constructor order. Unlike SubCategoryEntity, the audit values here
		/// are non-nullable DateTime and Guid, so a caller has to supply concrete values.
		/// </summary>
		public TrainingModulePackageEntity(Database database, Guid trainingModulePackageID, bool commercial, string name, string description, Guid ownedUserID, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, trainingModulePackageID, commercial, name, description, ownedUserID, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public TrainingModulePackageEntity(bool loadingFromDatabase, Database database, Guid trainingModulePackageID, bool commercial, string name, string description, Guid ownedUserID, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, trainingModulePackageID, commercial, name, description, ownedUserID, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The copy source must be a TrainingModulePackageEntityBase, a narrower type than the
		/// TrtBaseEntity accepted by some sibling entities.
		/// </summary>
		public TrainingModulePackageEntity(TrainingModulePackageEntityBase _trainingModulePackage) : base(_trainingModulePackage)
		{
		}
	}
}
