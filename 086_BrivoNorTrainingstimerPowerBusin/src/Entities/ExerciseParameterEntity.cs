using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.Entities
{
    /// <summary>
    /// The ExerciseParameter Class contains all informations of a TrainingModule / TrainingTemplateModule.
    /// </summary>
    [Serializable]
    public class ExerciseParameterEntity : ExerciseParameterEntityBase
    {
        #region Constants

        /// <summary>
        /// Minimum of repetitions in a second
        /// </summary>
        public const int Frequency_MIN = 0;

        /// <summary>
        /// Maximum of repetitions in a second
        /// </summary>
        public const int Frequency_MAX = 20;

        /// <summary>
        /// Minimum of break in minutes
        /// </summary>
        public const int SeriesBreak_MIN = 0;

        /// <summary>
        /// Maximum of break in minutes
        /// </summary>
        public const int SeriesBreak_MAX = 10;

        #endregion

        #region constructors

        /// <summary>
        /// Constructors
        /// </summary>        		
        public ExerciseParameterEntity() : base() { }		

        /// <summary>
        /// Constructors
        /// </summary>        
        public ExerciseParameterEntity(Database database) : base(database) { }		

        /// <summary>
        /// Constructors
        /// </summary>        
        public ExerciseParameterEntity(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
		
        /// <summary>
        /// Constructors
        /// </summary>        
        public ExerciseParameterEntity(Database database, System.Guid exerciseParameterID, System.Nullable<decimal> loadValue, System.Nullable<int> iterations, System.Nullable<int> series, System.Nullable<int> seriesBreak, System.Nullable<int> frequency, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, Boolean isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, Int32 sequenceNr, Boolean objectIsDeleted, DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, DateTime objectChangedDateTime, System.Guid objectChangedUserID) 
            : base(database, exerciseParameterID, loadValue, iterations, series, seriesBreak, frequency, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }

        /// <summary>
        /// Constructors
        /// </summary>        		
        public ExerciseParameterEntity(Boolean loadingFromDatabase, Database database, System.Guid exerciseParameterID, System.Nullable<decimal> loadValue, System.Nullable<int> iterations, System.Nullable<int> series, System.Nullable<int> seriesBreak, System.Nullable<int> frequency, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, Boolean isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, Int32 sequenceNr, Boolean objectIsDeleted, DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database, exerciseParameterID, loadValue, iterations, series, seriesBreak, frequency, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }

        /// <summary>
        /// Constructors
        /// </summary>        
        public ExerciseParameterEntity(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter) 
            : base(_exerciseParameter) { }

        #endregion

        #region ICommonExerciseParameterEntity Implementation
        /// <summary>
        /// Gets or sets the Series of this ExerciseParameter.
        /// </summary>   
        public override int? CommonSeries
        {
            get
            {
                // CommonSeries reads and writes the same value as Series, so a set through either
                // one is visible through the other.
                return this.Series;
            }
            set
            {
                this.Series = value;
            }
        }

        /// <summary>
        /// Gets or sets the Frequency of this ExerciseParameter.
        /// </summary>   
        public override int? CommonFrequency
        {
            get
            {
                return this.Frequency;
            }
            set
            {
                // Writing through the overridden Frequency property keeps the range check on this
                // path as well.
                this.Frequency = value;
            }
        }

        /// <summary>
        /// Gets or sets the Iterations of this ExerciseParameter.
        /// </summary>   
        public override int? CommonIterations
        {
            get
            {
                return this.Iterations;
            }
            set
            {
                this.Iterations = value;
            }
        }

        /// <summary>
        /// Gets the ValueUnit for the ExerciseParameter's SubCategory : Series / QualityRating
        /// </summary>
        public override decimal GetCalculatedValueUnit()
        {
            // Returns 0 when Series, the sub-category or its QualityRating is missing, so callers
            // get 0 rather than an exception for an incomplete parameter. A QualityRating of 0
            // also returns 0.
            if (this.Series.HasValue && this.SubCategoryObj != null && this.SubCategoryObj.QualityRating.HasValue && this.SubCategoryObj.QualityRating.Value != 0)
            {
                // Series divided by QualityRating, rounded to two decimals with the default
                // banker's rounding. Example: 5 series at rating 3 gives 1.666… and returns 1.67.
                return Math.Round(Convert.ToDecimal(this.Series) / Convert.ToDecimal(this.SubCategoryObj.QualityRating), 2);
            }
            else return 0;
        }

        /// <summary>
        /// The first value for a report template.
        /// </summary>
        public override string CommonReportValue1
        {
            get
            {
                // Without an execution the label is returned with no trailing space, so the
                // printed plan still shows the caption.
                if (this.ExecutionObj == null) return "Ausführung:";
                else return "Ausführung: " + this.ExecutionObj.Name;
            }
            set
            {
                // The setter forwards to the base and does not change what this getter returns,
                // because the getter always builds its text from the current fields.
                base.CommonReportValue1 = value;
            }
        }

        /// <summary>
        /// The second value for a report template.
        /// </summary>
        public override string CommonReportValue2
        {
            get
            {
                // A null Series turns into an empty string here, so the result is "Serien: " with
                // nothing after it.
                return "Serien: " + this.Series.ToString();
            }
            set
            {
                base.CommonReportValue2 = value;
            }
        }

        /// <summary>
        /// The third value for a report template.
        /// </summary>
        public override string CommonReportValue3
        {
            get
            {
                // A null Iterations gives "WH: " with no number after it.
                return "WH: " + this.Iterations.ToString();
            }
            set
            {
                base.CommonReportValue3 = value;
            }
        }


        /// <summary>
        /// The fourth value for a report template.
        /// </summary>
        public override string CommonReportValue4
        {
            get
            {
                // Without a motor activity only the caption is returned, in the same way as
                // CommonReportValue1.
                if (this.MotorActivityObj == null) return "Motorik:";
                else return "Motorik: " + this.MotorActivityObj.Name;
            }
            set
            {
                base.CommonReportValue4 = value;
            }
        }

        /// <summary>
        /// The list of values for a standard report template.
        /// </summary>
        public override List<ExerciseParameterConfiguration> CommonExerciseParameterLst
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it are not kept.
                // The order is load, frequency, break.
                List<ExerciseParameterConfiguration> lst = new List<ExerciseParameterConfiguration>();
                // A null LoadValue becomes an empty string. Decimal formatting follows the current
                // culture, so the decimal separator depends on the thread culture.
                lst.Add(new ExerciseParameterConfiguration("Last", this.LoadValue.ToString(), "kg"));
                lst.Add(new ExerciseParameterConfiguration("Frequenz", this.Frequency.ToString(), "/s"));
                // Written through the overridden SeriesBreak property.
                lst.Add(new ExerciseParameterConfiguration("Pause", this.SeriesBreak.ToString(), "min"));
                return lst;
            }
            set
            {
                base.CommonExerciseParameterLst = value;
            }
        }

        /// <summary>
        /// Get a new empty entity. Useful for generic DataStores.
        /// </summary>
        public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
        {
            // Returns this derived type, so generic stores that create entities through the base
            // signature get the range-checked overrides.
            return new ExerciseParameterEntity();
        }

        #endregion ICommonExerciseParameterEntity Implementation

        #region overloaded properties

        /// <summary>
        /// Repetitions in a second
        /// </summary>
        public override int? Frequency
        {
            get
            {
                return base.Frequency;
            }
            set
            {
                // Validation runs before assignment, so the base value is left unchanged when
                // checkValue rejects the value. The label "Frequenz" is passed for the message and
                // matches the label used in CommonExerciseParameterLst.
                base.checkValue("Frequenz", value, Frequency_MIN, Frequency_MAX);
                // Only reached after the value passed the range check from Frequency_MIN to
                // Frequency_MAX.
                base.Frequency = value;
            }
        }

        /// <summary>
        /// Break in minutes
        /// </summary>
        public override int? SeriesBreak
        {
            get
            {
                return base.SeriesBreak;
            }
            set
            {
                // Validation runs before assignment, so the stored break stays as it was when the
                // value is outside SeriesBreak_MIN to SeriesBreak_MAX.
                base.checkValue("Pause", value, SeriesBreak_MIN, SeriesBreak_MAX);
                base.SeriesBreak = value;
            }
        }
        #endregion
    }
}
