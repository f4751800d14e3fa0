/*
 * Menu action that loads all business objects of the type named in the action parameter and opens
 * the form for that list. Before loading, the DAC's ReloadCachedObjects flag is switched on, and
 * afterwards it is set back to its earlier value, so cached objects are fetched afresh for this
 * call only.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.UIFramework;
using BrivoNor.Businessobjects;
using System.Collections;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	public class ShowFormAndFindAll : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			// Bestimmung der BO Type fuer die action
			TypeInfo type = TypeReflector.Instance.FindTypeInfo(menueAction.Parameter);
			if (null == type)
			{
				throw new Exception("Type of name '" + menueAction.Parameter + "' was not found in Assembly BelmeVio.Common.BusinessObjects.dll");
			}

			// cache daten reloaden
			IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(type.Type);
			// The try/finally restores the flag even when FindAllUntyped throws, so a failed load
			// does not leave the DAC reloading.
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

			// form der FoundObjectsList anzeigen
			FormManager.Instance.Show(FoundObjects);
		}


		public ActionAttribute GetAttribute(string parameter)
		{
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(parameter);
			return aa;
		}


		#endregion
	}
}
