/*
 * Event data carrying a search control and its list name; both can be read or replaced through
 * properties after construction.
 */
namespace BrivoNor.DynamicFilterSearch.UI
{
	using System;

	public class AfterSearchControlCreatedEventArgs : EventArgs
	{
		private System.Windows.Forms.Control _searchControl;
		/// <summary>
		/// The empty default is always overwritten by the constructor, including with null.
		/// </summary>
		private string _listName = "";
	
		public AfterSearchControlCreatedEventArgs(System.Windows.Forms.Control searchControl, string listName)
		{
			_searchControl = searchControl;
			_listName = listName;
		}

		public string ListName
		{
			get{return _listName;}
			set{_listName = value;}
		}

		public System.Windows.Forms.Control SearchControl
		{
			get
			{
				return _searchControl;
			}
			set
			{
				_searchControl = value;
			}
		} 
	}
}
