/*
 * Serializable comparison operators for a single-field finder condition.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
	[DataContract]
	public enum SlCompareType
	{

		[EnumMember]
		Equals, 

		[EnumMember]
		NotEquals, 

		[EnumMember]
		GreaterThan, 

		[EnumMember]
		GreaterOrEqual, 

		[EnumMember]
		LessThan, 

		[EnumMember]
		LessOrEqual, 

		[EnumMember]
		Like, 
	}
}
