/*
 * Menu action that resolves a type by the name in the action parameter and asks the form manager
 * to show it as a dialog. An unknown name raises an exception.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	public class ShowDialogForm : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			TypeInfo type = TypeReflector.Instance.FindTypeInfo(menueAction.Parameter);
			if (null == type)
			{
				throw new Exception("Type of name '" + menueAction.Parameter + "' was not found in Assembly BelmeVio.Common.BusinessObjects.dll");
			}

			// The resolved Type itself is passed, not an instance, so creating the form is left to
			// the form manager.
			FormManager.Instance.ShowDialog(type.Type);
		}


		public ActionAttribute GetAttribute(string parameter)
		{
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(parameter);
			return aa;
		}


		#endregion
	}
}
