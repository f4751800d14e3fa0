/*
 * Serializable result wrapper whose Error is null unless a failure is recorded.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL
{
	[DataContract]
	[Serializable]
	public class ResultContainer
	{

		[DataMember]
		public ExceptionContainer Error { get; set; }
	}
}
