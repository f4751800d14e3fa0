/*
 * Groups training module appointments by their category's name and keeps one ParameterSummary per
 * name, giving each one the iteration and series counts of every appointment in that category.
 * Assigning the appointment list, which the constructor does, rebuilds the dictionary from scratch
 * through initContainer. Both the list and the dictionary are created empty the first time they
 * are read while null. Test copies the summaries into a list.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration
{
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;

    public class ParameterSummaryContainer
    {
        private List<TrainingModuleAppointmentEntity> _trainingModuleAppointmentLst;
        private Dictionary<String,ParameterSummary> _parameterSummaryLst;

        public const String DURATIONNAME = "Dauer";
        public const string SERIESNAME = "Serien";
        public const string VALUEUNITSNAME = "Werteinheiten";
        public const string ITERATIONSNAME = "Wiederholungen";
        public ParameterSummaryContainer(List<TrainingModuleAppointmentEntity> trainingModuleAppointmentLst )
        {
            // Passing null gives an empty container, because initContainer reads the list through
            // its getter, which replaces null with an empty list.
            TrainingModuleAppointmentLst = trainingModuleAppointmentLst;
            
        }

        private void initContainer()
        {
           

            // Resetting to null makes the ParameterSummaryLst getter create a new dictionary, so
            // assigning a new list drops the old summaries instead of adding to them.
            _parameterSummaryLst = null;

            foreach (TrainingModuleAppointmentEntity trainingModuleAppointmentEntity in TrainingModuleAppointmentLst)
            {
                if (!ParameterSummaryLst.ContainsKey(trainingModuleAppointmentEntity.CategoryFromCommonObj.Name))
                {
                    ParameterSummaryLst.Add(trainingModuleAppointmentEntity.CategoryFromCommonObj.Name, new ParameterSummary(trainingModuleAppointmentEntity.CategoryFromCommonObj.Name ));
                }
                // For example, two appointments in one category call AddParameter twice for each
                // of the two keys on the same summary.
                ParameterSummaryLst[trainingModuleAppointmentEntity.CategoryFromCommonObj.Name].AddParameter(ITERATIONSNAME, (decimal)trainingModuleAppointmentEntity.NumContainingIterations);
                ParameterSummaryLst[trainingModuleAppointmentEntity.CategoryFromCommonObj.Name].AddParameter(SERIESNAME, (decimal)trainingModuleAppointmentEntity.NumContainingSeries);
               
            }

            
            
        }

        public List<ParameterSummary> Test
        {
            get
            {
                List < ParameterSummary > lst = new List<ParameterSummary>();
              // Each read builds a new list in the dictionary's enumeration order.
              foreach (var VARIABLE in ParameterSummaryLst)
            {
                lst.Add(VARIABLE.Value);
            }
                return lst;
            }
        }
        public Dictionary<String, ParameterSummary> ParameterSummaryLst
        {
            get
            {
                if(_parameterSummaryLst == null)
                {
                    _parameterSummaryLst=new Dictionary<String, ParameterSummary>();
                }
              
              return  _parameterSummaryLst;
            }
            set { _parameterSummaryLst = value; }
        }

        private List<TrainingModuleAppointmentEntity> TrainingModuleAppointmentLst
        {
            get
            {
                if(_trainingModuleAppointmentLst ==  null)
                {
                    _trainingModuleAppointmentLst = new List<TrainingModuleAppointmentEntity>();               
                }
                return _trainingModuleAppointmentLst;
            }
            set
            {
                _trainingModuleAppointmentLst = value;
                // The field must be assigned before initContainer runs, because initContainer
                // reads the list through the getter.
                initContainer();
            }
        }
    }
}
