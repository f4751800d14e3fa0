/*
 * Opens a form as a standalone window: it resolves the type named by the menu action's parameter,
 * creates an instance with the parameterless constructor, casts it to a Form and shows it
 * modelessly.
 */
using System;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.Menu.Interfaces;

namespace BrivoNor.MLD.UI.TreeActions
{
    public class ShowNonMdiForm : ITreeAction
    {
        #region ITreeAction Members

        public void Execute(IMenuNode menueNode, IMenuAction menueAction)
        {
            System.Windows.Forms.Form form = Activator.CreateInstance(BelmeVioCore.BusinessObjects.ReflectionHelper.TypeReflector.Instance.FindTypeDotNetType(menueAction.Parameter)) as System.Windows.Forms.Form;
            form.Show();
        }

        public ActionAttribute GetAttribute(string parameter)
        {
            // The parameter is ignored, and the attribute carries no image.
            return new ActionAttribute("ShowNonMdiForm", (System.Drawing.Image)null);
        }

        #endregion
    }
}
