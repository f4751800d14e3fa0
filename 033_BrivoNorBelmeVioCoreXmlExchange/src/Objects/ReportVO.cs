/*
 * One report for XML exchange, holding a name, a title, a comment, the report body as a string and
 * the name of a table definition, plus an optional type and category. Sub-reports are held in
 * Reports and written as nested Report elements, so reports form a tree like the menu nodes. The
 * parent link is excluded from serialization and is not restored on reading. TypeObj and
 * CategoryObj are embedded as child elements rather than referenced by key, so after reading, each
 * report has its own instances.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class ReportVO
    {
        private string _name = "";
        private string _title = "";
        private string _comment = "";
        /// <summary>
        /// The report content is kept as one string; any markup inside it is escaped when written,
        /// not nested as XML.
        /// </summary>
        private string _reportData = "";
        private string _cfgTableDefinitionName = "";
        private ReportVO _parentReportObj;
        private List<ReportVO> _reports = new List<ReportVO>();
        /// <summary>
        /// Null when unset, in which case the TypeObj element is omitted.
        /// </summary>
        private TypeVO _typeObj;
        private CategoryVO _categoryObj;

        public string CfgTableDefinitionName
        {
            get
            {
                return _cfgTableDefinitionName;
            }
            set
            {
                _cfgTableDefinitionName = value;
            }
        }
        [XmlElement(ElementName = "Report")]
        public List<ReportVO> Reports
        {
            get
            {
                return _reports;
            }
            set
            {
                _reports = value;
            }
        }
        public string ReportData
        {
            get
            {
                return _reportData;
            }
            set
            {
                _reportData = value;
            }
        }
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public CategoryVO CategoryObj
        {
            get
            {
                return _categoryObj;
            }
            set
            {
                _categoryObj = value;
            }
        }
        public TypeVO TypeObj
        {
            get
            {
                return _typeObj;
            }
            set
            {
                _typeObj = value;
            }
        }
        /// <summary>
        /// Excluded so that it does not form a cycle with Reports, which XmlSerializer could not
        /// write.
        /// </summary>
        [XmlIgnore]
        public ReportVO ParentReportObj
        {
            get
            {
                return _parentReportObj;
            }
            set
            {
                _parentReportObj = value;
            }
        }
    }
}
