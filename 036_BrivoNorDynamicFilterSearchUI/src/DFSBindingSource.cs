namespace BrivoNor.DynamicFilterSearch.UI
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using BrivoNor.Businessobjects.Finder;
	using BrivoNor.DynamicFilterSearch.BL.Core;
	using BrivoNor.DynamicFilterSearch.BL.Entities;
	using BrivoNor.DynamicFilterSearch.BL.Interfaces;

	/// <summary>
	/// Holds the DFS of a search screen. The DFS comes from FilterName (a query stored by name) or
	/// from Query (a query built in code); a new DFS starts with the user's default filter, else
	/// with the global default of its query. The criteria panel, the saved-filter list and the
	/// result grid share it and follow FilterChanged.
	/// </summary>
	public class DFSBindingSource : Component
	{
		private IDFS _dfs;
		private string _filterName = "";
		private QueryEntity _query;

		public DFSBindingSource()
		{
		}

		public DFSBindingSource(IContainer container)
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		/// <summary>
		/// Raised when another DFS is set or the criteria of the DFS change.
		/// </summary>
		public event EventHandler FilterChanged;

		/// <summary>
		/// Raised for every value control that a criteria line creates, so the host can format it.
		/// </summary>
		public event Action<Control, IDFSField> FormatControl;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDFS Dfs
		{
			get { return _dfs; }
			set
			{
				if (_dfs != null)
				{
					_dfs.DFSChanged -= dfs_DFSChanged;
				}
				_dfs = value;
				if (_dfs != null)
				{
					_dfs.DFSChanged += dfs_DFSChanged;
				}
				onFilterChanged();
			}
		}

		/// <summary>
		/// Name of the stored query; an empty name (as the designer sets it) removes the DFS.
		/// </summary>
		public string FilterName
		{
			get { return _filterName; }
			set
			{
				_filterName = value ?? "";
				if (_filterName.Length == 0 || DesignMode)
				{
					if (_query == null)
					{
						Dfs = null;
					}
					return;
				}
				_query = null;
				Dfs = withDefaultFilter(DFSFactory.CreateDFS(_filterName));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public QueryEntity Query
		{
			get { return _query; }
			set
			{
				_query = value;
				if (value == null || DesignMode)
				{
					if (_filterName.Length == 0)
					{
						Dfs = null;
					}
					return;
				}
				_filterName = value.Name ?? "";
				Dfs = withDefaultFilter(DFSFactory.CreateDFS(value));
			}
		}

		private static IDFS withDefaultFilter(IDFS dfs)
		{
			IDFSSaved defaultFilter = dfs.GetUsersDefaultSavedFilter();
			if (defaultFilter == null && dfs.HasGlobalDefault)
			{
				defaultFilter = ((QueryEntity)dfs.DFSQuery).SavedObj;
			}
			if (defaultFilter != null)
			{
				dfs.SetSavedFilter(defaultFilter);
			}
			return dfs;
		}

		public DataSet GetResultSet()
		{
			return _dfs == null ? null : _dfs.GetResultSet();
		}

		public ComplexFinder GetComplexFinder()
		{
			return _dfs == null ? null : _dfs.GetComplexFinder();
		}

		public void OnFormatControl(Control control, IDFSField dfsField)
		{
			if (FormatControl != null)
			{
				FormatControl(control, dfsField);
			}
		}

		private void dfs_DFSChanged(object sender, EventArgs e)
		{
			onFilterChanged();
		}

		private void onFilterChanged()
		{
			if (FilterChanged != null)
			{
				FilterChanged(this, EventArgs.Empty);
			}
		}
	}
}
