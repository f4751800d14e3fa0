/*
 * Models the shared part of a training module: an ordered list of exercise parameters plus totals
 * derived from them. Every read of the list goes through the ExerciseParameterLstObj override,
 * which swaps each item for its concrete parameter and retries once after clearing the cache; the
 * statistics, copy, renumbering and delete methods all rely on that. RealTrainingModule turns a
 * plain base instance into its concrete detail entity through the table definition, and
 * AssignedTo, TrainingModuleWithNumExercises and DeleteTrainingModule depend on it. Save fills in
 * the table definition and the competition link before the base save, then runs a Find over the
 * parameter IDs it captured beforehand. DeleteTrainingModule removes parameters, user links and
 * the module in one transaction.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects;
using System.Collections.Generic;

using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    /// <summary>
    /// The TrainingModuleCommon sums up values from ExerciseParameters.
    /// If an ExerciseParameter is assigned to a TrainingModule, a TrainingModuleCommon class is the Reference in TrainingModules table.
    /// If an ExerciseParameter.IsTemplate is true than the TrainingModuleCommon is also a template for further Trainings.
    /// </summary>
    [Serializable()]
    public class TrainingModuleCommonEntity
        : TrainingModuleCommonEntityBase
    {

        /// <summary>
        /// Lazily filled by the AnalyseableParameters getter, so it stays null until first read or
        /// an explicit set.
        /// </summary>
        private AnalyseableParameter[] _analyseableParameters;
        /// <summary>
        /// Starts false and is read and written only through IsCheckedInBelmeVioUltraGrid; no other
        /// shown method uses it.
        /// </summary>
        private bool _isCheckedInBelmeVioUltraGrid = false;

        #region Constructors

        public TrainingModuleCommonEntity()
            : base()
        { }

        public TrainingModuleCommonEntity(Database database)
            : base(database)
        { }

        public TrainingModuleCommonEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        public TrainingModuleCommonEntity(Database database, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, String description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Boolean isChiefTrainer, Guid? trainingTypeID)
            : base(database, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        { }

        public TrainingModuleCommonEntity(bool loadingFromDatabase, Database database, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, String description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Boolean isChiefTrainer, Guid? trainingTypeID)
            : base(loadingFromDatabase, database, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
        { }


        public TrainingModuleCommonEntity(TrtBaseEntity _trainingModuleCommon)
            : base(_trainingModuleCommon)
        { }
        #endregion

        public override void Save()
        {
            #region update CfgTableDefinition
            // Without a table definition, RealTrainingModule cannot find the DAC for the concrete
            // type. The definition comes from the runtime type, so saving a derived entity stores
            // that derived type's definition.
            if (this.CfgTableDefinitionID == Guid.Empty || this.IsNew)
                this.CfgTableDefinitionObj = CfgTableDefinitionDAC.Instance.GetTableDefinition(Database, this.GetType());
            #endregion

            // Keeps a stale competition link from being stored once IsCompetition has been
            // switched off.
            if (!this.IsCompetition)
                this.CompetitionObj = null;

            #region update ExerciseParameters
            // The IDs are captured before base.Save, so they show the list in memory at save time.
            // Each is wrapped in single quotes for the IN clause below. Reading the list here
            // already swaps in the concrete parameter objects.
            List<String> orderedExerciseParametersSequenceNrIDs = this.ExerciseParameterLstObj.CopiedList.ConvertAll<string>(
                delegate(ExerciseParameterEntity expar)
                {
                    return "'" + expar.ExerciseParameterID.ToString() + "'";
                });

            base.Save();

            //only search in database if ordered IDs are available. Else all stored ExerciseParameters are returned without any order
            if (orderedExerciseParametersSequenceNrIDs.Count > 0 )
            {
                // With IDs a and b the filter text becomes ExerciseParameterID IN ('a','b'). The
                // Count check above means an empty list never produces an empty IN clause.
                WhereFinder uefinder = new WhereFinder("ExerciseParameterID IN (" + string.Join(",", orderedExerciseParametersSequenceNrIDs.ToArray()) + ")");
                // The value returned by Find is not assigned here; only the call itself is made.
                ExerciseParameterDAC.Instance.Find(uefinder); //use find for correctly ordered set of exerciseparameters, because find uses the correct order!!    
            }
            #endregion
        }

        /// <summary>
        /// Example:
        /// Return the DetailTable table of the training module (e.g. "trttrainingmodulecompfo")
        /// </summary>
        public virtual String TrainingModuleName
        {
            get
            {
                // Returns null unless a derived type overrides this virtual property.
                return null;
            }
        }

        /// <summary>
        /// If the supertype entity (object) is loaded, the reference of the detailtype object if possible!!
        /// </summary>
        public virtual TrainingModuleEntity TrainingModuleFromCommonObj
        {
            get
            {
                // Returns null in this class, so a caller gets a value only when the runtime type
                // overrides it.
                return null;
                
            }
        }

        /// <summary>
        /// Like TrainingModuleFromCommonObj, this gives null unless a derived type overrides it.
        /// </summary>
        public virtual CategoryEntity CategoryFromCommonObj
        {
            get
            {
                return null;
            }
        }
        
        public TrainingModuleCommonEntity RealTrainingModule
        {
            get
            {
                // Any type other than this class or TrainingModuleEntity is treated as already
                // concrete and returned as is. For the two base types, the DAC registered for the
                // stored table definition type loads the row by this primary key. The result is
                // cast with as, so a row that is missing or of another type gives null.
                if (this.GetType() != typeof(TrainingModuleCommonEntity) && GetType() != typeof(TrainingModuleEntity))
                    return this;
                else
                    return DatabaseManager.Instance.GetDACByType(this.CfgTableDefinitionObj.TableDefinitionType).FindUntypedBySinglePrimaryKey(this.Database, this.PrimaryKey) as TrainingModuleCommonEntity;
            }
        }
        

        public override BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
        {
            get
            {
                // The loop runs at most twice. The first failure clears the cache and retries, and
                // the second failure is rethrown to the caller.
                BusinessObjectsList<ExerciseParameterEntity> ret = null;
                bool loaded = false;
                bool alreadyTried = false;
                while (!loaded)
                {
                    try
                    {
                        ret = base.ExerciseParameterLstObj;
                        for (int i = 0; i < ret.Count; i++)
                        {
                            // Each cached element is replaced in place by its concrete parameter,
                            // so later readers see the detail types.
                            ret[i] = ret[i].RealExerciseParameter;
                            // A null concrete parameter is turned into an exception so that it
                            // triggers the cache clear and reload below.
                            if (ret[i] == null)
                                throw new ArgumentException("Null not allowed!! (Debugexception)");
                        }
                        loaded = true;
                    }
                    catch (Exception)
                    {
                        if (alreadyTried)
                            throw;
                        
                        // Forces base.ExerciseParameterLstObj to reload on the next pass instead
                        // of handing back the same failing cached list.
                        ClearCacheExerciseParameterLstObj();
                        alreadyTried = true;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the number of exercises is contained in a TrainingModuleCommon (TrainingModuleTemplate and TrainingModuleAppointment)
        /// </summary>
        public int NumCountainingExercises { get { return ExerciseParameterLstObj.Count; } }

        /// <summary>
        /// Returns the number of series conatined
        /// </summary>
        public int NumContainingSeries
        {
            get
            {
                int ret = 0;
                foreach (ExerciseParameterEntity exPar in this.ExerciseParameterLstObj)
                {
                    ExerciseParameterEntity realEPE = exPar.RealExerciseParameter;
                    // A parameter with no series value counts as one series. For example, series 3
                    // and null add up to 4.
                    ret += (realEPE.CommonSeries ?? 1);
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the number of iterations containded
        /// </summary>
        public int NumContainingIterations
        {
            get
            {
                int ret = 0;
                foreach (ExerciseParameterEntity expar in this.ExerciseParameterLstObj)
                {
                    ExerciseParameterEntity realEPE = expar.RealExerciseParameter;
                    // Series defaults to 1 and iterations to 0. For example, 3 series × 10
                    // iterations plus (null series, 5 iterations) gives 30 + 5 = 35.
                    ret += (realEPE.CommonSeries ?? 1) * (realEPE.CommonIterations ?? 0);
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the sum of all distance in meters of each exercise in this TrainingModuleCommon
        /// </summary>
        public decimal DistanceSum
        {
            get
            {
                decimal ret = 0;
                foreach (ExerciseParameterEntity expar in this.ExerciseParameterLstObj)
                {
                    ExerciseParameterEntity realEPE = expar.RealExerciseParameter;
                    // Parameters without a distance are skipped rather than counted as zero, which
                    // gives the same total.
                    if (realEPE.CommonDistance.HasValue)
                        ret += realEPE.CommonDistance.Value;
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the sum of all curves of each exercise in this TrainingModuleCommon
        /// </summary>
        public int CurvesSum
        {
            get
            {
                int ret = 0;
                foreach (ExerciseParameterEntity expar in this.ExerciseParameterLstObj)
                {
                    ExerciseParameterEntity realEPE = expar.RealExerciseParameter;
                    if (realEPE.CommonCurves.HasValue)
                        ret += realEPE.CommonCurves.Value;
                }
                return ret;
            }
        }

        /// <summary>
        /// Adds the action plan (sum of all exercises (each of them multiplied with series*iterations+pauses)
        /// </summary>
        public int DurationSum
        {
            get
            {
                int ret = 0;
                foreach (ExerciseParameterEntity expar in this.ExerciseParameterLstObj)
                {
                    ExerciseParameterEntity realEPE = expar.RealExerciseParameter;
                    // CommonDuration is added without a null check, unlike the other totals,
                    // because it is used here as a plain int.
                    ret += realEPE.CommonDuration;
                }
                return ret;
            }
        }

        public String DurationSumString
        {
            get
            {
                // Treats DurationSum as seconds and prints hh:mm:ss. For example, 3725 gives
                // 01:02:05. The "00" format pads to at least two digits, so 360000 seconds shows
                // as 100:00:00. DurationSum is recomputed over the whole list for each of the
                // three parts.
                return ((this.DurationSum / 3600)).ToString("00") + ":" + ((this.DurationSum % 3600) / 60).ToString("00") + ":" + (((this.DurationSum % 3600) % 60) % 60).ToString("00");
            }
        }

        /// <summary>
        /// Returns the Trainingmodulename with the number of exercises contained in this object
        /// </summary>
        public String TrainingModuleWithNumExercises
        {
            get
            {
                // The name comes from the concrete module's TrainingModuleFromCommonObj, which is
                // null in this class, so the result depends on the runtime type returned by
                // RealTrainingModule.
                return RealTrainingModule.TrainingModuleFromCommonObj.Name + " (" + this.NumCountainingExercises + ")";
            }
        }

        /// <summary>
        /// Tells bound views that the statistics computed from the exercise parameters changed
        /// (after a parameter was added, removed or changed). The object state stays as it is.
        /// </summary>
        public virtual void RecalculateExerciseParameterStatistics()
        {
            // The names are plain strings, so renaming any of these statistic properties means
            // updating this array, or bound views will not refresh.
            foreach (string name in new string[] { "NumCountainingExercises", "NumContainingSeries", "NumContainingIterations", "DistanceSum", "CurvesSum", "DurationSum", "DurationSumString", "TrainingModuleWithNumExercises" })
                propertyChanged(name, false);
        }

        /// <summary>
        /// Analyseable ParameterValueUnits of Detail Object's
        /// </summary>
        public virtual AnalyseableParameter[] AnalyseableParameters
        {
            get
            {
                // A null value, whether never set or set to null, is replaced by a default of one
                // VALUEUNITS entry on the next read.
                if (_analyseableParameters == null)
                    _analyseableParameters = new AnalyseableParameter[] { new AnalyseableParameter(AnalyseableParameterEnum.VALUEUNITS) };

                return _analyseableParameters;
            }
            set { _analyseableParameters = value; }
        }

        /// <summary>
        /// Sum of the given parameter over the exercise parameters of this module.
        /// </summary>
        public virtual decimal GetPamaValue(AnalyseableParameterEnum analyseableParameter)
        {
            decimal sum = 0;
            // Reads the list through the override, so each exPar is already the concrete
            // parameter.
            foreach (ExerciseParameterEntity exPar in ExerciseParameterLstObj)
            {
                switch (analyseableParameter)
                {
                    case AnalyseableParameterEnum.VALUEUNITS: sum += exPar.ValueUnit; break;
                    case AnalyseableParameterEnum.ITERATIONS: sum += exPar.CommonIterations ?? 0; break;
                    // Unlike NumContainingSeries, a missing series counts as 0 here, not 1.
                    case AnalyseableParameterEnum.SERIES: sum += exPar.CommonSeries ?? 0; break;
                    case AnalyseableParameterEnum.DURATION: sum += exPar.CommonDuration; break;
                    case AnalyseableParameterEnum.DISTANCE:
                    // DISTANCE and DISTANCEINMETER share one branch and both add CommonDistance,
                    // with null counted as 0. Enum values without a case add nothing.
                    case AnalyseableParameterEnum.DISTANCEINMETER: sum += exPar.CommonDistance ?? 0; break;
                }
            }
            return sum;
        }

        public AgeGroupEntity AgeGroup
        {
            get
            {
                // Picks the age group with the highest SequenceNumber among the used exercises. It
                // is null when the list is empty or no exercise has an age group. The loop also
                // checks the first element, so a null starting value is replaced by the first
                // non-null group found.
                AgeGroupEntity ret = null;
                if (ExerciseParameterLstObj.Count > 0)
                {
                    ret = ExerciseParameterLstObj[0].UsedExerciseObj.AgeGroupObj;
                    foreach (ExerciseParameterEntity exPar in ExerciseParameterLstObj)
                       {
                           if (exPar.UsedExerciseObj.AgeGroupObj != null)
                           {
                               if (ret == null || exPar.UsedExerciseObj.AgeGroupObj.SequenceNumber > ret.SequenceNumber)
                               {
                                   ret = exPar.UsedExerciseObj.AgeGroupObj;
                               }
                           }
                       }
                }
                return ret;
            }
            set
            {
            }
        }

        public Guid? AgeGroupID
        {
            get
            {
                // Each call computes AgeGroup again, which walks the whole exercise list twice in
                // this getter.
                if (this.AgeGroup != null)
                    return this.AgeGroup.AgeGroupID;
                else
                    return null;
            }
            set {             
            }
        }

        public string AssignedTo
        {
            get 
            {                
                // RealTrainingModule is evaluated again for each use in this getter, so a base
                // instance may be loaded several times.
                if (this.RealTrainingModule is TrainingModuleAppointmentEntity)
                {
                    // When the calendar resource is null, the switch is skipped and control falls
                    // through to the final return.
                    if (((TrainingModuleAppointmentEntity)this.RealTrainingModule).RealCalendarResourceObj != null)
                    switch (((TrainingModuleAppointmentEntity)this.RealTrainingModule).RealCalendarResourceObj.CalendarResourceType)
                    {
                        case CalendarResourceTypes.Unkown: return "unknown";                            
                        // The casts assume the resource type tag matches the runtime class: Person
                        // for PersonEntity and SubGroup for SubGroupEntity.
                        case CalendarResourceTypes.Person: return ((PersonEntity)((TrainingModuleAppointmentEntity)this.RealTrainingModule).RealCalendarResourceObj).FullName;
                        case CalendarResourceTypes.SubGroup: return ((SubGroupEntity)((TrainingModuleAppointmentEntity)this.RealTrainingModule).RealCalendarResourceObj).Name;
                        default: return "error";
                    }
                }
                // Returned for anything that is not an appointment, and also for an appointment
                // with no calendar resource.
                return "Vorlage";                
            }
        }

        public void CopyExerciseParameters(TrainingModuleCommonEntity trainingModuleToCopyExerciseParameters, bool exerciseParameterIsTemplate)
        {            
            // The target list is emptied first, so the copies replace the existing parameters
            // rather than being added to them.
            this.ExerciseParameterLstObj.Clear();
            foreach (ExerciseParameterEntity exPar in trainingModuleToCopyExerciseParameters.ExerciseParameterLstObj)
            {
                Type epType = exPar.RealExerciseParameter.GetType();
                
                // The new object is created by the DAC for the source parameter's concrete type,
                // so detail subtypes are kept.
                AbstractBusinessObject newBo = DatabaseManager.Instance.GetDACByType(epType).CreateNewObjectUntyped();
                ExerciseParameterEntity newExPar = newBo as ExerciseParameterEntity;

                newExPar.CopyFrom(exPar);
                // The copy takes its Database from the source module, not from this one.
                newExPar.Database = trainingModuleToCopyExerciseParameters.Database;
                newExPar.UsedExerciseObj = exPar.UsedExerciseObj;
                // A fresh ID and SetNew below make each copy a new row instead of an update of the
                // source row.
                newExPar.ExerciseParameterID = Guid.NewGuid();
                newExPar.TrainingModuleCommonObj = this;
                newExPar.IsTemplate = exerciseParameterIsTemplate;                
                newExPar.SetNew();
                this.ExerciseParameterLstObj.Add(newExPar);
            }
        }
        
        /// <summary>
        /// Copy exercises and replace their props
        /// </summary>
        /// <param name="trainingModuleToCopyExerciseParameters"></param>
        /// <param name="originalExercises"></param>
        public void CopyExerciseParameters(TrainingModuleCommonEntity trainingModuleToCopyExerciseParameters, List<ExerciseParameterEntity> originalExercises)
        {
            // Does not clear the list. Each source parameter overwrites the matching entry in
            // originalExercises, and the source is read through its concrete module.
            foreach (ExerciseParameterEntity exPar in trainingModuleToCopyExerciseParameters.RealTrainingModule.ExerciseParameterLstObj)
            {
                Type epType = exPar.RealExerciseParameter.GetType();
                AbstractBusinessObject newBo = DatabaseManager.Instance.GetDACByType(epType).CreateNewObjectUntyped();
                // Pairs are matched by SequenceNr, so every source SequenceNr needs a counterpart
                // in originalExercises.
                ExerciseParameterEntity newExPar = originalExercises.Find(p => p.SequenceNr == exPar.SequenceNr);
                // The existing ID is saved before CopyFrom and written back afterwards, so the
                // target keeps its identity and is updated rather than inserted.
                Guid exID = newExPar.ExerciseParameterID;
                newExPar.CopyFrom(exPar);
                newExPar.Database = trainingModuleToCopyExerciseParameters.Database;
                newExPar.UsedExerciseObj = exPar.UsedExerciseObj;
                newExPar.ExerciseParameterID = exID;
                newExPar.TrainingModuleCommonObj = this;
                newExPar.IsTemplate = false;
                // Marks the entry as changed, not new, so a later save writes it as an update.
                newExPar.ObjectChanged();
            }
        }
        
        public void RecalculateExerciseParameterSequenceNumbers()
        {
            List<ExerciseParameterEntity> exerciseParameterLst = new List<ExerciseParameterEntity>();
            exerciseParameterLst.AddRange(ExerciseParameterLstObj);
            // Deleted parameters are left out and keep their old numbers, so only live entries are
            // renumbered.
            exerciseParameterLst = exerciseParameterLst.FindAll(delegate(ExerciseParameterEntity expar)
            {
                return !expar.IsDeleted;
            });

            // List.Sort is not stable, so entries with equal SequenceNr may end up in either
            // order.
            exerciseParameterLst.Sort(delegate(ExerciseParameterEntity ep1, ExerciseParameterEntity ep2)
            {//Sort, so that exerciseparameters are ordered by sequencenumberfield
                return ep1.SequenceNr.CompareTo(ep2.SequenceNr);
            });
            // Closes gaps and starts at 0. For example, live numbers 2, 5, 9 become 0, 1, 2.
            for (int i = 0; i < exerciseParameterLst.Count; i++)
                exerciseParameterLst[i].SequenceNr = i;

        }

        /// <summary>
        /// Properly deletes a traingmodulecommom
        /// Note:   trainingmodulecommon cannot be deleted if used for a calendaritem!!!
        ///         trainingmodules currently having a calendaritem will throw an exception!!!
        /// </summary>
        public void DeleteTrainingModule()
        {
            // Resolved once so that the check and every delete below act on the concrete module.
            TrainingModuleCommonEntity realModule = this.RealTrainingModule;
            TrainingModuleEntity me = realModule as TrainingModuleEntity;
            // Only a TrainingModuleEntity is checked for appointments. Any assignment aborts the
            // delete before a transaction is opened.
            if (me != null)
                if (me.TrainingModuleAppointmentLstObj.Count > 0)
                    throw new Exception("Diese Trainingsmodule-Vorlage wurde Sportlern " + me.TrainingModuleAppointmentLstObj.Count +
                        " mal zugewiesen und kann deshalb nicht gelöscht werden!");

            // All deletes run on the global database rather than this entity's Database, and each
            // child is moved onto it before Delete.
            Database changedb = GlobalDBEnvironment.Instance.Database;
            changedb.BeginTransaction();

            try
            {
                // Clearing the cache makes the loop below delete the parameters as currently
                // stored, not a stale list.
                ClearCacheExerciseParameterLstObj();
                foreach (ExerciseParameterEntity exPar in ExerciseParameterLstObj)
                {
                    exPar.Database = changedb;
                    exPar.Delete();
                }

                if (me != null)
                {
                    // User links to the template are reloaded and deleted in the same transaction
                    // as the parameters.
                    me.ClearCacheCfgUserTrainingModuleLstObj();
                    foreach (CfgUserTrainingModuleEntity ctm in me.CfgUserTrainingModuleLstObj)
                    {
                        ctm.Database = changedb;
                        ctm.Delete();
                    }
                }

                realModule.Delete();
                // The module is marked deleted and then saved on the transaction database before
                // the commit.
                realModule.Save(changedb);
                changedb.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The rollback undoes every delete made above. Any failure in the logger is
                // swallowed so that the original exception is the one passed up.
                changedb.RollBackTransaction();
                try
                {
                    DBExceptionLogger.LogException(ex);
                }
                catch
                {
                }
                throw ex;
            }
        }

        public bool IsCheckedInBelmeVioUltraGrid
        {
            get
            {
                // A plain in-memory flag; nothing in this class derives it from other state.
                return _isCheckedInBelmeVioUltraGrid;
            }
            set
            {
                _isCheckedInBelmeVioUltraGrid = value;
            }
        }
    }
}
