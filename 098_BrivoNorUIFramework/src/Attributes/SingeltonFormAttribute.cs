using System;

namespace BrivoNor.UIFramework.Attributes
{
	/// <summary>
	/// Attribute to mark a form as a singleton form in the FormManager.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class SingeltonFormAttribute : AbstractUIFrameworkFormAttribute
	{
		/// <summary>
		/// FormManager.GetForm keeps one live instance per form type marked with this attribute.
		/// </summary>
		public SingeltonFormAttribute()
		{
		}
	}
}
