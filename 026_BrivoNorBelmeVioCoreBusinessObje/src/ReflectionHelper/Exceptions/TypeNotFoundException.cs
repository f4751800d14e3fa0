using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.Exceptions
{
	/// <summary>
	/// Exception if Type is not found during reflection.
	/// </summary>
	public class TypeNotFoundException:Exception
	{
		/// <summary>
		/// Thrown by the reflector when no loaded assembly has the requested type.
		/// </summary>
		public TypeNotFoundException(string msg):base(msg)
		{}
	}
}
