/*
 * Defines the concrete training-module business object that sits on top of the base record class.
 * It forwards all construction to the base and resolves the common-object accessors to itself and
 * its category. It adds a template check over the module's exercise parameters and a way to copy a
 * saved module into a new, unsaved template. Before the base save runs, it refuses to save when
 * another module in the same category already has the same name.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Exceptions;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    /// <summary>
    /// Businessobject-Klasse zur Repräsentation einer TrainingModuleEntity aus der Datenbank. 
    /// In den Businessobject-Instanzen sind die Datensatz-Daten aus der entsprechenden Datenbank enthalten.
    /// </summary>
    [Serializable]
    public class TrainingModuleEntity : TrainingModuleEntityBase
    {
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public TrainingModuleEntity() {}

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TrainingModuleEntity(Database database) : base(database) {}

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TrainingModuleEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TrainingModuleEntity(Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, Boolean isDiagnosticModule, Boolean isCompetition, Guid? competitionID, string description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Boolean isChiefTrainer, Guid? trainingTypeID) : base(database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID){}

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TrainingModuleEntity(Boolean loadingFromDatabase, Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, Boolean isDiagnosticModule, Boolean isCompetition, Guid? competitionID, string description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Boolean isChiefTrainer, Guid? trainingTypeID) :
            base(loadingFromDatabase, database, trainingModuleID, trainingModuleParentID, categoryID, name, picture, trainingModulePackageID, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID){}

        /// <summary>
        /// Wraps an existing common entity; what is taken from it is decided entirely by the base
        /// constructor.
        /// </summary>
        public TrainingModuleEntity(TrainingModuleCommonEntity _trainingModule) : base(_trainingModule){}

        /// <summary>
        /// Exposes the module's own Name as its display name for code that works with the common
        /// type.
        /// </summary>
        public override string TrainingModuleName
        {
            get { return Name; }
        }


        /// <summary>
        /// Adds nothing of its own, so new objects get exactly the base class's initial values.
        /// </summary>
        protected override void initializeNewObject()
        {
			base.initializeNewObject();
        }

        /// <summary>
        /// Gibt hier TrainingModuleEntity Objekt zurück
        /// </summary>
        public override TrainingModuleEntity TrainingModuleFromCommonObj
        {
            // A concrete module is already the real module, so it returns itself instead of
            // looking one up through a common object.
            get { return this; }
        }

        /// <summary>
        /// Gibt Cat Objekt zurück
        /// </summary>
        public override CategoryEntity CategoryFromCommonObj
        {
            // Returns the category loaded through this module's own CategoryObj reference.
            get { return CategoryObj; }
        }


        //Eine virtuelle Methode, damit sie evt überschrieben werden kann
        public virtual string GetStatisticInfo(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            // Returns an empty string, so callers get no statistics unless a subclass overrides
            // this.
            return "";
        }


        /// <summary>
        /// Erstellt eine neue Trainings-Module-Vorlage aus einem existierendem Trainingsmodul!
        /// </summary>
        /// <param name="newTrainingModuleName"></param>
        /// <returns></returns>
        /// <summary>
        /// A module is a template when one of its exercise parameters is a template.
        /// </summary>
        public bool IsTemplate
        {
            // Stops at the first template parameter; an empty parameter list yields false.
            get
            {
                foreach (ExerciseParameterEntity exerciseParameter in ExerciseParameterLstObj)
                    if (exerciseParameter.IsTemplate) return true;
                return false;
            }
        }

        /// <summary>
        /// Builds an unsaved copy of RealTrainingModule with a fresh key and the given name, and
        /// takes its exercise parameters from this instance.
        /// </summary>
        public TrainingModuleEntity CreateNewTrainingModuleTemplate(string newTrainingModuleName)
        {
            // Copying only from a saved state ensures the template matches what is stored; unsaved
            // edits abort with SavingAbortedException.
            if (!IsSaved) throw new SavingAbortedException("Bitte speichern Sie zuerst die Änderungen in dieser Vorlage.\nDanach können Sie eine neu Vorlage daraus erstellen!");

            // The data access object is chosen by the runtime type of RealTrainingModule, so a
            // derived module type produces a copy of that same type.
            TrainingModuleEntity tmp = DatabaseManager.Instance.GetDACByType(RealTrainingModule.GetType()).CreateNewObjectUntyped() as TrainingModuleEntity;
            tmp.CopyFrom(RealTrainingModule);
            // Assigned after CopyFrom, so the key and name copied from the source are overwritten
            // instead of being shared.
            tmp.TrainingModuleID = Guid.NewGuid();
            tmp.Name = newTrainingModuleName;
            tmp.CopyExerciseParameters(this, false);
            // Marks the copy as new after all fields are set, so the result is in the new state.
            tmp.SetNew();
            return tmp;
        }

        /// <summary>
        /// Speichert den aktuellen Datensatz in der Datenbak ab.
        /// </summary>
        public override void Save()
        {
            // The duplicate-name check runs only when a category is set; a module without a
            // category skips it.
            if (CategoryObj != null)
            {
                // The module's own ID is passed so the lookup can tell this record apart from a
                // different module that has the same name in the category.
                TrainingModuleEntity tme = TrainingModuleDAC.Instance.FindWithDuplicateName(base.TrainingModuleID, CategoryObj.CategoryID, Name);
                if (tme != null)
                {
                    // Throwing before base.Save means nothing is written when a duplicate is
                    // found.
                    throw new SavingAbortedException("Eine Trainingseinheit-Vorlage mit diesem Namen existiert bereits! Das Speichern wurde abgebrochen!");
                }
            }

            base.Save();
        }

        /// <summary>
        /// Erstellt eine lesbare String-Repräsentation des aktuellen Objekts.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces "Name (LastName FirstName)" from the creating user, for example name
            // "Sprint" gives "Sprint (LastName FirstName)".
            return Name + " (" + base.ObjectCreatedCfgUserObj.LastName + " " + base.ObjectCreatedCfgUserObj.FirstName + ")";
        } 
    }
}
