/*
 * Builds an ORDER BY column list from an ordered list of field name and direction pairs.
 * AddSortedField returns the sorter itself so calls can be chained.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.Businessobjects.Sorter
{
	public class GenericSorter : ISorter
	{
		private List<SortedField> _sortedFields = new List<SortedField>();

		public List<SortedField> SortedFields
		{
			get { return _sortedFields; }
			set { _sortedFields = value; }
		}
		public GenericSorter()	{}

		public GenericSorter(String fieldName, EOrderDirection orderDirection) 
		{
			this.AddSortedField(fieldName, orderDirection);
		}
		public GenericSorter AddSortedField(String fieldName, EOrderDirection orderDirection)
		{
			_sortedFields.Add(new SortedField(fieldName, orderDirection));
			return this;
		}

		#region ISorter Members

		public string Sql
		{
			get
			{
				String ret = "";

				foreach (SortedField sortedField in _sortedFields)
				{
					// Each field adds "FieldName Direction," and the direction text is the
					// EOrderDirection member name from ToString. For fields A and B the loop
					// builds "A x,B y,".
					ret += (sortedField.FieldName + " " + sortedField.OrderDirection.ToString() + ",");
				}

				// Trim drops the trailing comma. With no fields the result is an empty string.
				ret = ret.Trim(',');
				return ret;
			}
		}

		#endregion
	}
}
