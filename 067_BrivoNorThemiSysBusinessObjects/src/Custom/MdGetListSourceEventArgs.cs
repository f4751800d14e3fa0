/*
 * Event data for a query: it holds the request container and a result DataSet that handlers fill
 * or replace.
 */
using System;
using System.Data;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Impl;
namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    public class MdGetListSourceEventArgs : EventArgs
    {
        private ThemiSysQueryContainer _mdQueryContainer;

        public ThemiSysQueryContainer ThemiSysQueryContainer
        {
            get { return _mdQueryContainer; }
            set { _mdQueryContainer = value; }
        }

        /// <summary>
        /// Starts as an empty DataSet, so a query that nobody handles still returns a non-null
        /// result.
        /// </summary>
        private DataSet _dataSet = new DataSet();
        public DataSet DataSet
        {
            get { return _dataSet; }
            set { _dataSet = value; }
        }

        public MdGetListSourceEventArgs(ThemiSysQueryContainer mdQuerycontainer)
        {
            _mdQueryContainer = mdQuerycontainer;
        }
    }
}
