/*
 * Gives a test suite widget row the 0 to 100 display range for its formula results and a link to
 * its WidgetEntity. The link is held in a one-slot BusinessObjectsList owned by this entity. The
 * WidgetObj getter returns the cached entry if there is one and otherwise asks WidgetDAC by
 * WidgetID, and the setter updates WidgetID and the cache together.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class TestSuiteWidgetEntity
    {
        /// <summary>
        /// Die Widget-Formeln (Fitnessfaktor, Verletzungsrisiko) rechnen in Prozent: die Anzeige reicht von 0 bis 100.
        /// </summary>
        public const decimal FORMULA_RESULT_MIN = 0;
        public const decimal FORMULA_RESULT_MAX = 100;

        /// <summary>
        /// Returns FORMULA_RESULT_MIN through an instance, so the range can be read from a
        /// TestSuiteWidgetEntity object.
        /// </summary>
        public decimal FormulaResultMin
        {
            get { return FORMULA_RESULT_MIN; }
        }

        public decimal FormulaResultMax
        {
            get { return FORMULA_RESULT_MAX; }
        }

        private BusinessObjectsList<WidgetEntity> _cacheWidgetObj = null;

        private BusinessObjectsList<WidgetEntity> cacheWidgetObj
        {
            get
            {
                if (_cacheWidgetObj == null) _cacheWidgetObj = new BusinessObjectsList<WidgetEntity>(this);
                return _cacheWidgetObj;
            }
        }

        public void ClearCacheWidgetObj()
        {
            cacheWidgetObj.Clear();
            cacheWidgetObj.IsLoaded = false;
        }

        /// <summary>
        /// A cached object wins over WidgetID; assigning an object sets WidgetID.
        /// </summary>
        [LinkedObjectProperty(typeof(WidgetEntity), "TestSuiteWidgetLstObj")]
        public virtual WidgetEntity WidgetObj
        {
            get
            {
                if (cacheWidgetObj.Count > 0) return cacheWidgetObj[0];
                // There is no empty-key check here, so the lookup runs for any WidgetID. Its
                // result is not cached, so every get without a cached entry queries again.
                return WidgetDAC.Instance.FindByPrimaryKey(Database, WidgetID);
            }
            set
            {
                cacheWidgetObj.Clear();
                // A null value empties the cache but keeps WidgetID, so the getter then falls back
                // to the lookup by that ID.
                if (value == null)
                {
                    return;
                }
                WidgetID = value.WidgetID;
                cacheWidgetObj.Add(value);
            }
        }
    }
}
