/*
 * Serializable record of one sort column: its key, a direction flag and a flag marking it as also
 * grouped. ToString gives only the key.
 */
using System;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    [Serializable]
    public class GFSortedColumn
    {
        private string _sortedColumnKey = "";
        /// <summary>
        /// Both flags stay false with the parameterless constructor, until set through their
        /// properties.
        /// </summary>
        private bool _descending;
        private bool _isGrouped;

        public GFSortedColumn()
        {
        }


        /// <summary>
        /// The key is stored as given, so passing null here replaces the empty default.
        /// </summary>
        public GFSortedColumn(string sortedCol, bool descending, bool isGrouped)
        {
            _sortedColumnKey = sortedCol;
            _descending = descending;
            _isGrouped = isGrouped;
        }

        public string SortedColumnKey
        {
            get { return _sortedColumnKey; }
            set { _sortedColumnKey = value; }
        }

        public bool Descending
        {
            get { return _descending; }
            set { _descending = value; }
        }

        public bool IsGrouped
        {
            get { return _isGrouped; }
            set { _isGrouped = value; }
        }

        public override string ToString()
        {
            return _sortedColumnKey;
        }
    }
}
