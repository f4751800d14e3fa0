/*
 * Carries replication conflict data in two event-argument classes: one for a single conflict
 * between a winning and a losing business object, and one for a set of conflict tables with one of
 * them selected. Both hold plain get/set properties with no validation.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;

namespace BrivoNor.BelmeVioCore.Replication.UI.Custom
{
    /// <summary>
    /// There is no constructor, so the winner, loser, viewed entity and conflict table stay null
    /// until a caller sets them.
    /// </summary>
    public class ReplicationConflictEventArgs : EventArgs
    {
        private AbstractBusinessObject _replicationConflictWinner;
        private AbstractBusinessObject _replicationConflictLooser;

        private ReplicationDataViewedEntity _replicationDataViewed;

        private ReplicationConflictTable _replicationConflictTable;

        public AbstractBusinessObject ReplicationConflictWinner
        {
            get { return _replicationConflictWinner; }
            set { _replicationConflictWinner = value; }
        }

        public AbstractBusinessObject ReplicationConflictLooser
        {
            get { return _replicationConflictLooser; }
            set { _replicationConflictLooser = value; }
        }

        public ReplicationDataViewedEntity ReplicationDataViewed
        {
            get { return _replicationDataViewed; }
            set { _replicationDataViewed = value; }
        }

        public ReplicationConflictTable ReplicationConflictTable
        {
            get { return _replicationConflictTable; }
            set { _replicationConflictTable = value; }
        }
    }

    /// <summary>
    /// Each property can still be reassigned after construction.
    /// </summary>
    public class ReplicationConflictTableEventArgs : EventArgs
    {
        private ReplicationConflictTable _selectedConflictTable;
        /// <summary>
        /// The list object passed in is stored as-is, so changes the caller makes to it later are
        /// visible through ConflictTableLst.
        /// </summary>
        private List<ReplicationConflictTable> _conflictTableLst;

        public List<ReplicationConflictTable> ConflictTableLst
        {
            get { return _conflictTableLst; }
            set { _conflictTableLst = value; }
        }

        public ReplicationConflictTable SelectedConflictTable
        {
            get { return _selectedConflictTable; }
            set { _selectedConflictTable = value; }
        }

        /// <summary>
        /// Neither argument is checked for null, and the selected table is not required to be an
        /// element of the list.
        /// </summary>
        public ReplicationConflictTableEventArgs(List<ReplicationConflictTable> conflictTableLst,
            ReplicationConflictTable selectedConflictTable)
        {
            _selectedConflictTable = selectedConflictTable;
            _conflictTableLst = conflictTableLst;
        }
    }
}
