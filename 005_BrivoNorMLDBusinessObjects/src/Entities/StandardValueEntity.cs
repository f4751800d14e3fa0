/*
 * Provides the entity for a standard value tied to one action and one group, with a definition
 * stored as XML text. Save derives the four language names from the linked action and group. It
 * then rejects a second record for the same action and group pair and checks that
 * StandardValueDefinition deserializes to a non-null container. base.Save runs only after all
 * three steps pass. PrepareForMigration marks the object as new.
 */
using System;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Custom.StandardValue;

namespace BrivoNor.MLD.BusinessObjects.Entities{
		/// <summary>
	/// Die StandardValueEntity ist die Business-Klasse .
	/// </summary>
	[Serializable]
    public class StandardValueEntity : StandardValueEntityBase{
				#region Constructor
		public StandardValueEntity() {
		}
		
		public StandardValueEntity(Database database) : base(database) {
		}
		
		public StandardValueEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}
		
		public StandardValueEntity(Database database, Guid standardValueID, string name, string name_en, string name_fr, string name_it, string standardValueDefinition, Guid actionID, Guid groupID, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, standardValueID, name, name_en, name_fr, name_it, standardValueDefinition, actionID, groupID, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		
		public StandardValueEntity(bool loadingFromDatabase, Database database, Guid standardValueID, string name, string name_en, string name_fr, string name_it, string standardValueDefinition, Guid actionID, Guid groupID, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, standardValueID, name, name_en, name_fr, name_it, standardValueDefinition, actionID, groupID, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
		}
		
		public StandardValueEntity(MldBaseEntity _standardValue) : base(_standardValue) {
		}
		#endregion
		
		#region Save() / Delete()
		public override void Save() {
            // Both linked objects must be loaded, otherwise Save throws before anything is stored.
            if (ActionObj != null && GroupObj != null) {
                // Example: an action named "Sprint" and a group "U12" give "Sprint U12". The
                // group's single Name is used for all four languages. The names are changed in
                // memory before the later checks, so they remain changed even if Save throws.
                Name = ActionObj.Name + " " + GroupObj.Name;
                Name_en = ActionObj.Name_en + " " + GroupObj.Name;
                Name_it = ActionObj.Name_it + " " + GroupObj.Name;
                Name_fr = ActionObj.Name_fr + " " + GroupObj.Name;
            }
            else {
                throw new Exception("Group and Action must be assigned!");
            }

            // Any other record with the same ActionID and GroupID makes Save fail. The record
            // being saved is left out by comparing StandardValueID, so saving an existing record
            // again is allowed.
            if (StandardValueDAC.Instance.FindByActionIDAndGroupID(ActionID, GroupID).Any(x => x.StandardValueID != StandardValueID)) {
                throw new Exception("Group and Action - pair must be unique!");
            }
            try {
                var helpXMLString = this.StandardValueDefinition;
                var helpSerializedVO = StandardValueContainerVO.DeserializeStandardValueContainerObj(helpXMLString);
                if (helpSerializedVO == null) {
                    // This exception is thrown inside the try, so the catch below wraps it as
                    // well. Callers therefore see the deserialization message, with this one as
                    // the inner exception.
                    throw new Exception("deserialized object must not be null!");
                }
            }
            catch (Exception ex) {
                throw new Exception("error while deserializing XML-Code!", ex);
            }

            base.Save();
		}

        public void PrepareForMigration() {
            // Sets the state to New so that the next Save treats the record as an insert.
            this._objectState = BrivoNor.Businessobjects.EObjectState.New;
        }
		#endregion
	}
}
