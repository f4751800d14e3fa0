/*
 * Opens a dialog for a menu node's entity, and reads the form attribute for the class name at the
 * start of a comma-separated parameter.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
    public class ShowDialogFormWithEntity : AbstractShowForm, ITreeAction
    {
        public void Execute(IMenuNode menueNode, IMenuAction menueAction)
        {
            FormManager.Instance.ShowDialog(DfsMenuActionHelper.GetObjectForShowFormWithEntityAction(menueNode, menueAction));
        }

        public ActionAttribute GetAttribute(string parameter)
        {
            // Text before the first comma is the class name, so "A,b" gives "A"; without a comma,
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            int firstIndex = parameter.IndexOf(',');
            string className = parameter.Substring(0, firstIndex);
            string fileName = parameter.Substring(firstIndex + 1);
            return FormReflectionUtil.GetFormAttribute(className);
        }
    }
}
