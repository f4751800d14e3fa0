/*
 * Serializable operator that joins a token to the one before it.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
	[DataContract]
	public enum SlLogicType
	{

		[EnumMember]
		And, 

		[EnumMember]
		Or
	}
}
