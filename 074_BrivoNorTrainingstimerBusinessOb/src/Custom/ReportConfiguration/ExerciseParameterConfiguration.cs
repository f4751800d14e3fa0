namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration
{
    /// <summary>
    /// Ein Wert eines Übungsparameters für die Anzeige im Bericht: Bezeichnung, Wert und Einheit.
    /// </summary>
    public class ExerciseParameterConfiguration
    {
        public ExerciseParameterConfiguration(string name, string value, string unit)
        {
            Name = name;
            Value = value;
            Unit = unit;
        }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Unit { get; set; }
    }
}
