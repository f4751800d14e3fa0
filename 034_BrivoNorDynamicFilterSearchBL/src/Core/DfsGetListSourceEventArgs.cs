/*
 * Event arguments that carry a query container to a handler and return a DataSet. The DataSet
 * starts empty, so a handler can either fill it or replace it.
 */
using System;
using BrivoNor.DynamicFilterSearch.BL.Core.Impl;
using System.Data;

namespace BrivoNor.DynamicFilterSearch.BL.Core
{
    public class DfsGetListSourceEventArgs : System.EventArgs
    {
		private DFSQueryContainer _dfsQueryContainer;

		public DfsGetListSourceEventArgs(DFSQueryContainer dfsQuerycontainer)
		{
			_dfsQueryContainer = dfsQuerycontainer;
		}

		private DataSet _dataSet = new DataSet();
	    public DataSet DataSet
	    {
		    get { return _dataSet; }
		    set { _dataSet = value; }
	    }

    	public DFSQueryContainer DfsQueryContainer
    	{
    		get { return _dfsQueryContainer; }
    		set { _dfsQueryContainer = value; }
    	}
    }
}
