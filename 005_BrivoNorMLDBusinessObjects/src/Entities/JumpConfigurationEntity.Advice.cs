/*
 * Gives a jump configuration a display name and a lazily loaded list of its advice variable
 * values. The list is fetched by JumpConfigurationID through AdviceVariableValueDAC. It is then
 * served from a cache until ClearCacheAdviceVariableValueLstObj marks it unloaded.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class JumpConfigurationEntity
    {
        /// <summary>
        /// Name in der Sprache der Oberfläche (die Tabelle hat nur Name und Name_en).
        /// </summary>
        public string LocalizedName
        {
            // Null is passed for the French and Italian variants because no such columns exist
            // here.
            get { return LocalizedNames.Get(Name, Name_en, null, null); }
        }

        private BusinessObjectsList<AdviceVariableValueEntity> _cacheAdviceVariableValueLstObj = null;

        /// <summary>
        /// Creates the list on first access, owned by this configuration, so the getter never
        /// returns null.
        /// </summary>
        private BusinessObjectsList<AdviceVariableValueEntity> cacheAdviceVariableValueLstObj
        {
            get
            {
                if (_cacheAdviceVariableValueLstObj == null)
                    _cacheAdviceVariableValueLstObj = new BusinessObjectsList<AdviceVariableValueEntity>(this);
                return _cacheAdviceVariableValueLstObj;
            }
        }

        public void ClearCacheAdviceVariableValueLstObj()
        {
            cacheAdviceVariableValueLstObj.Clear();
            // Resetting IsLoaded makes the next AdviceVariableValueLstObj read query the database
            // again.
            cacheAdviceVariableValueLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Linked object's list property depending on foreign key.
        /// </summary>
        [LinkedObjectProperty(typeof(AdviceVariableValueEntity), "JumpConfigurationObj")]
        public virtual BusinessObjectsList<AdviceVariableValueEntity> AdviceVariableValueLstObj
        {
            get
            {
                // Without a Database nothing is fetched, and the cached list is returned as it
                // stands.
                if (Database != null && !cacheAdviceVariableValueLstObj.IsLoaded)
                {
                    // Loads every advice variable value whose JumpConfigurationID matches this
                    // row's key.
                    List<AdviceVariableValueEntity> adviceVariableValueLst = AdviceVariableValueDAC.Instance.FindByJumpConfigurationID(Database, this.JumpConfigurationID);
                    cacheAdviceVariableValueLstObj.LoadList(adviceVariableValueLst);
                }
                return cacheAdviceVariableValueLstObj;
            }
        }
    }
}
