/*
 * Root of the report exchange document: the top-level reports are written as repeated Report
 * elements with no wrapper, and nested reports sit inside each of them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.XmlExchange.Objects
{
    public class ReportContainerVO
    {
        private List<ReportVO> _reports = new List<ReportVO>();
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
