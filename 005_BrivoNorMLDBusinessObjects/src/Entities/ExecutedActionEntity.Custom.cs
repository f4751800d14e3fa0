using System;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class ExecutedActionEntity
    {
        /// <summary>
        /// Der Wert des Parameters mit der Nummer (Spalte P&lt;Nummer&gt;), null wenn er nicht gemessen wurde.
        /// </summary>
        public decimal? GetParameterValue(int number)
        {
            return (decimal?)GetPropertyValue("P" + number);
        }

        /// <summary>
        /// Setzt den Wert des Parameters mit der Nummer (Spalte P&lt;Nummer&gt;).
        /// </summary>
        public void SetParameterValue(decimal? value, int number)
        {
            SetPropertyValue("P" + number, value);
        }
    }
}
