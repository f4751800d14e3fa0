/*
 * Holds one column's persisted display settings: name, caption, width, format string, editability,
 * visibility, grouping and filtering permissions, alignment and which summaries to show, all
 * written as XML attributes. The linked field definition is kept only in memory and must be
 * assigned again after loading.
 */
using System;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    /// <summary>
    /// Needed because GFGridFormat.Copy deep-copies formats with BinaryFormatter, which reaches
    /// every column through the bands.
    /// </summary>
    [Serializable]
    public class GFColumn
    {
        
        /// <summary>
        /// XmlIgnore affects only XmlSerializer; this field has no NonSerialized mark, so the
        /// binary copy in GFGridFormat.Copy includes it, and that method does not reassign it
        /// afterwards.
        /// </summary>
        private BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFieldDefinitionEntity _CfgFieldDefinitionEntity;

        [System.Xml.Serialization.XmlIgnore()]
        public BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFieldDefinitionEntity CfgFieldDefinitionEntity
        {
            get { return _CfgFieldDefinitionEntity; }
            set { _CfgFieldDefinitionEntity = value; }
        }

        private string _name = "";

        [System.Xml.Serialization.XmlAttribute()]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _caption = "";
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        
        /// <summary>
        /// Starts at -1, which is stored as is until a width is assigned.
        /// </summary>
        private double _width = -1;

        [System.Xml.Serialization.XmlAttribute()]
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        private string _formatString = "";

        [System.Xml.Serialization.XmlAttribute()]
        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value; }
        }

        /// <summary>
        /// A new column starts read-only and hidden (Visible defaults to false), so both must be
        /// switched explicitly to show an editable column.
        /// </summary>
        private bool _readOnly = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        private bool _visible = false;

        [System.Xml.Serialization.XmlAttribute()]
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// Grouping and row filtering are allowed unless switched off.
        /// </summary>
        private bool _allowGroupBy = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool AllowGroupBy
        {
            get { return _allowGroupBy; }
            set { _allowGroupBy = value; }
        }

        private bool _allowRowFiltering = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool AllowRowFiltering
        {
            get { return _allowRowFiltering; }
            set { _allowRowFiltering = value; }
        }

        private bool _cellMultiLine;

        [System.Xml.Serialization.XmlAttribute()]
        public bool CellMultiLine
        {
            get { return _cellMultiLine; }
            set { _cellMultiLine = value; }
        }

        /// <summary>
        /// Alignments are stored as plain integers with no range check; horizontal starts at 0 and
        /// vertical at 1.
        /// </summary>
        private int _horizontalAlign;

        [System.Xml.Serialization.XmlAttribute()]
        public int HorizontalAlign
        {
            get { return _horizontalAlign; }
            set { _horizontalAlign = value; }
        }

        private int _verticalAlign = 1;

        [System.Xml.Serialization.XmlAttribute()]
        public int VerticalAlign
        {
            get { return _verticalAlign; }
            set { _verticalAlign = value; }
        }

        /// <summary>
        /// The five summary flags are independent, so any combination, including none, can be
        /// stored for a column.
        /// </summary>
        private bool _summaryAverage;

        [System.Xml.Serialization.XmlAttribute()]
        public bool SummaryAverage
        {
            get { return _summaryAverage; }
            set { _summaryAverage = value; }
        }

        private bool _summaryCount;

        [System.Xml.Serialization.XmlAttribute()]
        public bool SummaryCount
        {
            get { return _summaryCount; }
            set { _summaryCount = value; }
        }

        private bool _summaryMaximum;

        [System.Xml.Serialization.XmlAttribute()]
        public bool SummaryMaximum
        {
            get { return _summaryMaximum; }
            set { _summaryMaximum = value; }
        }

        private bool _summaryMinimum;

        [System.Xml.Serialization.XmlAttribute()]
        public bool SummaryMinimum
        {
            get { return _summaryMinimum; }
            set { _summaryMinimum = value; }
        }

        private bool _summarySum;

        [System.Xml.Serialization.XmlAttribute()]
        public bool SummarySum
        {
            get { return _summarySum; }
            set { _summarySum = value; }
        }

        /// <summary>
        /// Name is also the display text, so a column whose name was never set shows as an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return  this.Name;
        }
    }
}
