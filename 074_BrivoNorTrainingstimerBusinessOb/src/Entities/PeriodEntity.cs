/*
 * Saves a training period, gives it a display name with its date range, and creates or refreshes
 * per-person copies when the period belongs to a subgroup. A new period with an empty name is
 * rejected before anything is written. After the period is written, a new subgroup period gets one
 * child copy per subgroup member, while a saved, undeleted one passes its values to its existing
 * children. Person periods use the _isGroupSaving flag to keep their parent link on the first save
 * and to write a second time.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    [Serializable]
    public class PeriodEntity : PeriodEntityBase
    {
        /// <summary>
        /// True until the first Save of a person period on this instance finishes, and after that
        /// the period's parent link is cleared on each save.
        /// </summary>
        private bool _isGroupSaving = true;

        public PeriodEntity() : base()
        {
        }

        public PeriodEntity(Database database) : base(database)
        {
        }

        public PeriodEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

        public PeriodEntity(Database database, Guid periodID, Guid? periodParentID, Guid calendarResourceID, string name, string description, DateTime startDate, DateTime endDate, int color, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, periodID, periodParentID, calendarResourceID, name, description, startDate, endDate, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public PeriodEntity(bool loadingFromDatabase, Database database, Guid periodID, Guid? periodParentID, Guid calendarResourceID, string name, string description, DateTime startDate, DateTime endDate, int color, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, periodID, periodParentID, calendarResourceID, name, description, startDate, endDate, color, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public PeriodEntity(TrtBaseEntity _period) : base(_period)
        {
        }

        /// <summary>
        /// Shows the name followed by the start and end dates as day.month.four-digit year, in
        /// brackets and joined by a hyphen; the dots are literal format characters.
        /// </summary>
        public string ShortName
        {
            get { return Name + " [" + StartDate.ToString("dd.MM.yyyy") + "-" + EndDate.ToString("dd.MM.yyyy") + "]"; }
        }
        
        public override void Save()
        {
            // The flags are read once, so the branches after base.Save still see the state the
            // period had on entry.
            bool isNew = IsNew;
            bool isDeleted = IsDeleted;
            bool isSaved = IsSaved;

            // The child copies are removed and written when a period is deleted (Delete leaves it
            // changed, not saved).
            if (!isSaved && isDeleted)
            {
                PeriodChildLstObj.DeleteAll();
                PeriodChildLstObj.SaveAll();
            }

            // A person period keeps its parent only during the first Save of this instance, as
            // happens for copies made from a subgroup period.
            if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.Person && _isGroupSaving == false && PeriodParentObj != null)
            {
                PeriodParentObj = null;
            }

            // This check runs after any deleted children have been written, and a null name passes
            // because only the empty string is compared.
            if (isNew && Name == string.Empty)
            {
                throw new BrivoNor.BelmeVioCore.BusinessObjects.Custom.Exceptions.SavingAbortedException("Geben Sie bitte noch einen Namen für die Periode an!");
            }

            base.Save();

            if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup)
            {
                if (isNew)
                {
                    // Each subgroup member gets a copy with a new ID, the member's person as
                    // resource and this period as parent.
                    SubGroupEntity sg = SubGroupDAC.Instance.FindBySubGroupID(CalendarResourceID);
                    foreach (PersonSubGroupEntity psg in sg.PersonSubGroupLstObj)
                    {
                        // The cast selects the constructor that takes TrtBaseEntity.
                        PeriodEntity period = new PeriodEntity((TrtBaseEntity)this);
                        period.PeriodID = Guid.NewGuid();
                        period.CalendarResourceObj = psg.PersonObj;
                        period.PeriodParentObj = this;
                        period.Save();
                    }
                }
                else if (isSaved && isDeleted == false)
                {
                    foreach (PeriodEntity child in PeriodChildLstObj)
                    {
                        // The child's ID and resource are kept aside and restored after CopyFrom,
                        // so it still points to its own person.
                        Guid periodID = child.PeriodID;
                        Guid resourceID = child.CalendarResourceID;
                        child.CopyFrom(this);
                        child.PeriodID = periodID;
                        child.CalendarResourceID = resourceID;
                        child.PeriodParentObj = this;
                        child.Save();
                    }
                }
            }
            else if (CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.Person && _isGroupSaving == true)
            {
                // The flag is cleared and base.Save is called directly, so a person period is
                // written a second time without rerunning the subgroup logic.
                _isGroupSaving = false;
                base.Save();
            }
        }
    }
}
