using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using System.Windows.Forms;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	/// <summary>
	/// Opens the start page form inside the MDI main window; it does not derive from
	/// AbstractShowForm.
	/// </summary>
	public class ShowStartPage : ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			TypeInfo type = TypeReflector.Instance.FindTypeInfo(menueAction.Parameter);
			if (null == type)
			{
				throw new Exception("Type of name '" + menueAction.Parameter + "' was not found in Assembly DLL's");
			}

			// hier gibt es die Änderung dass Formulare in die MDI Oberfläche geladen werden sollen
			// somit musste diese LOGIK hier als Hilfkonstrukt eingebaut werden!!!
			Form frm = FormManager.Instance.Show(type.Type);

			// mussten hier die Formulare in die MDI-Oberfläche laden
			if (frm.MdiParent != FormManager.Instance.MdiParentForm)
			{
				frm.MdiParent = FormManager.Instance.MdiParentForm;
			}
		}


		public ActionAttribute GetAttribute(string parameter)
		{
			// This action supplies no form attributes, so any caller asking for them gets an
			// exception.
			throw new Exception("The method or operation is not implemented.");
		}


		#endregion
	}
}
