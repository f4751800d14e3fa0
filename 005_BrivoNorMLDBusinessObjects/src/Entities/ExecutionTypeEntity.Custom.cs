using System;
using BrivoNor.MLD.BusinessObjects.Custom;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class ExecutionTypeEntity
    {
        /// <summary>
        /// Die Ausführungsarten (ExecutionTypeID, Stammdaten in CreateDatabase.sql): 1 Elasto
        /// (mit Gegenbewegung, "fortransaktiv"), 2 Stato (aus der Hocke, "orthotyp"). Die Auswertungen
        /// (AbstractTrainingEvaluation.getMaxLoadAction) fragen dieselben Nummern ab.
        /// </summary>
        public enum ExecutionType : short
        {
            Elasto = 1,
            Stato = 2,
            fortransaktiv = Elasto,
            orthotyp = Stato,
        }

        /// <summary>
        /// Die Ausführungsart dieser Zeile.
        /// </summary>
        public ExecutionType CurrentExecutionType
        {
            get { return (ExecutionType)ExecutionTypeID; }
        }

        public string LocalizedName
        {
            get { return LocalizedNames.Get(Name, Name_en, Name_fr, Name_it); }
        }
    }
}
