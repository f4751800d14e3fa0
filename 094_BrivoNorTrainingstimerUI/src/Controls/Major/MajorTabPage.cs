namespace BrivoNor.Trainingstimer.UI.Controls.Major
{
	/// <summary>
	/// Die Seiten des MajorTabControls (Index = Reiter).
	/// </summary>
	public enum MajorTabPage
	{
		CalendarMain = 0,
		CalendarAnalysis = 1
	}
}
