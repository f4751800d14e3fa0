/*
 * Menu action that resolves a business object type from the action parameter. It loads every
 * object of that type while the DAC's cache reload is forced on, then hands the resulting list to
 * the form manager to show as a modal dialog. GetAttribute reads display attributes for the form
 * named by the parameter.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Businessobjects;
using BrivoNor.UIFramework;
using System.Collections;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	class ShowDialogAndFindAll : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			TypeInfo type = TypeReflector.Instance.FindTypeInfo(menueAction.Parameter);
			// An unknown type name stops the action before any data is loaded or any dialog is
			// opened.
			if (null == type)
			{
				throw new Exception("Type of name '" + menueAction.Parameter + "' was not found in Assembly BelmeVio.Common.BusinessObjects.dll");
			}

			// cache daten reload
			IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(type.Type);
			// The previous cache flag is saved so the forced reload affects only this call; it is
			// restored even if FindAllUntyped throws.
			bool reload = dac.ReloadCachedObjects;
			dac.ReloadCachedObjects = true;
			IList FoundObjects;
			try
			{
				FoundObjects = DatabaseManager.Instance.GetDACByType(type.Type).FindAllUntyped();
			}
			finally
			{
				dac.ReloadCachedObjects = reload;
			}
			// cache daten ende

			FormManager.Instance.ShowDialog(FoundObjects);
		}
		

		public ActionAttribute GetAttribute(string parameter)
		{
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(parameter);
			return aa;
		}


		#endregion
	}
}
