/*
 * A single-field condition: field name, compare operator, value, and a LeaveBrackets flag.
 * SlComplexFinder turns it into a FinderSingleToken, wrapping Value in a ParamValue.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
	[DataContract]
	public class SlFinderSingleToken : SlAbstractToken
	{
		private Object _value;
		private String _fieldName = "";
		/// <summary>
		/// Equals is used whenever a constructor without a compare type is called.
		/// </summary>
		private SlCompareType _compareType = SlCompareType.Equals;
		private Boolean _leaveBrackets = false;

		public SlFinderSingleToken()
		{
		}

		public SlFinderSingleToken(SlLogicType logicType)
			: base(logicType)
		{
		}

		public SlFinderSingleToken(SlLogicType logicType, String fieldName, Object value)
			: base(logicType)
		{
			_fieldName = fieldName;
			_value = value;
		}

		/// <summary>
		/// Chains to the three-argument constructor, then overrides the default Equals.
		/// </summary>
		public SlFinderSingleToken(SlLogicType logicType, String fieldName, SlCompareType compareType,
			Object value)
			: this(logicType, fieldName, value)
		{
			_compareType = compareType;
		}

		[DataMember]
		public bool LeaveBrackets
		{
			get { return _leaveBrackets; }
			set { _leaveBrackets = value; }
		}

		[DataMember]
		public SlCompareType CompareType
		{
			get { return _compareType; }
			set { _compareType = value; }
		}

		[DataMember]
		public Object Value
		{
			// Untyped so any value can travel; its type is not checked here.
			get { return _value; }
			set { _value = value; }
		}

		[DataMember]
		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}
	}
}
