using System;

namespace BrivoNor.UIFramework.Attributes
{
	/// <summary>
	/// Abstract base class for UIFramework configuration attributes.
	/// </summary>
	public abstract class AbstractUIFrameworkFormAttribute : Attribute
	{
		/// <summary>
		/// Protected so that only concrete UIFramework attributes can be applied to forms.
		/// </summary>
		protected AbstractUIFrameworkFormAttribute()
		{
		}
	}
}
