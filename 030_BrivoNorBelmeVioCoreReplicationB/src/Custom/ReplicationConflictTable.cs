/*
 * Groups the viewed conflict records of one table, counts how many are still unsolved, and builds
 * a label from those counts. It is declared as a business object for
 * core.ReplicationConflictTable, but the manager builds it in memory and only marks its state as
 * Saved.
 */
using System;
using System.Collections.Generic;


using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;


namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom
{
    [PersistToTable("core", "ReplicationConflictTable")]
    [Serializable]
    public class ReplicationConflictTable : AbstractBusinessObject
    {
        string _tableName = null;
        List<ReplicationDataViewedEntity> _repDataViewedList;

        public List<ReplicationDataViewedEntity> RepDataViewedList
        {
            get { return _repDataViewedList; }
            set { _repDataViewedList = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Scans the whole list on each call. It throws if the list was never set, as happens after
        /// the parameterless constructor.
        /// </summary>
        public int ConflictCount
        {
            get
            {
                return _repDataViewedList.FindAll(delegate(ReplicationDataViewedEntity rdv)
                {
                    return !rdv.IsSolved;
                }).Count;
            }
        }

        public string TableNameAndConflictCount
        {
            // For table Orders with 5 records, 2 of them unsolved, this gives "Orders (2 von 5
            // offen)".
            get { return TableName + " (" + ConflictCount + " von " + RepDataViewedList.Count + " offen)"; }
        }

        public ReplicationConflictTable()
        {

        }

        public ReplicationConflictTable(string tableName, List<ReplicationDataViewedEntity> repDataViewedList)
        {
            _tableName = tableName;
            _repDataViewedList = repDataViewedList;
        }

        /// <summary>
        /// Sets only the state inherited from AbstractBusinessObject; nothing is written to the
        /// database.
        /// </summary>
        public void SetSaved()
        {
            _objectState = EObjectState.Saved;
        }
    }
}
