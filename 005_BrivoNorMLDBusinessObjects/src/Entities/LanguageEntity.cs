/*
 * Holds the private fields of the partial LanguageEntity built on Base.LanguageEntityBase. These
 * are an int key, a second int field, a name and a title, a deleted flag, created and changed date
 * and user fields, and cached lists of GuidanceEntity and CfgControlTooltipEntity objects, which
 * start null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.Windows.Forms;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    [System.Serializable()]
    public partial class LanguageEntity : Base.LanguageEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private int _languageID = 0;

        private BusinessObjectsList<GuidanceEntity> _cacheGuidanceLstObj = null;

        /// <summary>
        /// There is no initializer here, so _cfgLanguageID starts at 0, the same as _languageID.
        /// </summary>
        private int _cfgLanguageID;

        private string _name;

        private string _title;

        private bool _objectIsDeleted = false;

        private DateTime _objectCreatedDateTime = new DateTime();

        private Guid _objectCreatedUserID = System.Guid.Empty;

        private DateTime _objectChangedDateTime = new DateTime();

        private Guid _objectChangedUserID = System.Guid.Empty;

        /// <summary>
        /// The tooltip entities come from BrivoNor.BelmeVioCore.BusinessObjects.Entities, a
        /// namespace other than this one.
        /// </summary>
        private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgControlTooltipEntity> _cacheCfgControlTooltipLstObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
