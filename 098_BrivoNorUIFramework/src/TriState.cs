namespace BrivoNor.UIFramework
{
	/// <summary>
	/// A state for the visible or enabled property.
	/// </summary>
	public enum TriState
	{
		False = 0,
		True = 1,
		/// <summary>
		/// Undefined is -1, outside the 0 and 1 used by False and True.
		/// </summary>
		Undefined = -1
	}
}
