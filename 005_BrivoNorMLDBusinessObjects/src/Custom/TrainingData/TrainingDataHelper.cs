/*
 * Sums the calculated value units of one calendar resource's exercise parameters per training day,
 * and from those totals per week. CalculateValueUnitDaily queries exercise parameters joined to
 * their appointments and modules, restricted by appointment end date, optional filters from
 * TRTDataFilterVO, appointment state and calendar resource. It then orders the results by
 * appointment start and adds each parameter's value unit under the date part of that start.
 * CalculateValueUnitWeekly reuses the daily totals and folds each positive day into the Monday of
 * its week.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Custom.Model;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingData
{
    /// <summary>
    /// Hilfsklasse zum Filtern von Trainingsdaten mittels DAC.Find
    /// Filtern nach Kategorie, Unterkategorie, Bewegungsmodus
    /// </summary>
    public class TRTDataFilterVO
    {
        /// <summary>
        /// A field left null adds no condition to the query, so an empty filter does not narrow the
        /// results.
        /// </summary>
        private CategoryEntity _categoryObj = null;
        private SubCategoryEntity _subCategoryObj = null;
        private MotorActivityEntity _motorActivityObj = null;

        public TRTDataFilterVO()
        {
            
        }

        public CategoryEntity CategoryObj
        {
            get { return _categoryObj; }
            set { _categoryObj = value; }
        }

        public SubCategoryEntity SubCategoryObj
        {
            get { return _subCategoryObj; }
            set { _subCategoryObj = value; }
        }

        public MotorActivityEntity MotorActivityObj
        {
            get { return _motorActivityObj; }
            set { _motorActivityObj = value; }
        }
    }

    public class TrainingDataHelper
    {
        /// <summary>
        /// Returns an empty dictionary when nothing matches, or when the module of the earliest
        /// parameter does not offer value units for analysis.
        /// </summary>
        public static Dictionary<DateTime, decimal> CalculateValueUnitDaily(Guid calendarResourceID, TRTDataFilterVO dataFilterObj = null)
        {
            var finder = new ComplexFinder();

            // The joins link each exercise parameter to its appointment and that appointment to
            // its module, so the tokens below can refer to columns of all three.
            finder.AddJoin(BrivoNor.Businessobjects.Finder.JoinType.InnerJoin, TrainingModuleAppointmentEntityInfo.CLASSNAME, ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL, TrainingModuleAppointmentEntityInfo.TRAININGMODULEAPPOINTMENTIDFULL);
            finder.AddJoin(BrivoNor.Businessobjects.Finder.JoinType.InnerJoin, TrainingModuleEntityInfo.CLASSNAME, TrainingModuleAppointmentEntityInfo.TRAININGMODULEIDFULL, TrainingModuleEntityInfo.TRAININGMODULEIDFULL);

            var complexTokenOrForCategorySubCatMotorAct = new FinderComplexToken();

            // Keeps appointments whose end date is on or after the calculation start date from
            // MLDEnvironmentModel.
            var dateBeforeEndDateFilter =
                new FinderSingleToken(ELogicType.And, TrainingModuleAppointmentEntityInfo.ENDDATEFULL, ECompareType.GreaterOrEqual, MLDEnvironmentModel.GetCalcFromDate());
            
            complexTokenOrForCategorySubCatMotorAct.TokenList.Add(dateBeforeEndDateFilter);

            // Without a filter object only the date, state and calendar resource conditions apply.
            if (dataFilterObj != null)
            {
                if (dataFilterObj.CategoryObj != null)
                {
                    // Every token in this group uses And, so each chosen filter further narrows
                    // the result.
                    var categorySingleToken = new FinderSingleToken(ELogicType.And, TrainingModuleEntityInfo.CATEGORYIDFULL, dataFilterObj.CategoryObj.CategoryID);
                    complexTokenOrForCategorySubCatMotorAct.TokenList.Add(categorySingleToken);
                }

                if (dataFilterObj.SubCategoryObj != null)
                {
                    complexTokenOrForCategorySubCatMotorAct.AddToken(new FinderSingleToken(ELogicType.And, ExerciseParameterEntityInfo.SUBCATEGORYIDFULL, dataFilterObj.SubCategoryObj.SubCategoryID));
                }

                if (dataFilterObj.MotorActivityObj != null)
                {
                    var singleTokenWithMotorActivity =
                        new FinderSingleToken(ELogicType.And, ExerciseParameterEntityInfo.MOTORACTIVITYIDFULL, dataFilterObj.MotorActivityObj.MotorActivityID);

                    complexTokenOrForCategorySubCatMotorAct.TokenList.Add(singleTokenWithMotorActivity);
                }
            }

            complexTokenOrForCategorySubCatMotorAct.AddToken(new FinderSingleToken(ELogicType.And, TrainingModuleAppointmentEntityInfo.TRAININGMODULESTATEIDFULL, 1));

            complexTokenOrForCategorySubCatMotorAct.AddToken(new FinderSingleToken(ELogicType.And, TrainingModuleAppointmentEntityInfo.CALENDARRESOURCEIDFULL, calendarResourceID));

            // The conditions go in as one nested group under the finder's root token.
            finder.ComplexToken.AddToken(complexTokenOrForCategorySubCatMotorAct);

            var exerciseParams = ExerciseParameterDAC.Instance.Find(finder);

            //-----------------------------------------
            // Use OrderBy - to get a proper sorted list
            //-----------------------------------------
            exerciseParams = exerciseParams.Where(x => x.TrainingModuleCommonObj.RealTrainingModule != null && x.TrainingModuleCommonObj.RealTrainingModule is TrainingModuleAppointmentEntity).OrderBy(p => ((TrainingModuleAppointmentEntity)p.TrainingModuleCommonObj.RealTrainingModule).StartDate).ToList();
            //----------------------------
            // Groupiere per Training Date
            //----------------------------
            var groupedExerciseParams = new Dictionary<DateTime, decimal>();

            // With no matching parameter the result is always empty, because the value-unit
            // check needs at least one.
            if (exerciseParams.Count > 0)
            {
                // After sorting, index 0 is the parameter with the earliest appointment start. Its
                // module alone is reloaded by primary key through the DAC for its table type, and
                // that module decides whether any totals are computed.
                var lastOrDefaultHMA = exerciseParams[0].TrainingModuleCommonObj.RealTrainingModule.TrainingModuleFromCommonObj;

                var hm = Businessobjects.DatabaseManager.Instance.GetDACByType(lastOrDefaultHMA.CfgTableDefinitionObj.TableDefinitionType).FindUntypedBySinglePrimaryKey(lastOrDefaultHMA.PrimaryKey) as TrainingModuleCommonEntity;

                //----------------------------------------------------------------
                // Gruppiere nun alle aufsummierten calculated ValueUnits pro Tag
                //----------------------------------------------------------------
                if (hm.AnalyseableParameters.Any(x => x.AnalyseableParameterType == BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.VALUEUNITS))
                {
                    // Two parameters starting on the same day with value units 3.5 and 2 give that
                    // day a total of 5.5. A parameter on the next day starts a new key with its
                    // own value.
                    foreach (var ep in exerciseParams)
                    {
                        var tmDate = ((TrainingModuleAppointmentEntity)ep.TrainingModuleCommonObj.RealTrainingModule).StartDate;

                        // Dropping the time of day lets starts at different hours of one day share
                        // a key.
                        var keyDate = tmDate.Date;
                        if (!groupedExerciseParams.ContainsKey(keyDate))
                        {
                            groupedExerciseParams.Add(keyDate, 0);
                        }

                        groupedExerciseParams[keyDate] += ep.RealExerciseParameter.GetCalculatedValueUnit();
                    }
                }
            }
            return groupedExerciseParams;
        }

        /// <summary>
        /// Like the daily method, returns an empty dictionary when there are no daily totals.
        /// </summary>
        public static Dictionary<DateTime, decimal> CalculateValueUnitWeekly(Guid calendarResourceID, TRTDataFilterVO dataFilterObj = null)
        {
            var groupedExerciseParams = new Dictionary<DateTime, decimal>();
            foreach (var kvp in CalculateValueUnitDaily(calendarResourceID, dataFilterObj))
            {
                var date = kvp.Key;
                // Days whose total is zero or negative are skipped, so a week with no positive day
                // gets no key.
                if (kvp.Value > 0)
                {
                    // Steps back one day at a time until Monday. A Thursday moves back three days
                    // and a Monday stays put, so all days from Monday to Sunday land on the same
                    // key.
                    while (date.DayOfWeek != DayOfWeek.Monday)
                    {
                        date = date.AddDays(-1);
                    }

                    if (!groupedExerciseParams.ContainsKey(date.Date))
                    {
                        groupedExerciseParams.Add(date.Date, 0);
                    }

                    // The week's total is the sum of its positive daily totals, e.g. Tuesday 5.5
                    // and Friday 2 give 7.5 under that Monday.
                    groupedExerciseParams[date.Date] += kvp.Value;
                }
            }
            return groupedExerciseParams;
        }
    }
}
