/*
 * Serializable marker telling whether a value object is active or deleted.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL
{
	[DataContract]
	public enum EDeleteState
	{
		[EnumMember]
		Active,
		[EnumMember]
		Deleted
	}
}
