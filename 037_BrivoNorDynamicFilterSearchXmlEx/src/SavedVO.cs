/*
 * Holds one saved search: a title, active and system flags, an ordering number, free-form user
 * data and the saved field entries it contains. Every property is a plain get/set wrapper over a
 * field that starts with a non-null default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
    public class SavedVO
    {
        private String _title = "";
        private Boolean _isActive = false;
        private Boolean _isSystem = false;
        private Int32 _sequenceNumber = 0;
        private String _userData = "";
        private List<SavedFieldVO> _savedFields = new List<SavedFieldVO>();

        /// <summary>
        /// XmlSerializer writes each entry as its own repeated SavedField element directly under
        /// the saved search, with no element wrapping the list.
        /// </summary>
        [XmlElement("SavedField")]
        public List<SavedFieldVO> SavedFields
        {
            get { return _savedFields; }
            set { _savedFields = value; }
        }

        public Int32 SequenceNumber
        {
            get{ return _sequenceNumber; }
            set { _sequenceNumber = value; }
        }

        public String UserData
        {
            get { return _userData; }
            set { _userData = value; }
        }

        public Boolean IsSystem
        {
            get { return _isSystem; }
            set { _isSystem = value; }
        }

        public Boolean IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }

    }
}
