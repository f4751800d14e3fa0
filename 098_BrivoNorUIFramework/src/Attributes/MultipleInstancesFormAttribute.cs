using System;

namespace BrivoNor.UIFramework.Attributes
{
	/// <summary>
	/// Attribute to mark a form as a multi-instance form in the FormManager.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class MultipleInstancesFormAttribute : AbstractUIFrameworkFormAttribute
	{
		/// <summary>
		/// FormManager checks only for SingeltonFormAttribute, so forms without it already get a
		/// new instance per call.
		/// </summary>
		public MultipleInstancesFormAttribute()
		{
		}
	}
}
