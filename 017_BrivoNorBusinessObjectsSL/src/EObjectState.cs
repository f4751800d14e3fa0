/*
 * Serializable lifecycle state of a value object: New, Changed or Saved.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL
{
	[DataContract]
	public enum EObjectState
	{

		[EnumMember]
		New, 

		[EnumMember]
		Changed, 

		[EnumMember]
		Saved, 
	}
}
