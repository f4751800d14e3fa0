/*
 * A report type with a name and its own list of reports, each written as a Report element inside
 * the type element. When a TypeVO is embedded through ReportVO.TypeObj, any reports in this list
 * are also written inside that report's type element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class TypeVO
    {
        private string _name = "";
        private List<ReportVO> _reports = new List<ReportVO>();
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
    }
}
