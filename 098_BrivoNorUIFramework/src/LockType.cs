#region Using directives


#endregion

namespace BrivoNor.UIFramework
{
	/// <summary>
	/// This enum type defines the possible lock types of an SteuerKontrolle control.
	/// </summary>
	public enum LockType
	{
		/// <summary>
		/// The control is always enabled, not regarding any other settings.
		/// </summary>
		AlwaysEnabled = 0,

		/// <summary>
		/// The control is always locked, not regarding any other settings.
		/// </summary>
		AlwaysLocked = 1,

		/// <summary>
		/// The default mode. This derives from the default setting of the business object.
		/// </summary>
		Default = 2,

		/// <summary>
		/// A boolean expression is set in the database, which evaluates to true, if the control should be locked.
		/// Otherwise the control will be unlocked.
		/// </summary>
		ExpressionDependent = 3,

		/// <summary>
		/// The application form handles the enabling and disabling of the control by itself.
		/// A corresponding event is fired.
		/// </summary>
		CustomHandledByEvent = 4
	}
}
