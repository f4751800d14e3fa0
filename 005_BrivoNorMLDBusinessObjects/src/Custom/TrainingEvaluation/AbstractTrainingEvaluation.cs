using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation
{
	/// <summary>
	/// Enthält die Basisinterfaces für spezifische Trainingsauswertungen
	/// </summary>
	internal abstract class AbstractTrainingEvaluation : ITrainingEvaluation
	{
		#region Abstrakte Methoden

		abstract public System.Nullable<decimal> Aktivierungsfähigkeit( TestExecutedEntity te, int monthsInPast );

		abstract public System.Nullable<decimal> Fitnessfaktor( TestExecutedEntity te, int monthsInPast );

		abstract public System.Nullable<decimal> Kraftpotential( TestExecutedEntity te, int monthsInPast );

		abstract public System.Nullable<decimal> PraevFaktor( TestExecutedEntity te, int monthsInPast );

		abstract public System.Nullable<decimal> Spannungsfähigkeit( TestExecutedEntity te, int monthsInPast );

		#endregion

		#region Protected Methoden

		/// <summary>
		/// Returns null for a null or empty list. Only a strictly greater value replaces the
		/// current best, so among equal maxima the first action in list order wins.
		/// </summary>
		protected virtual ExecutedActionEntity getMaxParamValueAction( System.Collections.Generic.List<ExecutedActionEntity> ActionList, int Parameter )
		{
			// MaxValue starts at decimal.MinValue so any real value beats it; a null parameter
			// value compares as false and such actions are never chosen.
			decimal? MaxValue = decimal.MinValue;
			decimal? ParamValue;
			ExecutedActionEntity MaxParamValueAction = null;
			if( ( ActionList == null ) || ( ActionList.Count < 1 ) )
				return MaxParamValueAction;

			foreach( ExecutedActionEntity Action in ActionList )
			{
				ParamValue = Action.GetParameterValue( Parameter );
				if( ( ParamValue > MaxValue ) )
				{
					MaxValue = ParamValue;
					MaxParamValueAction = Action;
				}
			}
			return MaxParamValueAction;
		}

		/// <summary>
		/// Holt aus den Aktionen des Tests diejenige sichtbare Aktion heraus die dem algemeinen Kriterium von 
		/// Kriterium von mindestens 114 Kg entspricht.
		/// </summary>
		/// <param name="Test"></param>
		/// <param name="ExecutionTypeID"></param>
		/// <returns></returns>
		/// <remarks>
		/// Wird zum Evaluieren der Auswertungen bensötigt.
		/// </remarks>
		protected virtual ExecutedActionEntity getMaxLoadAction( TestExecutedEntity Test, int ExecutionTypeID )
		{
			// Loads are compared against this absolute minimum in the units of the load-percent
			// parameter; below it the test has no valid maximum-load action.
			int absoluteMinimumLoad = 114;
			// Aktionen der Trainingseinheit holen, bearbeiten wenn in der Einheit überhaupt einer 
			// Versuch steckt, der das absolute Kriterium erfüllte.
			var queryExecutedActionNodes =
				from x in Test.ValidExecutedActionLstObj
					where x.ExecutionTypeID == ExecutionTypeID
				select x;

			// Max over nullable values skips nulls and yields null when no valid action of the
			// execution type carries a load value; the check below then returns null.
			var execActionMaxLoad = (from x in queryExecutedActionNodes
				select x.GetParameterValue( MldConstants.Parameter.PARAMETER_LOADPERCENT.Number )).Max();

			// Kriterum das von einer der nutzungsfähigen Aktionen mindestens 114 Kg gehoben wurde ist nicht erfüllt
			// -> es gibt keinen gültigen MaxBelLkw.
			if( ( execActionMaxLoad == null ) || ( execActionMaxLoad < absoluteMinimumLoad ) )
				return null;

			// Jetzt steht fest, dass die Kriterien erfüllt sind, jetzt in den nutzungsfähigen aktionen diejenige suchen
			// in der der Teilnehmer bei Jumpbelastung die Maximallast gehoben hat.
			return ( from x in queryExecutedActionNodes
				where x.GetParameterValue( MldConstants.Parameter.PARAMETER_LOADPERCENT.Number ) == execActionMaxLoad
				select x ).FirstOrDefault();
		}

		/// <summary>
		/// Kept virtual so a specific evaluation can change how actions are grouped over the past
		/// months.
		/// </summary>
		protected virtual Dictionary<Guid, List<ExecutedActionEntity>> getGroupedExecutedActions(
			TestExecutedEntity te, Int32 monthsInPast )
		{
			return TrainingEvaluationHelper.GetGroupedExecutedActions( te, monthsInPast );
		}

		protected IEnumerable<TestExecutedEntity> getValidTestExecuted(
			TestExecutedEntity te, Int32 monthsInPast )
		{
			return TrainingEvaluationHelper.GetValidTestExecuted( te, monthsInPast );
		}
		#endregion
	}
}
