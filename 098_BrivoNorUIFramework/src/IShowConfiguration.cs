#region Using directives


#endregion

namespace BrivoNor.UIFramework
{
	/// <summary>
	/// This interface is for showing the configuration form. It mainly contains properties about the caption and the image that appears in the
	/// navigation panel.
	/// </summary>
	public interface IShowConfiguration
	{
		/// <summary>
		/// Gets the title of the Configuration form, which is shown in the navigation bar of ProofNet.
		/// </summary>
		string Title { get; }

		/// <summary>
		/// Gets the image name, that is used for displaying in the navigation bar of ProofNet.
		/// </summary>
		string Image { get; }
	}
}
