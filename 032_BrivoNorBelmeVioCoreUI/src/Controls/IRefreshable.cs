/*
 * Declares a single parameterless Refresh method for controls to implement.
 */
namespace BrivoNor.BelmeVioCore.UI.Controls
{
	public interface IRefreshable
	{
		void Refresh();
	}
}
