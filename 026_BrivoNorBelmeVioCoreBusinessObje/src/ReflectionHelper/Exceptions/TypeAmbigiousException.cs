using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.Exceptions
{
	/// <summary>
	/// Exception if Type is ambiguous during reflection.
	/// </summary>
	public class TypeAmbigiousException:Exception
	{
		/// <summary>
		/// Thrown when a short type name matches more than one type.
		/// </summary>
		public TypeAmbigiousException(string msg):base(msg)
		{}
	}
}
