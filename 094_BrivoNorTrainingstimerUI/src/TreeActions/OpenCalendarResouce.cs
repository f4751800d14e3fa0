/*
 * Handles a tree menu action whose parameter is a calendar resource ID. It looks the resource up
 * and makes sure the main form taken from the form manager sits inside the MDI parent form. It
 * then shows that resource's calendar there. GetAttribute returns a fixed "Trainingskalender"
 * attribute.
 */
using System;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI.TreeActions
{
    /// <summary>
    /// Baumaktion eines Athleten bzw. einer Gruppe (ActionName "OpenCalendarResouce", Parameter =
    /// CalendarResourceID): öffnet den Trainingskalender der Ressource im Hauptfenster.
    /// </summary>
    public class OpenCalendarResouce : ITreeAction
    {
        public void Execute(IMenuNode menuNode, IMenuAction menuAction)
        {
            // A parameter that is not a GUID string makes the Guid constructor throw
            // FormatException, and a null parameter makes it throw ArgumentNullException, both
            // before any lookup.
            CalendarResourceEntity calendarResource = CalendarResourceDAC.Instance.FindByCalendarResourceID(new Guid(menuAction.Parameter));
            if (calendarResource == null)
                throw new Exception("Kalenderressource '" + menuAction.Parameter + "' wurde nicht gefunden.");
            MajorForm majorForm = (MajorForm)FormManager.Instance.GetForm(typeof(MajorForm));
            // The form is re-parented only when its parent differs, and always before Show.
            if (majorForm.MdiParent != FormManager.Instance.MdiParentForm)
                majorForm.MdiParent = FormManager.Instance.MdiParentForm;
            // When the found entry has a RealCalendarResource, that resource is shown instead of
            // the entry itself.
            majorForm.Show(calendarResource.RealCalendarResource ?? calendarResource);
        }

        /// <summary>
        /// The parameter is ignored, so every call gives the same attribute.
        /// </summary>
        public ActionAttribute GetAttribute(string parameter)
        {
            return new ActionAttribute("Trainingskalender", null);
        }
    }
}
