/*
 * Assigns a person to a subgroup as a menu node. The base holds the person and subgroup IDs
 * together with the node fields: parent node, menu action, order, active and expanded flags, title
 * and picture. Save derives the menu action, title, parent node and active flag from the person
 * and subgroup before calling the base save, so callers need not set them. A further constructor
 * builds the assignment from an existing CfgMenuNodeEntity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.PersonSubGroup. Own logic goes here; PersonSubGroupEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class PersonSubGroupEntity : PersonSubGroupEntityBase
	{
		public PersonSubGroupEntity() : base()
		{
		}

		public PersonSubGroupEntity(Database database) : base(database)
		{
		}

		public PersonSubGroupEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public PersonSubGroupEntity(Database database, Guid personSubGroupID, Guid personID, Guid subGroupID, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, int sequenceNumber, bool isActive, bool isExpanded, string title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, personSubGroupID, personID, subGroupID, cfgMenuNodeID, parentCfgMenuNodeID, cfgMenuActionID, sequenceNumber, isActive, isExpanded, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public PersonSubGroupEntity(bool loadingFromDatabase, Database database, Guid personSubGroupID, Guid personID, Guid subGroupID, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, int sequenceNumber, bool isActive, bool isExpanded, string title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, personSubGroupID, personID, subGroupID, cfgMenuNodeID, parentCfgMenuNodeID, cfgMenuActionID, sequenceNumber, isActive, isExpanded, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The assignment is the menu node of the person under the node of its subgroup: it opens
		/// the person's menu action and carries the person's name.
		/// </summary>
		public override void Save()
		{
			// Validation-only and deleted objects skip the derivation and reach base.Save with
			// their fields as they are.
			if (!OnlyValidating && !IsDeleted)
			{
				// When PersonObj is null, the Title keeps its previous value instead of being
				// cleared.
				PersonEntity person = PersonObj;
				// PersonEntity uses its PersonID as its CfgMenuActionID, so this points the node
				// at the person's own menu action. It is set even when PersonObj is null.
				this.CfgMenuActionID = PersonID;
				if (person != null) this.Title = person.FullName;
				// Only a missing parent is filled; a parent set earlier is kept. If the subgroup
				// has several menu nodes, the first in CfgMenuNodeLstObj is used. If it has none,
				// the parent stays null.
				if (!ParentCfgMenuNodeID.HasValue && SubGroupObj != null && SubGroupObj.CfgMenuNodeLstObj.Count > 0)
					this.ParentCfgMenuNodeID = SubGroupObj.CfgMenuNodeLstObj[0].CfgMenuNodeID;
				// Forced on every regular save, so an IsActive of false set by a caller does not
				// survive saving.
				this.IsActive = true;
			}
			// Runs in every case, including validation-only and deleted objects.
			base.Save();
		}

		/// <summary>
		/// Unlike the sibling entities, which take a TrtBaseEntity, this constructor takes a
		/// CfgMenuNodeEntity, matching the menu-node fields this entity carries.
		/// </summary>
		public PersonSubGroupEntity(CfgMenuNodeEntity _personSubGroup) : base(_personSubGroup)
		{
		}
	}
}
