using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.Menu.Interfaces;

namespace BrivoNor.MLD.UI.TreeActions
{
    /// <summary>
    /// Menüaktion "OpenCalendarResouce": öffnet den Kalender, dessen Formulartyp der Parameter
    /// der Aktion nennt, im Hauptfenster (MDI), wenn es eines gibt, sonst für sich.
    /// </summary>
    public class OpenCalendarResouce : ITreeAction
    {
        #region ITreeAction Members

        public void Execute(IMenuNode menueNode, IMenuAction menueAction)
        {
            Type formType = BelmeVioCore.BusinessObjects.ReflectionHelper.TypeReflector.Instance.FindTypeDotNetType(menueAction.Parameter);
            Form form = Activator.CreateInstance(formType) as Form;
            if (form == null)
                throw new InvalidOperationException("OpenCalendarResouce: " + menueAction.Parameter + " ist kein Formular.");

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.IsMdiContainer)
                {
                    form.MdiParent = openForm;
                    break;
                }
            }
            form.Show();
        }

        public ActionAttribute GetAttribute(string parameter)
        {
            return new ActionAttribute("OpenCalendarResouce", (System.Drawing.Image)null);
        }

        #endregion
    }
}
