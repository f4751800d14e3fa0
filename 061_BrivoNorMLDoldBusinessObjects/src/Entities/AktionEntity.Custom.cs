using System.Linq;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
    public partial class AktionEntity
    {
        /// <summary>
        /// Das Ergebnis dieser Aktion für den Parameter (Parameter_Definition.ID), null wenn es keines gibt.
        /// </summary>
        public ErgebnisEntity GetErgebnisByParameterID(int parameterID)
        {
            return ErgebnisLstObj.FirstOrDefault(x => x.Parameter == parameterID);
        }
    }
}
