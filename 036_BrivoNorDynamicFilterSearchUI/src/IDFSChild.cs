namespace BrivoNor.DynamicFilterSearch.UI
{
	/// <summary>
	/// A control that works on the DFS of a DFSBindingSource (criteria panel, saved filters).
	/// </summary>
	public interface IDFSChild
	{
		DFSBindingSource DfsBindingSource { get; set; }
	}
}
