/*
 * Handles a menu action for an athlete or subgroup. It turns the action parameter into a GUID,
 * looks that ID up first as a person and then as a subgroup, and passes the entity it finds to the
 * shared MldMajorForm.
 */
using System;
using BrivoNor.MLD.UI.Forms.Major;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.Menu.Interfaces;

namespace BrivoNor.MLD.UI.TreeActions
{
    /// <summary>
    /// Menüaktion eines Athleten bzw. einer Untergruppe ("OpenCalendarResouce", Parameter =
    /// CalendarResourceID): öffnet sein MLD-Fenster (MldMajorForm) im Hauptfenster.
    /// </summary>
    public class OpenCalendarResouce : ITreeAction
    {
        #region ITreeAction Members

        public void Execute(IMenuNode menueNode, IMenuAction menueAction)
        {
            // A parameter that is not in GUID format throws here, before any lookup runs.
            Guid calendarResourceID = new Guid(menueAction.Parameter);
            // The subgroup lookup runs only when the person lookup returns null, so a person with
            // this ID wins over a subgroup with the same ID.
            CalendarResourceEntity calendarResource = (CalendarResourceEntity)PersonDAC.Instance.FindByPersonID(calendarResourceID) ?? SubGroupDAC.Instance.FindBySubGroupID(calendarResourceID);
            if (calendarResource == null)
                throw new Exception("Kalenderressource '" + menueAction.Parameter + "' wurde nicht gefunden.");
            MldMajorForm majorForm = (MldMajorForm)FormManager.Instance.GetForm(typeof(MldMajorForm));
            majorForm.Show(calendarResource);
        }

        /// <summary>
        /// The parameter is ignored; every node gets the same attribute, with no image.
        /// </summary>
        public ActionAttribute GetAttribute(string parameter)
        {
            return new ActionAttribute("OpenCalendarResouce", (System.Drawing.Image)null);
        }

        #endregion
    }
}
