/*
 * Saves a period appointment and keeps per-person copies in step with appointments made for a
 * subgroup. When a new appointment for a subgroup resource is saved, one copy is written for each
 * person in that subgroup, linked back to it as parent. On a later save made while the appointment
 * is unsaved and not deleted, each existing child takes this appointment's values but keeps its
 * own ID and person. A person appointment is written twice on the first Save of an instance, and
 * the _isGroupSaving flag decides whether it keeps its parent link.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    [Serializable]
    public class PeriodAppointmentEntity : PeriodAppointmentEntityBase
    {
        /// <summary>
        /// Per-instance flag that is true until the first Save of a person appointment finishes, so
        /// later saves of the same object drop its parent link.
        /// </summary>
        private bool _isGroupSaving = true;

        public PeriodAppointmentEntity() : base()
        {
        }

        public PeriodAppointmentEntity(Database database) : base(database)
        {
        }

        public PeriodAppointmentEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

        public PeriodAppointmentEntity(Database database, Guid periodAppointmentID, Guid? periodAppointmentParentID, Guid calendarResourceID, string name, string description, DateTime startDate, DateTime endDate, int color, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, periodAppointmentID, periodAppointmentParentID, calendarResourceID, name, description, startDate, endDate, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public PeriodAppointmentEntity(bool loadingFromDatabase, Database database, Guid periodAppointmentID, Guid? periodAppointmentParentID, Guid calendarResourceID, string name, string description, DateTime startDate, DateTime endDate, int color, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, periodAppointmentID, periodAppointmentParentID, calendarResourceID, name, description, startDate, endDate, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public PeriodAppointmentEntity(PeriodAppointmentEntityBase _periodAppointment) : base(_periodAppointment)
        {
        }

        public override void Save()
        {
            // The flags are read once, so every branch below, including those after base.Save,
            // works on the state the object had on entry.
            bool isNew = IsNew;
            bool isDeleted = IsDeleted;
            bool isSaved = IsSaved;

            // The child list is deleted and written when an unsaved appointment is deleted.
            if (!isSaved && isDeleted)
            {
                PeriodAppointmentLstObj.DeleteAll();
                PeriodAppointmentLstObj.SaveAll();
            }

            // A person appointment keeps its parent only while this instance is still in its first
            // Save, as happens for the copies created below.
            if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.Person && _isGroupSaving == false && PeriodAppointmentParentObj != null)
            {
                PeriodAppointmentParentObj = null;
            }

            // A subgroup appointment is the parent of the per-person copies, so any parent link it
            // carries is removed before writing.
            if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup && PeriodAppointmentParentObj != null)
            {
                PeriodAppointmentParentObj = null;
            }

            base.Save();

            if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup)
            {
                // Example: a new appointment for a subgroup with three members is written once,
                // and then three copies are saved, each with a new ID, a member's person as
                // resource and this appointment as parent.
                if (isNew)
                {
                    SubGroupEntity sg = SubGroupDAC.Instance.FindBySubGroupID(CalendarResourceID);
                    foreach (PersonSubGroupEntity psg in sg.PersonSubGroupLstObj)
                    {
                        PeriodAppointmentEntity periodAppointment = new PeriodAppointmentEntity(this);
                        periodAppointment.PeriodAppointmentID = Guid.NewGuid();
                        periodAppointment.CalendarResourceObj = psg.PersonObj;
                        periodAppointment.PeriodAppointmentParentObj = this;
                        periodAppointment.Save();
                    }
                }
                else if (!isSaved && isDeleted == false)
                {
                    foreach (PeriodAppointmentEntity child in PeriodAppointmentLstObj)
                    {
                        // ID and resource are set aside before CopyFrom and restored after it, so
                        // the child stays its own record for its person while taking the other
                        // values.
                        Guid periodAppointmentID = child.PeriodAppointmentID;
                        Guid resourceID = child.CalendarResourceID;
                        child.CopyFrom(this);
                        child.PeriodAppointmentID = periodAppointmentID;
                        child.CalendarResourceID = resourceID;
                        child.PeriodAppointmentParentObj = this;
                        child.Save();
                    }
                }
            }
            else if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.Person && _isGroupSaving == true)
            {
                // The flag is cleared before the second write, and base.Save is called directly,
                // so the subgroup logic in this method does not run again.
                _isGroupSaving = false;
                base.Save();
            }
        }
    }
}
