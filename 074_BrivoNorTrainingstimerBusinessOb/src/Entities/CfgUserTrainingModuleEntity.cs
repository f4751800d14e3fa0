/*
 * Ties a configured user to a training module by their IDs, with the usual deletion flag and
 * creation and change stamps. Every constructor only forwards its arguments, in the same order, to
 * CfgUserTrainingModuleEntityBase, so the class adds no state or logic of its own.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.CfgUserTrainingModule. Own logic goes here; CfgUserTrainingModuleEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class CfgUserTrainingModuleEntity : CfgUserTrainingModuleEntityBase
	{
		public CfgUserTrainingModuleEntity() : base()
		{
		}

		public CfgUserTrainingModuleEntity(Database database) : base(database)
		{
		}

		public CfgUserTrainingModuleEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Order is own key, user ID, module ID, deleted flag, then the creation and change stamps.
		/// The three leading Guids and the two user Guids can be swapped without a compile error.
		/// </summary>
		public CfgUserTrainingModuleEntity(Database database, Guid cfgUserTrainingModuleID, Guid cfgUserID, Guid trainingModuleID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, cfgUserTrainingModuleID, cfgUserID, trainingModuleID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// As the previous constructor, with the loadingFromDatabase flag passed first and
		/// unchanged to the base.
		/// </summary>
		public CfgUserTrainingModuleEntity(bool loadingFromDatabase, Database database, Guid cfgUserTrainingModuleID, Guid cfgUserID, Guid trainingModuleID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, cfgUserTrainingModuleID, cfgUserID, trainingModuleID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Wraps an existing TrtBaseEntity; which values carry over is up to the base constructor.
		/// </summary>
		public CfgUserTrainingModuleEntity(TrtBaseEntity _cfgUserTrainingModule) : base(_cfgUserTrainingModule)
		{
		}
	}
}
