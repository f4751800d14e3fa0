/*
 * Contract for saving a grid layout as an XML string and loading it back.
 */
namespace BrivoNor.BelmeVioCore.GF.Interfaces
{
	public interface IGridLayoutStorage
	{
		void SaveGridLayout(string xmlData);
		string LoadGridLayout();
	}
}
