namespace BrivoNor.UIFramework
{
	/// <summary>
	/// This Enum defines how and when values typed into the controls 
	/// on an BrivoNor Frame-Based form will update the corresponding property on the form's datasource.
	/// </summary>
	public enum DataSourceUpdateModeType
	{
		/// <summary>
		/// The datasource is updated as the text changes on the control
		/// </summary>
		OnPropertyChanged = 0,

		/// <summary>
		/// The value is only updated on the datasource when the control is validated - most often when leaving the control.
		/// </summary>
		OnValidation = 1,

		/// <summary>
		/// The value won't be updated automatically on the datasource
		/// </summary>
		DontChange = 2
	}
}
