/*
 * Serializable holder for the key of one grouped column; ToString returns that key, so the object
 * displays as its key text.
 */
using System;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    [Serializable]
    public class GFGroupedColumn
    {
        /// <summary>
        /// Defaults to empty rather than null when the parameterless constructor is used.
        /// </summary>
        private string _groupedColumnKey ="";
        
        public GFGroupedColumn()
        {
        }

        public GFGroupedColumn(string groupedCol)
        {
            _groupedColumnKey = groupedCol;
        }


        public string GroupedColumnKey
        {
            get { return _groupedColumnKey; }
            set { _groupedColumnKey = value; }
        }

        public override string ToString()
        {
            return _groupedColumnKey;
        }
        
    }
}
