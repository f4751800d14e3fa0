using System;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.GroupAnalyse
{
    /// <summary>
    /// Was der Gruppen-Export (ExportGroupData.ExportToCSV) schreibt: Untergruppe, Zeitraum,
    /// Testreihe, Parameter und Leistungsfilter als Kopf, die Personen als Spalten, je Aktion
    /// eine Zeile mit einem Wert je Person, dazu die Fitness- und Präventionsfaktoren je Person.
    /// Leere Angaben (null) werden nicht geschrieben.
    /// </summary>
    public class ExportGroupConfiguration
    {
        public ExportGroupConfiguration()
        {
            Persons = new List<MldPerson>();
        }

        public SubGroupEntity SubGroup { get; set; }
        public DateTime PeriodFrom { get; set; }
        public DateTime PeriodTo { get; set; }
        public TestSuiteEntity TestSuite { get; set; }
        public ParameterEntity Parameter { get; set; }
        public PerformanceFilterEntity PerformanceFilter { get; set; }

        /// <summary>
        /// Die Personen in der Reihenfolge der Spalten.
        /// </summary>
        public List<MldPerson> Persons { get; set; }

        /// <summary>
        /// Je Aktion die Werte der Personen (in der Reihenfolge von Persons).
        /// </summary>
        public Dictionary<ActionEntity, double[]> DataDictionary { get; set; }

        public double[] FitnessFactors { get; set; }
        public double[] InjuryRisks { get; set; }
    }
}
