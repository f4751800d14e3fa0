/*
 * Supplies the concrete entity for stored configuration objects and adds one in-memory slot next
 * to the inherited serialized string. Every constructor forwards to the base and never touches
 * that slot, so it starts as null until a caller assigns it.
 */
using System;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.Entities{
				[Serializable]
	public class ConfigurationObjectEntity : ConfigurationObjectEntityBase{
                /// <summary>
                /// Holds a runtime object next to the serialized text. No constructor shown fills
                /// it from serializedObject.
                /// </summary>
                private Object _realConfigurationObj;

				#region Constructor
		public ConfigurationObjectEntity() {
		}
		
		public ConfigurationObjectEntity(Database database) : base(database) {
		}
		
		public ConfigurationObjectEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}
		
		public ConfigurationObjectEntity(Database database, Guid configurationObjectID, string serializedObject) : base(database, configurationObjectID, serializedObject) {
		}
		
		public ConfigurationObjectEntity(bool loadingFromDatabase, Database database, Guid configurationObjectID, string serializedObject) : base(loadingFromDatabase, database, configurationObjectID, serializedObject) {
		}
		
		public ConfigurationObjectEntity(ConfigurationObjectEntityBase _configurationObject) : base(_configurationObject) {
		}

        /// <summary>
        /// Gives read and write access to the runtime configuration object held alongside the
        /// serialized form.
        /// </summary>
        public object RealConfigurationObj {
            get { return this._realConfigurationObj; }
            set {
                this._realConfigurationObj = value;
                // Raises the change notification on every assignment, even when the same reference
                // is set again. The string must match the property name so that listeners
                // recognise it.
                this.propertyChanged("RealConfigurationObj");
            }
        }
		#endregion
	}
}
