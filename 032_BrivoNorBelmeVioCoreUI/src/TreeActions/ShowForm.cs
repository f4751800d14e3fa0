/*
 * Menu action that resolves a form type from the action parameter and shows it through the form
 * manager. It then makes sure the returned form sits inside the manager's MDI parent form.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	public class ShowForm : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			TypeInfo type = TypeReflector.Instance.FindTypeInfo(menueAction.Parameter);
			if (null == type)
			{
				throw new Exception("Type of name '" + menueAction.Parameter + "' was not found in Assembly DLL's");
			}

			Form frm = FormManager.Instance.Show(type.Type);

			// Formular in die MDI-Oberfläche laden
			if (frm.MdiParent != FormManager.Instance.MdiParentForm)
			{
				frm.MdiParent = FormManager.Instance.MdiParentForm;
			}
		}


		public ActionAttribute GetAttribute(string parameter)
		{
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(parameter);
			return aa;
		}


		#endregion
	}
}
