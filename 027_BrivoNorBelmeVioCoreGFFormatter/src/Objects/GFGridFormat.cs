/*
 * Holds one named grid layout: optional grid size, row height, navigator, expand, filtering,
 * read-only and grouping settings, and its bands, each band holding its columns. Bands are looked
 * up by Index, with the "(MAIN)" band created on first request. Copy produces a renamed deep copy
 * through a binary serialization round trip that keeps the original table definition reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    [Serializable]
    public class GFGridFormat
    {
        private string _formatName = "Default";

        private System.Nullable<int> _gridWidth = new System.Nullable<int>();

        /// <summary>
        /// With IsNullable the XML keeps an element marked xsi:nil when no width is set, so null
        /// survives a round trip.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public System.Nullable<int> GridWidth
        {
            get { return _gridWidth; }
            set { _gridWidth = value; }
        }
        
        private System.Nullable<int> _gridHeight = new System.Nullable<int>();

        [XmlElement(IsNullable = true)]
        public System.Nullable<int> GridHeight
        {
            get { return _gridHeight; }
            set { _gridHeight = value; }
        }

        private bool _recordNavigatorVisible;

        [System.Xml.Serialization.XmlAttribute()]
        public bool RecordNavigatorVisible
        {
            get { return _recordNavigatorVisible; }
            set { _recordNavigatorVisible = value; }
        }

        private List<GFBand> _bands = new List<GFBand>();

        [System.Xml.Serialization.XmlAttribute()]
        public string FormatName
        {
            get { return _formatName; }
            set { _formatName = value; }
        }

        private int _rowHeight = DEFAULTROWHEIGHT;

        [System.Xml.Serialization.XmlAttribute()]
        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; }
        }

        private bool _expandRows;

        [System.Xml.Serialization.XmlAttribute()]
        public bool ExpandRows
        {
            get { return _expandRows; }
            set { _expandRows = value; }
        }

        /// <summary>
        /// Excluded from XML, so it is null after loading until set; Copy hands the same instance
        /// to the copy.
        /// </summary>
        private BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity _CfgTableDefinitionEntity;

        [System.Xml.Serialization.XmlIgnore()]
        public BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity CfgTableDefinitionEntity
        {
            get { return _CfgTableDefinitionEntity; }
            set { _CfgTableDefinitionEntity = value; }
        }

        private bool _autoAdjustToTableWidth;

        /// <summary>
        /// Without an attribute, XmlSerializer writes this public property as a child element
        /// rather than an attribute.
        /// </summary>
        public bool AutoAdjustToTableWidth
        {
            get { return _autoAdjustToTableWidth; }
            set { _autoAdjustToTableWidth = value; }
        }

        [System.Xml.Serialization.XmlElement("Band")]
        public List<GFBand> Bands
        {
            get { return _bands; }
            set { _bands = value; }
        }
        
        #region Konstruktoren

        /// <summary>
        /// Initializes a new instance of the <see cref="GFGridFormat"/> class.
        /// </summary>
        public GFGridFormat()
        {
        }
        #endregion

        public const string DEFAULTFORMATNAME = "Default";
        public const int DEFAULTROWHEIGHT = 18;
        public const string MAINBAND = "(MAIN)";

        /// <summary>
        /// Finds the band whose Index is "(MAIN)" or appends a visible new one, so the call changes
        /// Bands when none exists and later calls return that same band.
        /// </summary>
        public GFBand GetMainBand()
        {
            foreach (GFBand gb in _bands)
                if (gb.Index == GFGridFormat.MAINBAND)
                    return gb;

            GFBand band = new GFBand();
            band.Index = GFGridFormat.MAINBAND;
            band.Visible = true;

            _bands.Add(band);
            return band;
        }

        /// <summary>
        /// Unlike GetMainBand, this never adds; it returns the first band with an exactly matching
        /// Index, or null.
        /// </summary>
        public GFBand GetBand(string bandName)
        {
            foreach (GFBand band in _bands)
                if (band.Index == bandName)
                    return band;

            return null;
        }

        private bool _allowFiltering = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool AllowFiltering
        {
            get { return _allowFiltering; }
            set { _allowFiltering = value; }
        }

        private bool _readOnly = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        private bool _allowGroupBy = true;

        [System.Xml.Serialization.XmlAttribute()]
        public bool AllowGroupBy
        {
            get { return _allowGroupBy; }
            set { _allowGroupBy = value; }
        }

        /// <summary>
        /// Recounted on each read; e.g. bands visible, hidden, visible give 2. XmlSerializer skips
        /// it because it has no setter.
        /// </summary>
        public int VisibleBandCount
        {
            get
            {
                int _cnt = 0;
                foreach (GFBand band in _bands)
                    if (band.Visible)
                        _cnt += 1;
                return _cnt;
            }
        }
        

        #region ADVANCED FEATURES

        /// <summary>
        /// Serializes and deserializes through BinaryFormatter to get a deep copy of the whole
        /// format tree, so every type reachable from it must be marked Serializable.
        /// </summary>
        internal GFGridFormat Copy(string _gridFormat)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _bin = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            System.IO.MemoryStream _mem = new System.IO.MemoryStream();
            _bin.Serialize(_mem, this);
            // Wraps the written bytes in a fresh stream positioned at 0, so Deserialize reads from
            // the start instead of from the end of the first stream.
            _mem = new System.IO.MemoryStream(_mem.ToArray());

            GFGridFormat _newGridFormat = _bin.Deserialize(_mem) as GFGridFormat;

            // Replaces the deserialized copy of the table definition with the original reference,
            // then renames the copy; the result is not added to any entity.
            _newGridFormat.CfgTableDefinitionEntity = this.CfgTableDefinitionEntity;
            _newGridFormat.FormatName = _gridFormat;

            return _newGridFormat;
        }

        public override string ToString()
        {
            return this.FormatName;
        }

        #endregion
    }
}
