using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.Base;
using System;

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities {

   /// <summary>
   /// Description for  TrainingModuleEntity.
   /// </summary>
    [Serializable]
    public class TrainingModuleEntity : TrainingModuleEntityBase {

        /// <summary>
        /// Holds the array built on the first read of AnalyseableParameters; it stays null until
        /// then, so a fresh or deserialized entity starts without it.
        /// </summary>
        private BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameter[] _analyseableParameterEntity;

        #region constructors

       /// <summary>
       /// public constructor for a new TrainingModuleEntity object
       /// </summary>
        public TrainingModuleEntity()
            : base()
        {
        }

       /// <summary>
       /// public constructor for a new TrainingModuleEntity object
       /// </summary>
       /// <param name="database"></param>
        public TrainingModuleEntity(Database database)
            : base(database)
        {
        }

       /// <summary>
       /// public constructor for a new TrainingModuleEntity object
       /// </summary>
       /// <param name="loadingFromDatabase"></param>
       /// <param name="database"></param>
        public TrainingModuleEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

       /// <summary>
       /// public constructor for a new TrainingModuleEntity
       /// </summary>
       /// <param name="database"></param>
       /// <param name="trainingModuleID"></param>
       /// <param name="trainingModuleParentID"></param>
       /// <param name="categoryID"></param>
       /// <param name="name"></param>
       /// <param name="picture"></param>
       /// <param name="trainingModulePackageID"></param>
       /// <param name="trainingModuleCommonID"></param>
       /// <param name="cfgTableDefinitionID"></param>
       /// <param name="isDiagnosticModule"></param>
       /// <param name="isCompetition"></param>
       /// <param name="competitionID"></param>
       /// <param name="description"></param>
       /// <param name="objectIsDeleted"></param>
       /// <param name="objectCreatedDateTime"></param>
       /// <param name="objectCreatedUserID"></param>
       /// <param name="objectChangedDateTime"></param>
       /// <param name="objectChangedUserID"></param>
       /// <param name="isChiefTrainer"></param>
       /// <param name="trainingTypeID"></param>
       public TrainingModuleEntity(Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID)
            : base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        {
        }

       /// <summary>
       /// public constructor for a new TrainingModuleEntity
       /// </summary>
       /// <param name="loadingFromDatabase"></param>
       /// <param name="database"></param>
       /// <param name="trainingModuleID"></param>
       /// <param name="trainingModuleParentID"></param>
       /// <param name="categoryID"></param>
       /// <param name="name"></param>
       /// <param name="picture"></param>
       /// <param name="trainingModulePackageID"></param>
       /// <param name="trainingModuleCommonID"></param>
       /// <param name="cfgTableDefinitionID"></param>
       /// <param name="isDiagnosticModule"></param>
       /// <param name="isCompetition"></param>
       /// <param name="competitionID"></param>
       /// <param name="description"></param>
       /// <param name="objectIsDeleted"></param>
       /// <param name="objectCreatedDateTime"></param>
       /// <param name="objectCreatedUserID"></param>
       /// <param name="objectChangedDateTime"></param>
       /// <param name="objectChangedUserID"></param>
       /// <param name="isChiefTrainer"></param>
       /// <param name="trainingTypeID"></param>
       public TrainingModuleEntity(bool loadingFromDatabase, Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID)
           : base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        {
        }

       /// <summary>
       /// public constructor for a new TrainingModuleEntity based on an endurance training module
       /// </summary>
       /// <param name="_trainingModule"></param>
       public TrainingModuleEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity _trainingModule)
            :base(_trainingModule)
        {
        }
        #endregion

        
        #region Analyse BusinessObject specific extensions

        /// <summary>
        /// Overrides the base list to report power as the only parameter a coordination, mobility
        /// and balance module offers for analysis, whatever the module's own fields hold.
        /// </summary>
        public override BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameter[] AnalyseableParameters
        {
            // Every read after the first returns the same array instance, so a caller that writes
            // into an element or replaces a slot changes what all later readers see.
            get
            {
                // The null check is the only guard, so two threads reading at once can each build
                // an array and the later write wins; both arrays hold the same single power entry.
                if (_analyseableParameterEntity == null)
                {
                    // The array has exactly one element, built from
                    // AnalyseableParameterEnum.POWER; adding a parameter here means adding another
                    // element to this initializer.
                    this._analyseableParameterEntity = new BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameter[]
                {
                    new BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameter(BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.POWER)
                };
                }
                // Never returns null, because the branch above fills the field whenever it is
                // empty.
                return _analyseableParameterEntity;
            }
        }
        #endregion
}
}
