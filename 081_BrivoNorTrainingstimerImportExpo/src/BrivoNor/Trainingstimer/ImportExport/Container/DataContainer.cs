/*
 * Two plain holders group lists of value objects for export. One holds training module
 * appointments, period appointments and periods; the other holds training module templates and
 * exercise parameter templates. Each list is exposed through a get/set property that stores and
 * returns the same reference, so a caller and the container share one list instance. Equals
 * compares the lists one by one: two null lists match, null never matches a non-null list, and two
 * non-null lists match only when SequenceEqual finds equal elements in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;

namespace BrivoNor.Trainingstimer.ImportExport.Container
{
    /// <summary>
    /// Container to store training data that will be exported, called by ImportExport.
    /// </summary>
    public class TrainingDataContainer
    {
        /// <summary>
        /// All three lists start as null because the constructor assigns nothing; the properties
        /// hand these references out and take them in unchanged.
        /// </summary>
        private List<TrainingModuleAppointmentVO> _trainingModuleAppointmentLstObj;
        private List<PeriodAppointmentVO> _periodAppointmentLstObj;
        private List<PeriodVO> _periodLstObj;

        /// <summary>
        /// Leaves every list null, so a new container equals only another container whose three
        /// lists are also null.
        /// </summary>
        public TrainingDataContainer()
        {
        }

        /// <summary>
        /// The setter keeps the caller's list itself, so later edits to that list show up here and
        /// in Equals.
        /// </summary>
        public List<PeriodVO> PeriodLstObj
        {
            get
            {
                return _periodLstObj;
            }
            set
            {
                _periodLstObj = value;
            }
        }

        public List<PeriodAppointmentVO> PeriodAppointmentLstObj
        {
            get
            {
                return _periodAppointmentLstObj;
            }
            set
            {
                _periodAppointmentLstObj = value;
            }
        }

        public List<TrainingModuleAppointmentVO> TrainingModuleAppointmentLstObj
        {
            get
            {
                return _trainingModuleAppointmentLstObj;
            }
            set
            {
                _trainingModuleAppointmentLstObj = value;
            }
        }

        /// <summary>
        /// Returns false for null or a non-container argument, since the as-cast gives null; a
        /// subclass instance passes the cast.
        /// </summary>
        public override bool Equals(Object obj)
        {
            TrainingDataContainer valObj = obj as TrainingDataContainer;
            if (valObj == null)
            {
                return false;
            }

            // Example: this list null and the other an empty list gives false, because null and
            // empty differ. Lists [a, b] and [b, a] also give false, because SequenceEqual checks
            // order and uses each element's Equals.
            if ((TrainingModuleAppointmentLstObj == null && valObj.TrainingModuleAppointmentLstObj != null) ||
                TrainingModuleAppointmentLstObj != null && (valObj.TrainingModuleAppointmentLstObj == null ||
                                                            !TrainingModuleAppointmentLstObj.SequenceEqual(valObj.TrainingModuleAppointmentLstObj)))
            {
                return false;
            }
            if ((PeriodLstObj == null && valObj.PeriodLstObj != null) ||
                PeriodLstObj != null && (valObj.PeriodLstObj == null ||
                                              !PeriodLstObj.SequenceEqual(valObj.PeriodLstObj)))
            {
                return false;
            }
            if ((PeriodAppointmentLstObj == null && valObj.PeriodAppointmentLstObj != null) ||
                PeriodAppointmentLstObj != null && (valObj.PeriodAppointmentLstObj == null ||
                                                          !PeriodAppointmentLstObj.SequenceEqual(valObj.PeriodAppointmentLstObj)))
            {
                return false;
            }
           

            // Reached only when all three list pairs matched under the null and order rules above.
            return true;
        }
    }

    /// <summary>
    /// Container to store training templates data that will be exported, called by ImportExport.
    /// </summary>
    public class TrainingTemplatesContainer
    {
        /// <summary>
        /// Both template lists start as null; no constructor or setter replaces a null with an
        /// empty list.
        /// </summary>
        private List<TrainingModuleVO> _trainingModuleTemplateLstObj;
        private List<ExerciseParameterVO> _exerciseTemplateLstObj;

        public TrainingTemplatesContainer()
        {
        }

        public List<TrainingModuleVO> TrainingModuleTemplateLstObj
        {
            get
            {
                return _trainingModuleTemplateLstObj;
            }
            set
            {
                _trainingModuleTemplateLstObj = value;
            }
        }

        public List<ExerciseParameterVO> ExerciseTemplateLstObj
        {
            get
            {
                return _exerciseTemplateLstObj;
            }
            set
            {
                _exerciseTemplateLstObj = value;
            }
        }

        /// <summary>
        /// Uses the same rules as TrainingDataContainer.Equals, applied only to the two template
        /// lists.
        /// </summary>
        public override bool Equals(Object obj)
        {
            TrainingTemplatesContainer valObj = obj as TrainingTemplatesContainer;
            if (valObj == null)
            {
                return false;
            }

            // A null template list against an empty one counts as different, and so do equal
            // elements in a different order.
            if ((TrainingModuleTemplateLstObj == null && valObj.TrainingModuleTemplateLstObj != null) ||
                TrainingModuleTemplateLstObj != null && (valObj.TrainingModuleTemplateLstObj == null ||
                                                            !TrainingModuleTemplateLstObj.SequenceEqual(valObj.TrainingModuleTemplateLstObj)))
            {
                return false;
            }
            if ((ExerciseTemplateLstObj == null && valObj.ExerciseTemplateLstObj != null) ||
                ExerciseTemplateLstObj != null && (valObj.ExerciseTemplateLstObj == null ||
                                              !ExerciseTemplateLstObj.SequenceEqual(valObj.ExerciseTemplateLstObj)))
            {
                return false;
            }
           

            // Reached only when both template lists matched.
            return true;
        }
    }
}
