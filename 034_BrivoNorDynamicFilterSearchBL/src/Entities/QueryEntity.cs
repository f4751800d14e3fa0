/*
 * Extends the query entity with numbering for newly added fields, a field count, a database name
 * with a fallback and a selection flag. Adding a field reads the whole field list first, which may
 * load it through the DAC before the new field is cached.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

namespace BrivoNor.DynamicFilterSearch.BL.Entities {
    [Serializable]
    public class QueryEntity : QueryEntityBase, IDFSQuery {
        internal const string WHERESECTION = @"@WHEREABSCHNITT";
        /// <summary>
        /// This field has no Persist attribute, unlike the stored properties of the base class.
        /// </summary>
        private bool _isSelectedForExport;
        public bool IsSelectedForExport {
            get { return _isSelectedForExport; }
            set { _isSelectedForExport = value; }
        }

        #region Constructors
        public QueryEntity() : base() { }
        public QueryEntity(Database database) : base(database) { }
        public QueryEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) {
        }
        public QueryEntity(Database database, System.Guid queryID, System.Guid? defaultDfsSavedID, System.Guid? databaseID, string name, string title, string actionName, string actionParameter, string mainSQL, string fixedWhereConstraint, System.Guid? groupID, int sequenceNumber)
            : base(database, queryID, defaultDfsSavedID, databaseID, name, title, actionName, actionParameter, mainSQL, fixedWhereConstraint, groupID, sequenceNumber) { }
        public QueryEntity(bool loadingFromDatabase, Database database, System.Guid queryID, System.Guid? defaultDfsSavedID, System.Guid? databaseID, string name, string title, string actionName, string actionParameter, string mainSQL, string fixedWhereConstraint, System.Guid? groupID, int sequenceNumber)
            : base(loadingFromDatabase, database, queryID, defaultDfsSavedID, databaseID, name, title, actionName, actionParameter, mainSQL, fixedWhereConstraint, groupID, sequenceNumber) { }

        public QueryEntity(DynamicFilterSearchBaseEntity _query)
            : base(_query) {
        }
        #endregion

        /// <summary>
        /// Gives the new field the number after the highest SequenceNo in FieldLstObj: with 3, 7
        /// and 5 the new field gets 8, and with an empty list it gets 1. Gaps are not filled, and
        /// any SequenceNo set by the caller is overwritten.
        /// </summary>
        public override FieldEntity AddToFieldLstObj(FieldEntity _dfsField) {
            if (this.FieldLstObj != null) {
                int iSeqNumb = 0;
                foreach (FieldEntity dfsField in this.FieldLstObj) {
                    if (dfsField.SequenceNo > iSeqNumb) {
                        iSeqNumb = dfsField.SequenceNo;
                    }
                }
                _dfsField.SequenceNo = iSeqNumb + 1;
            }
            return base.AddToFieldLstObj(_dfsField);
        }

        /// <summary>
        /// Reading the count goes through FieldLstObj, so it can load the field list from FieldDAC
        /// first.
        /// </summary>
        public int FieldCount {
            get {
                return FieldLstObj.Count;
            }
        }
        /// <summary>
        /// Falls back to DFSFactory.DEFAULTDATABASENAME when no database is linked. DatabaseObj is
        /// read twice, and each read without a cached entity looks the entity up again.
        /// </summary>
        public string DfsDatabaseName {
            get {
                if (this.DatabaseObj == null) {
                    return DFSFactory.DEFAULTDATABASENAME;
                }
                return this.DatabaseObj.Name;
            }
        }


    }
}
