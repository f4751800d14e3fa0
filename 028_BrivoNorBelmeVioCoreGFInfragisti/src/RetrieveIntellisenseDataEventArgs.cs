using System;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid
{
    /// <summary>
    /// Raised by the IntelliSense/AutoSuggest text boxes: the handler fills DataList with the
    /// suggestions for CurrentText. DataList starts empty, so a handler that returns early
    /// yields no suggestions.
    /// </summary>
    public class RetrieveIntellisenseDataEventArgs : EventArgs
    {
        private string _currentText = "";
        private List<string> _dataList = new List<string>();

        public string CurrentText
        {
            get { return _currentText; }
            set { _currentText = value; }
        }

        public List<string> DataList
        {
            get { return _dataList; }
            set { _dataList = value; }
        }
    }
}
