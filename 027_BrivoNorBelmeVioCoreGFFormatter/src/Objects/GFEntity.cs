/*
 * Groups the saved grid formats of one entity, identified by namespace and name. It finds a format
 * by name, or creates the one named "Default" on demand and appends it to the entity's list.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.GF.Formatter.Objects
{
    [Serializable]
    public class GFEntity
    {
        private string _entityName = "";

        [System.Xml.Serialization.XmlAttribute()]
        public string EntityName
        {
            get { return _entityName; }
            set { _entityName = value; }
        }

        private string _entityNamespace = "";

        [System.Xml.Serialization.XmlAttribute()]
        public string EntityNamespace
        {
            get { return _entityNamespace; }
            set { _entityNamespace = value; }
        }

        /// <summary>
        /// Written as repeated GridFormat elements; the name lookups below return the first match,
        /// so later duplicates are never found.
        /// </summary>
        private List<GFGridFormat> _gridFormats = new List<GFGridFormat>();


        [System.Xml.Serialization.XmlElement("GridFormat")]
        public List<GFGridFormat> GridFormats
        {
            get { return _gridFormats; }
            set { _gridFormats = value; }
        }
        #region Konstruktoren

        /// <summary>
        /// Initializes a new instance of the <see cref="GFEntity"/> class.
        /// </summary>
        public GFEntity()
        {
        }
        #endregion

        public override string ToString()
        {
            // E.g. namespace "A", name "B" and two formats give "A.B(GF Count=2)".
            return EntityNamespace + "." + EntityName + "(GF Count=" + GridFormats.Count.ToString() + ")";
        }

        /// <summary>
        /// Reuses the first format named "Default" if present, otherwise adds and returns a new one
        /// with row height 18, so repeated calls yield the same instance.
        /// </summary>
        internal GFGridFormat GetOrCreateDefaultFormat()
        {
            foreach (GFGridFormat gf in _gridFormats)
                if (gf.FormatName == "Default")
                    return gf;

            GFGridFormat _gridFormat = this.GetFormat("Default");

            if (_gridFormat != null)
                return _gridFormat;

            _gridFormat = new GFGridFormat();
            _gridFormat.FormatName = "Default";
            _gridFormat.RowHeight = GFGridFormat.DEFAULTROWHEIGHT;

            _gridFormats.Add(_gridFormat);

            return _gridFormat;
        }

        /// <summary>
        /// Compares names exactly and case-sensitively; returns null when nothing matches and never
        /// adds.
        /// </summary>
        internal GFGridFormat GetFormat(string _gridFormat)
        {
            foreach (GFGridFormat gf in _gridFormats)
                if (gf.FormatName == _gridFormat)
                    return gf;
            return null;
        }
    }
}
