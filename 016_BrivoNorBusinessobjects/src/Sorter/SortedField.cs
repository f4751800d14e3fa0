/*
 * Pairs one field name with a sort direction. GenericSorter keeps a list of these and writes each
 * one as "FieldName Direction" into its ORDER BY text.
 */
using System;

namespace BrivoNor.Businessobjects.Sorter
{
	public class SortedField
	{
		private string _fieldName = "";
		private EOrderDirection _orderDirection;

		public SortedField(String fieldName, EOrderDirection orderDirection)
		{
			_fieldName = fieldName;
			_orderDirection = orderDirection;
		}

		public EOrderDirection OrderDirection
		{
			get { return _orderDirection; }
			set { _orderDirection = value; }
		}

		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

	}
}
