using System;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Eine Person (Athlet) als Kalender-Ressource. Ihre PersonID ist zugleich CalendarResourceID
	/// und CfgMenuActionID.
	/// </summary>
	[Serializable]
	public class PersonEntity : PersonEntityBase
	{
		public PersonEntity() : base()
		{
		}

		public PersonEntity(Database database) : base(database)
		{
		}

		public PersonEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public PersonEntity(Database database, Guid personID, int? genderID, Guid? placeID, Guid? jumpConfigurationID, Guid? countryID, string lastName, string firstName, DateTime? birthday, string street, string email, string description, int? comparisonSquad, string domSite, decimal? size, int? heartRateMax, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, string actionName, string parameter, string title)
			: base(database, personID, genderID, placeID, jumpConfigurationID, countryID, lastName, firstName, birthday, street, email, description, comparisonSquad, domSite, size, heartRateMax, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, calendarResourceID, resourceTypeID, cfgMenuActionID, actionName, parameter, title)
		{
		}

		public PersonEntity(bool loadingFromDatabase, Database database, Guid personID, int? genderID, Guid? placeID, Guid? jumpConfigurationID, Guid? countryID, string lastName, string firstName, DateTime? birthday, string street, string email, string description, int? comparisonSquad, string domSite, decimal? size, int? heartRateMax, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, string actionName, string parameter, string title)
			: base(loadingFromDatabase, database, personID, genderID, placeID, jumpConfigurationID, countryID, lastName, firstName, birthday, street, email, description, comparisonSquad, domSite, size, heartRateMax, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, calendarResourceID, resourceTypeID, cfgMenuActionID, actionName, parameter, title)
		{
		}

		public PersonEntity(CalendarResourceEntity _person) : base(_person)
		{
		}

		/// <summary>
		/// A new person is a calendar resource of the type Person, so RealCalendarResource finds it.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
			this.ResourceTypeID = (int)CalendarResourceTypes.Person;
		}

		/// <summary>
		/// The person appears in the menu (CfgMenuAction) under its full name.
		/// </summary>
		public override void Save()
		{
			if (!OnlyValidating && !IsDeleted)
			{
				this.Title = FullName;
				this.CalendarResourceType = CalendarResourceTypes.Person;
			}
			base.Save();
		}

		/// <summary>
		/// "Nachname Vorname"; a missing part is left out.
		/// </summary>
		public string FullName
		{
			get { return ((LastName ?? "") + " " + (FirstName ?? "")).Trim(); }
		}

		public override string Identification
		{
			get { return FullName; }
		}

		public override string ToString()
		{
			return FullName;
		}

		/// <summary>
		/// Gruppe und Untergruppe der Person ("Gruppe - Untergruppe"), leer ohne Untergruppe.
		/// </summary>
		public string PersonGroup
		{
			get { return SubGroupObj != null ? SubGroupObj.GroupSubGroupFullName : ""; }
		}

		/// <summary>
		/// Ermittelt ob der aktuelle User Rechte für diese Person besitzt: über die Menüaktion der
		/// Person ("opencalendarresouce" mit der PersonID als Parameter) oder über ihre Untergruppe.
		/// </summary>
		public bool CurrentCfgUserHasRightsForPerson
		{
			get
			{
				foreach (BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity cfgMenuActionEntity in BelmeVioCore.BusinessObjects.DAC.CfgMenuActionDAC.Instance.FindByParameter(PersonID.ToString()).Where(x => x.ActionName != null && x.ActionName.ToLower() == "opencalendarresouce"))
				{
					if (cfgMenuActionEntity.CfgGroupCfgMenuActionLstObj.Select(x => x.CfgGroupObj).SelectMany(x => x.CfgUserLstObj).Contains(BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.CurrentCfgUser))
						return true;
				}
				return SubGroupObj != null && SubGroupObj.CurrentCfgUserHasRightsForSubGroup;
			}
		}
	}
}
