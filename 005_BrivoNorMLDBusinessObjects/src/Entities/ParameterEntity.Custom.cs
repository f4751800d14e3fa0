using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Schlüssel der Parameter, die die Auswertungen beim Namen kennen (Stammdaten in CreateDatabase.sql;
    /// die Nummer eines Parameters ist sein Platz im Ergebnisfeld des Sprungalgorithmus, Spalte P&lt;Nummer&gt;),
    /// und die Namen für Achsen und Listen.
    /// </summary>
    public partial class ParameterEntity
    {
        public static readonly Guid PARAMETER_SPOS_GUID = MldConstants.MldGuids.ParameterGuids.SPOS;
        public static readonly Guid PARAMETER_LOADPERCENT_GUID = MldConstants.MldGuids.ParameterGuids.LOADPERCENT;
        public static readonly Guid PARAMETER_PPOS_REL_GUID = MldConstants.MldGuids.ParameterGuids.PPOS_REL;
        public static readonly Guid PARAMETER_PPOS_ABS_GUID = new Guid("9da2add5-f769-40b6-afd0-eb62433f0c8f");
        /// <summary>
        /// Die Last in Prozent, über der die positive Leistung aufgetragen wird: derselbe Parameter wie PARAMETER_LOADPERCENT_GUID.
        /// </summary>
        public static readonly Guid PARAMETER_PPOS_LOAD_PERCENT_GUID = MldConstants.MldGuids.ParameterGuids.LOADPERCENT;
        public static readonly Guid PARAMETER_SMAX_GUID = new Guid("7eb32b5d-dea2-4879-ad18-b2c3f368fd1c");
        public static readonly Guid PARAMETER_T_ACC_GUID = new Guid("2e6f55be-8450-4460-a302-0debeae8db0d");
        public static readonly Guid PARAMETER_REACTIVE_INDEX_1_GUID = new Guid("1d16aaf4-3cfb-4f0e-a512-dc0a5e15049b");
        public static readonly Guid PARAMETER_REACTIVE_INDEX_2_GUID = new Guid("da363a2c-866c-4cf5-bc05-79136ebe8454");
        public static readonly Guid PARAMETER_FMAXISO_GUID = new Guid("e00e65aa-1ff4-4c25-8b39-9c90b9f822c7");
        public static readonly Guid PARAMETER_FMAXISOREL_GUID = new Guid("a1f1da36-13c3-4d2f-854b-95265a831e86");

        /// <summary>
        /// Name in der Sprache der Oberfläche ohne Einheit.
        /// </summary>
        public string LocalizedParameterNameWithoutMetric
        {
            get { return LocalizedNames.Get(Name, Name_en, Name_fr, Name_it); }
        }

        /// <summary>
        /// Name in der Sprache der Oberfläche mit der Einheit, z.B. "Maximalleistung relativ [W/kg]".
        /// </summary>
        public string LocalizedName
        {
            get
            {
                ParameterUnitEntity unit = ParameterUnitObj;
                if (unit == null || string.IsNullOrEmpty(unit.Name))
                    return LocalizedParameterNameWithoutMetric;
                return LocalizedParameterNameWithoutMetric + " [" + unit.Name + "]";
            }
        }

        /// <summary>
        /// Achsentitel für Werte, die auf den Bestwert skaliert sind (Bestwert = 100 %).
        /// </summary>
        public string FormattedParamNameScaledByMax
        {
            get { return LocalizedParameterNameWithoutMetric + " [% " + "vom Bestwert".Translate() + "]"; }
        }

        /// <summary>
        /// Wie FormattedParamNameScaledByMax, die Einheit in einer eigenen Zeile (für schmale Achsen).
        /// </summary>
        public string FormattedParamNameScaledByMaxAlternative
        {
            get { return LocalizedParameterNameWithoutMetric + Environment.NewLine + "[% " + "vom Bestwert".Translate() + "]"; }
        }

        public override string ToString()
        {
            return LocalizedName;
        }

        private BusinessObjectsList<AdviceParameterEntity> _cacheAdviceParameterLstObj = null;

        private BusinessObjectsList<AdviceParameterEntity> cacheAdviceParameterLstObj
        {
            get
            {
                if (_cacheAdviceParameterLstObj == null)
                    _cacheAdviceParameterLstObj = new BusinessObjectsList<AdviceParameterEntity>(this);
                return _cacheAdviceParameterLstObj;
            }
        }

        public void ClearCacheAdviceParameterLstObj()
        {
            cacheAdviceParameterLstObj.Clear();
            cacheAdviceParameterLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Linked object's list property depending on foreign key.
        /// </summary>
        [LinkedObjectProperty(typeof(AdviceParameterEntity), "ParameterObj")]
        public virtual BusinessObjectsList<AdviceParameterEntity> AdviceParameterLstObj
        {
            get
            {
                if (Database != null && !cacheAdviceParameterLstObj.IsLoaded)
                {
                    List<AdviceParameterEntity> adviceParameterLst = AdviceParameterDAC.Instance.FindByParameterID(Database, this.ParameterID);
                    cacheAdviceParameterLstObj.LoadList(adviceParameterLst);
                }
                return cacheAdviceParameterLstObj;
            }
        }
    }
}
