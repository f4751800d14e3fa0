/*
 * Describes one band of a grid layout for XML storage: its key, visibility, row height, back
 * colour, sorted columns and columns. The colour itself is excluded from the XML and travels
 * through an integer attribute instead.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    [Serializable]
    public class GFBand
    {
        private string _index = "";

        [System.Xml.Serialization.XmlAttribute()]
        public string Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private bool _visible = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        System.Drawing.Color _bandBackColor;

        [System.Xml.Serialization.XmlIgnore()]
        public System.Drawing.Color BandBackColor
        {
            get { return _bandBackColor; }
            set { _bandBackColor = value; }
        }

        /// <summary>
        /// Round trips the colour as signed ARGB, e.g. opaque red gives -65536; an unset colour is
        /// Color.Empty, written as 0, which reads back as transparent black rather than Empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public int BandBackColorInt
        {
            get { return BandBackColor.ToArgb(); }
            set { BandBackColor = System.Drawing.Color.FromArgb(value); }
        }

        /// <summary>
        /// Each list item is written as a repeated SortedColumn element directly inside the band,
        /// with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SortedColumn")]
        public List<GFSortedColumn> SortedColumns
        {
            get { return _sortedColumns; }
            set { _sortedColumns = value; }
        }

        private List<GFSortedColumn> _sortedColumns = new List<GFSortedColumn>();
        private int _rowHeight = GFGridFormat.DEFAULTROWHEIGHT;

        [System.Xml.Serialization.XmlAttribute()]
        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; }
        }

        [System.Xml.Serialization.XmlElement("Column")]
        public List<GFColumn> Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public override string ToString()
        {
            return _index;
        }

        private List<GFColumn> _columns = new List<GFColumn>();
    }
}
