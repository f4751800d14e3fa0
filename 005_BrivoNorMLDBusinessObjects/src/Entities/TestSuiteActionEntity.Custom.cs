/*
 * Links a test suite action to its ActionEntity through a one-slot BusinessObjectsList owned by
 * this entity. The ActionObj getter returns the cached entry first and otherwise looks up ActionID
 * through ActionDAC, and the setter keeps ActionID and the cache in step.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class TestSuiteActionEntity
    {
        private BusinessObjectsList<ActionEntity> cacheActionObj
        {
            get
            {
                if (_cacheActionObj == null) _cacheActionObj = new BusinessObjectsList<ActionEntity>(this);
                return _cacheActionObj;
            }
        }

        public void ClearCacheActionObj()
        {
            cacheActionObj.Clear();
            cacheActionObj.IsLoaded = false;
        }

        /// <summary>
        /// A cached object wins over ActionID; assigning an object sets ActionID.
        /// </summary>
        [LinkedObjectProperty(typeof(ActionEntity), "TestSuiteActionLstObj")]
        public virtual ActionEntity ActionObj
        {
            get
            {
                if (cacheActionObj.Count > 0) return cacheActionObj[0];
                // Guid.Empty means no link, so null comes back without a query. A found entity is
                // not added to the cache, so each get repeats the lookup.
                if (ActionID == Guid.Empty) return null;
                return ActionDAC.Instance.FindByPrimaryKey(Database, ActionID);
            }
            set
            {
                cacheActionObj.Clear();
                if (value == null)
                {
                    // Assigning null only empties the cache and leaves ActionID unchanged, so the
                    // next get looks up the old ActionID again.
                    return;
                }
                ActionID = value.ActionID;
                cacheActionObj.Add(value);
            }
        }
    }
}
