/*
 * Menu action that gets a single business object for the node and action from DfsMenuActionHelper
 * and opens the form belonging to that object.
 */
using System;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	public class ShowFormWithEntity : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			AbstractBusinessObject businessObject = (AbstractBusinessObject)DfsMenuActionHelper.GetObjectForShowFormWithEntityAction(menueNode, menueAction);
			// Form zum Business-Objekt ermitteln
			FormManager.Instance.Show(businessObject);
		}


		public ActionAttribute GetAttribute(string parameter)
		{
			// Parameterstring von einander trennen
			int pos = parameter.IndexOf(',');
			// The form name is the part before the first comma, so "OrderForm,42" yields
			// "OrderForm". A parameter without a comma makes IndexOf return -1 and Substring
			// throw.
			string formName = parameter.Substring(0, pos);

			// die formeigenschaften ermitteln (Text, Picture, ImageLis)
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(formName);
			return aa;
		}


		#endregion
	}
}
