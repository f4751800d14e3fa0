/*
 * Extends the game ExerciseParameter entity with values for reports. Its getters turn heart rate,
 * series, lactate and duration into labelled display strings, and build a four-row list of
 * parameter configurations; both are rebuilt from the current field values on every read. The
 * setters only pass the value down to the base property, so whatever a caller assigns does not
 * change what these getters return. The constructors forward unchanged to the base class.
 * GetNewEmptyExerciseParameter lets code holding the general entity type create an instance of
 * this game type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;

using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;

using BrivoNor.Trainingstimer.GameBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.GameBusinessObjects.Entities
{
	/// <summary>
	/// 
	/// File:    ExerciseParameterEntity.cs
	/// Summary: Entity object class for GAME ExerciseParameter.
	///          Can be extended and changed.
	/// </summary>
	[Serializable] 
	public class ExerciseParameterEntity : Base.ExerciseParameterEntityBase
	{
		#region Constructors
		/// <summary>
		/// Empty constructor; sets all properties to null.
		/// </summary>
		public ExerciseParameterEntity()
			: base()
		{

		}

		/// <summary>
		/// Constructor that takes a Database reference and sets the Database property.
		/// </summary>
		public ExerciseParameterEntity(Database database)
			: base(database)
		{

		}

		/// <summary>
		/// Constructor initialization if data loading from database (ObjectState should be undefined).
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}
		/// <summary>
		/// Builds an entity from a full set of column values and hands every value unchanged to the
		/// base constructor in the same order. The argument order must match the base signature
		/// exactly, since many neighbouring parameters share the type Guid or
		/// Nullable&lt;decimal&gt;.
		/// </summary>
		public ExerciseParameterEntity(
			Database database,
			Guid exerciseParameterID,
			Nullable<int> heartRateMin,
			Nullable<int> heartRateMax,
			Nullable<int> heartRateAvg,
			Nullable<decimal> lactate,
			int duration,
			Nullable<int> series,
			Nullable<decimal> speed,
			Nullable<decimal> power,
			Nullable<decimal> frequency,
			Nullable<decimal> distance,
			byte[] picture,
			Guid exerciseID,
			Nullable<Guid> trainingModuleCommonID,
			Guid cfgTableDefinitionID,
			bool isTemplate,
			Nullable<Guid> executionID,
			Nullable<Guid> motorActivityID,
			Guid subCategoryID,
			decimal valueUnit,
			int sequenceNr,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			Guid objectChangedUserID)
			: base(database,
			exerciseParameterID,
			heartRateMin,
			heartRateMax,
			heartRateAvg,
			lactate,
			duration,
			series,
			speed,
			power,
			frequency,
			distance,
			picture,
			exerciseID,
			trainingModuleCommonID,
			cfgTableDefinitionID,
			isTemplate,
			executionID,
			motorActivityID,
			subCategoryID,
			valueUnit,
			sequenceNr,
			objectIsDeleted,
			objectCreatedDateTime,
			objectCreatedUserID,
			objectChangedDateTime,
			objectChangedUserID)
		{

		}
		/// <summary>
		/// Same as the previous constructor, with the extra loadingFromDatabase flag passed through
		/// to the base for records read from the database.
		/// </summary>
		public ExerciseParameterEntity(
			bool loadingFromDatabase,
			Database database,
			Guid exerciseParameterID,
			Nullable<int> heartRateMin,
			Nullable<int> heartRateMax,
			Nullable<int> heartRateAvg,
			Nullable<decimal> lactate,
			int duration,
			Nullable<int> series,
			Nullable<decimal> speed,
			Nullable<decimal> power,
			Nullable<decimal> frequency,
			Nullable<decimal> distance,
			byte[] picture,
			Guid exerciseID,
			Nullable<Guid> trainingModuleCommonID,
			Guid cfgTableDefinitionID,
			bool isTemplate,
			Nullable<Guid> executionID,
			Nullable<Guid> motorActivityID,
			Guid subCategoryID,
			decimal valueUnit,
			int sequenceNr,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			Guid objectChangedUserID)
			: base(loadingFromDatabase, database,
			exerciseParameterID,
			heartRateMin,
			heartRateMax,
			heartRateAvg,
			lactate,
			duration,
			series,
			speed,
			power,
			frequency,
			distance,
			picture,
			exerciseID,
			trainingModuleCommonID,
			cfgTableDefinitionID,
			isTemplate,
			executionID,
			motorActivityID,
			subCategoryID,
			valueUnit,
			sequenceNr,
			objectIsDeleted,
			objectCreatedDateTime,
			objectCreatedUserID,
			objectChangedDateTime,
			objectChangedUserID)
		{

		}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
			: base(_exerciseParameter)
		{

		}
		#endregion


        
        #region Properties set for ReportGeneration

        #region Properties set for Property: COMMONREPORTVALUE1

        /// <summary> 
        /// Gets or sets the UID value of the COMMONREPORTVALUE1 property.
        /// </summary>
        public override string CommonReportValue1
        {
            get {
                // A null HeartRateAvg concatenates as an empty string, giving "HF avg:  bpm"; a
                // value of 142 gives "HF avg: 142 bpm".
                return ("HF avg: " + HeartRateAvg + " bpm");
            }
            set
            {
                // The assigned value goes to the base property only; the getter above never reads
                // it back.
                base.CommonReportValue1 = value;
            }
        }

        #endregion

        #region Properties set for Property: COMMONREPORTVALUE2

        /// <summary> 
        /// Gets or sets the UID value of the COMMONREPORTVALUE2 property.
        /// </summary>
        public override string CommonReportValue2
        {
            get 
            {
                // A Series of 4 yields "Serien: 4"; null yields "Serien: " with nothing after the
                // label.
                return ("Serien: " + Series);
            }
            set
            {
                base.CommonReportValue2 = value;
            }
        }

        #endregion

        #region Properties set for Property: COMMONREPORTVALUE3

        /// <summary> 
        /// Gets or sets the UID value of the COMMONREPORTVALUE3 property.
        /// </summary>
        public override string CommonReportValue3
        {
            get
            {
                // Lactate is a nullable decimal converted with the current culture, so 2.5 may
                // appear as "Laktat: 2.5" or "Laktat: 2,5"; no unit is appended.
                return ("Laktat: " + Lactate);
            }
            set
            {
                base.CommonReportValue3 = value;
            }
        }

        #endregion

        #region Properties set for Property: COMMONREPORTVALUE4

        /// <summary> 
        /// Gets or sets the UID value of the COMMONREPORTVALUE4 property.
        /// </summary>
        public override string CommonReportValue4
        {
            get
            {
                // Uses DurationFormated instead of the raw integer Duration, so the label shows
                // whatever text that property produces.
                return ("Dauer: " + DurationFormated);
            }
            set
            {
                base.CommonReportValue4 = value;
            }
        }

        #endregion



        #region Properties set for Property: COMMONEXERCISEPARAMETERLST
        

        /// <summary> 
        /// Gets or sets the UID value of the COMMONEXERCISEPARAMETERLST property.
        /// </summary>
        public override List<ExerciseParameterConfiguration> CommonExerciseParameterLst
        {
            get
            {

                // A new list is built on each read, so edits made to a returned list are lost on
                // the next access.
                List<ExerciseParameterConfiguration> lst = new List<ExerciseParameterConfiguration>();
                // Appending an empty string turns each nullable value into text, with null
                // becoming empty. Lactate carries an empty unit, while the three heart rate rows
                // carry bpm in the order min, avg, max.
                lst.Add(new ExerciseParameterConfiguration("Laktat", Lactate + "", ""));
                lst.Add(new ExerciseParameterConfiguration("HF min", HeartRateMin + "", "bpm"));
                lst.Add(new ExerciseParameterConfiguration("HF avg", HeartRateAvg + "", "bpm"));
                lst.Add(new ExerciseParameterConfiguration("HF max", HeartRateMax + "", "bpm"));                            

                return lst;
            }
            set
            {
                // Stored in the base only; the getter ignores it and always rebuilds the four
                // rows.
                base.CommonExerciseParameterLst = value;
            }
        }


        #endregion

        #region Virtual functions
            


        /// <summary>
        /// Overrides the factory declared with the general entity type, so callers working through
        /// that type receive an instance of this game-level class, created with the empty
        /// constructor.
        /// </summary>
        public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
        {

            return new ExerciseParameterEntity();
        }
        #endregion



        #endregion


    }
}
