namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse
{
    /// <summary>
    /// Ein Parameter, nach dem die Trainingsmodule einer Kategorie ausgewertet werden.
    /// </summary>
    public class AnalyseableParameter
    {
        private readonly AnalyseableParameterEnum _analyseableParameterType;

        public AnalyseableParameter(AnalyseableParameterEnum analyseableParameterType)
        {
            _analyseableParameterType = analyseableParameterType;
        }

        public AnalyseableParameterEnum AnalyseableParameterType
        {
            get { return _analyseableParameterType; }
        }
    }
}
