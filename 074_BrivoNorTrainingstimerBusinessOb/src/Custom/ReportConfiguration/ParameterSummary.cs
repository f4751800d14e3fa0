using System.Collections.Generic;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration
{
    public class ParameterSummary
    {
        private string _name;
        private Dictionary<string, decimal> _values;

        public ParameterSummary(string name)
        {
            this.Name = name;
            this.Values = new Dictionary<string, decimal>();
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Dictionary<string, decimal> Values
        {
            get { return _values; }
            set { _values = value; }
        }

        /// <summary>
        /// Values starts as an empty dictionary set by the constructor.
        /// Repeated names accumulate: adding 2.5 then 1.5 under one name leaves 4.0.
        /// </summary>
        public void AddParameter(string parameterName, decimal value)
        {
            // A new name starts at zero so the addition below has an entry to update.
            if (!this.Values.ContainsKey(parameterName))
            {
                this.Values.Add(parameterName, new decimal(0));
            }

            Values[parameterName] += value;
        }
    }
}
