/*
 * Wraps a caller-supplied ORDER BY text and returns it unchanged as the sorter's Sql, with no
 * checking or escaping.
 */
namespace BrivoNor.Businessobjects.Sorter
{
	public class SQLSorter : ISorter
	{
		private string _orderBySql = "";
		public SQLSorter(string orderBySql)
		{
			_orderBySql = orderBySql;
		}
		public string OrderBySql
		{
			get { return _orderBySql; }
			set { _orderBySql = value; }
		}

		#region ISorter Members

		public string Sql
		{
			get
			{
				return _orderBySql;
			}
		}

		#endregion
	}
}
