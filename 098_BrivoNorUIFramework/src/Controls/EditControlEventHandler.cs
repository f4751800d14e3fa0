#region Using directives

using System;

#endregion

namespace BrivoNor.UIFramework.Controls
{
	/// <summary>
	/// Delegate to process the notification that a new object was added.
	/// </summary>
	public delegate void NewObjectAddedHandler(Object sender, NewObjectAddedEventArgs newObjectAddedEventArgs);
}
