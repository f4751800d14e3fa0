namespace BrivoNor.DynamicFilterSearch.UI
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// A bracket of a criteria line, as DFSCriteriaLine places it: position, kind (opening or
	/// closing, the "new bracket" label or a placed one), click and the control to add.
	/// </summary>
	public interface IBracketLabel
	{
		int Top { get; set; }
		int Left { get; set; }
		int Width { get; set; }
		int Height { get; set; }
		int Right { get; }
		event EventHandler Click;
		bool Closing { get; set; }
		bool NewBracket { get; set; }
		Control AsControl { get; }
	}
}
