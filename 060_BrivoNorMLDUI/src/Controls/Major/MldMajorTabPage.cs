namespace BrivoNor.MLD.UI.Controls.Major
{
    /// <summary>
    /// Hauptreiter: MLD-Tests, Entwicklung, Gruppe.
    /// </summary>
    public enum MldMajorTabPage
    {
        MLD,
        Development,
        Group
    }
}
