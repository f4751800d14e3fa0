namespace BrivoNor.MLD.UI.Controls.DevGraphBasics
{
    /// <summary>
    /// Welche Linien der Entwicklungsgraph zeichnet.
    /// </summary>
    public enum MldLineDrawing
    {
        None,
        TestResults,
        Fitness,
        InjuryRisk,
        FitnessAndInjuryRisk,
        TestResultsAndInjuryRisk
    }
}
