/*
 * Adds endurance-specific behaviour to the exercise parameter: formatted duration, load units and
 * report texts. The Common* properties map the shared parameter interface onto this entity's own
 * Duration, Series and Distance. GetCalculatedValueUnit derives load units from Duration and the
 * sub-category's QualityRating. The report values and parameter list are rebuilt from the current
 * field values on each read.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities
{
	/// <summary>
	/// Exercise parameter of an endurance training (Ausdauer): duration in seconds, heart rate,
	/// lactate, speed, power, frequency and distance. Base of the CooMobBal, Game, Skiing and
	/// Swimming parameters.
	/// </summary>
	[Serializable]
	public class ExerciseParameterEntity : ExerciseParameterEntityBase
	{
		#region Constructors
		public ExerciseParameterEntity() : base() { }
		public ExerciseParameterEntity(Database database) : base(database) { }
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
		public ExerciseParameterEntity(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter) : base(_exerciseParameter) { }
		public ExerciseParameterEntity(Database database, Guid exerciseParameterID, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database, Guid exerciseParameterID, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }
		#endregion

		#region ICommonExerciseParameterEntity Implementation

		/// <summary>Duration (seconds) as hh:mm:ss, e.g. 3725 gives "01:02:05".</summary>
		public override string DurationFormated
		{
			// The hour part is not wrapped, so 90000 seconds gives "25:00:00".
			get
			{
				return (Duration / 3600).ToString("00") + ":" + ((Duration % 3600) / 60).ToString("00") + ":" + (Duration % 60).ToString("00");
			}
			// The setter discards the value; the text is always derived from Duration.
			set
			{
			}
		}

		public override int CommonDuration
		{
			// Reads and writes go straight to Duration, so both properties always hold the same
			// value.
			get { return Duration; }
			set { Duration = value; }
		}

		public override string CommonDurationFormated
		{
			// Setting does nothing; the value comes from DurationFormated.
			get { return DurationFormated; }
			set { }
		}

		public override int? CommonSeries
		{
			get { return Series; }
			set { Series = value; }
		}

		public override decimal? CommonDistance
		{
			get { return Distance; }
			set { Distance = value; }
		}

		/// <summary>
		/// Load units (WEH) of the parameter's sub-category: load duration in minutes divided by the
		/// sub-category's QualityRating, rounded to two decimals, as the power module divides its
		/// series. 0 when the sub-category or its rating is missing.
		/// </summary>
		public override decimal GetCalculatedValueUnit()
		{
			// The zero check keeps the division from throwing a DivideByZeroException. Example:
			// Duration 1000 s with QualityRating 3 gives 1000 / 60 = 16.666… / 3 = 5.5555…,
			// rounded to 5.56.
			if (this.SubCategoryObj != null && this.SubCategoryObj.QualityRating.HasValue && this.SubCategoryObj.QualityRating.Value != 0)
			{
				return Math.Round(Convert.ToDecimal(this.Duration) / 60m / Convert.ToDecimal(this.SubCategoryObj.QualityRating), 2);
			}
			else return 0;
		}

		public override string CommonReportValue1
		{
			// A null HeartRateAvg concatenates as an empty string, giving "HF avg:  bpm". The
			// setter stores the value in the base, but this getter never reads it back.
			get { return "HF avg: " + HeartRateAvg + " bpm"; }
			set { base.CommonReportValue1 = value; }
		}

		public override string CommonReportValue2
		{
			get { return "Serien: " + Series; }
			set { base.CommonReportValue2 = value; }
		}

		public override string CommonReportValue3
		{
			// Lactate is a nullable decimal and is printed with the current culture's number
			// format.
			get { return "Laktat: " + Lactate; }
			set { base.CommonReportValue3 = value; }
		}

		public override string CommonReportValue4
		{
			get { return "Dauer: " + DurationFormated; }
			set { base.CommonReportValue4 = value; }
		}

		public override List<ExerciseParameterConfiguration> CommonExerciseParameterLst
		{
			get
			{
				// A new list is built on each read, so changes made to a returned list are not
				// kept. Null values become empty strings through + "".
				List<ExerciseParameterConfiguration> lst = new List<ExerciseParameterConfiguration>();
				lst.Add(new ExerciseParameterConfiguration("Geschwindigkeit", Speed + "", "km/h"));
				lst.Add(new ExerciseParameterConfiguration("Distanz", Distance + "", "km"));
				lst.Add(new ExerciseParameterConfiguration("HF avg", HeartRateAvg + "", "bpm"));
				return lst;
			}
			set
			{
				base.CommonExerciseParameterLst = value;
			}
		}

		public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
		{
			// Returns the endurance type, so code that asks any endurance parameter for an empty
			// copy gets this subclass.
			return new ExerciseParameterEntity();
		}

		#endregion
	}
}
