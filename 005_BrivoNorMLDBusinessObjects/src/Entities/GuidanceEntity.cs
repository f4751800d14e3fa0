/*
 * Holds the private fields of the partial GuidanceEntity built on Base.GuidanceEntityBase. These
 * are two Guid fields, an int language reference, names and descriptions in four language fields
 * each, and cached lists of the related ActionEntity and LanguageEntity objects, which start null.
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
    public partial class GuidanceEntity : Base.GuidanceEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _guidanceID = System.Guid.Empty;

        private Guid _actionID = System.Guid.Empty;

        /// <summary>
        /// An int starting at 0, the same type as the _languageID in LanguageEntity; it is not a
        /// Guid like the other references.
        /// </summary>
        private int _languageID = 0;

        private string _name;

        private string _name_en;

        private string _name_fr;

        private string _name_it;

        private string _description;

        private string _description_en;

        private string _description_fr;

        private string _description_it;

        private BusinessObjectsList<ActionEntity> _cacheActionObj = null;

        private BusinessObjectsList<LanguageEntity> _cacheLanguageObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
