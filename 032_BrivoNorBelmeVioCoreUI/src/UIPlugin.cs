/*
 * Plugin initialisation that registers the application's user rights manager singleton with the
 * dynamic filter search factory.
 */
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.DynamicFilterSearch.BL.Core;

namespace BrivoNor.BelmeVioCore.UI
{
	public class UIPlugin : IUIPlugin
	{
		public void DoInitialisation()
		{
			// UserRights Manageren des DFS anmelden
			DFSFactory.SetUserrightsManager(UserRightsManager.Instance);
		}
	}
}
