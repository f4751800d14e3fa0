/*
 * Holds the totals shared by the week and month summaries: settable scalar sums plus two
 * dictionaries keyed by category. The dictionaries are created once, never replaced and exposed by
 * reference, so callers fill them in place.
 */
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary
{
    /// <summary>
    /// Gemeinsame Summenwerte der Wochen- und Monatsübersicht.
    /// </summary>
    public abstract class AbstractSummary
    {
        private readonly Dictionary<CategoryEntity, decimal> _categoryValueUnitLst = new Dictionary<CategoryEntity, decimal>();
        /// <summary>
        /// Nested map giving, for each category, one value per analysable parameter. This class
        /// never creates the inner dictionaries; whoever fills the summary adds them.
        /// </summary>
        private readonly Dictionary<CategoryEntity, Dictionary<AnalyseableParameterEnum, decimal>> _categoryAnalyseableParmValuesLst =
            new Dictionary<CategoryEntity, Dictionary<AnalyseableParameterEnum, decimal>>();

        /// <summary>Summe der Belastungseinheiten</summary>
        public decimal ValueUnitSum { get; set; }

        /// <summary>Dauer in Sekunden</summary>
        public int DurationInSeconds { get; set; }

        /// <summary>Anzahl Serien</summary>
        public int NumSeries { get; set; }

        /// <summary>Anzahl Wiederholungen</summary>
        public int NumIterations { get; set; }

        /// <summary>Belastungseinheiten je Kategorie</summary>
        public Dictionary<CategoryEntity, decimal> CategoryValueUnitLst
        {
            // Returns the same instance every time, so additions are visible to every holder.
            get { return _categoryValueUnitLst; }
        }

        /// <summary>Werte der auswertbaren Parameter je Kategorie</summary>
        public Dictionary<CategoryEntity, Dictionary<AnalyseableParameterEnum, decimal>> CategoryAnalyseableParmValuesLst
        {
            get { return _categoryAnalyseableParmValuesLst; }
        }
    }
}
