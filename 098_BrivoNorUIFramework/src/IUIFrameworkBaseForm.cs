namespace BrivoNor.UIFramework
{
	/// <summary>
	/// Common operations of the framework's base forms.
	/// </summary>
	public interface IUIFrameworkBaseForm
	{
		/// <summary>
		/// Abstract method for deleting the current item.
		/// </summary>
		void DeleteCurrent();

		/// <summary>
		/// Abstract method for deleting the current item.
		/// </summary>
		/// <param name="bindingName"></param>
		void DeleteCurrent(string bindingName);

		/// <summary>
		/// Abstract method for saving the form.
		/// </summary>
		void Save();

		/// <summary>
		/// Abstract method for undoing the changes.
		/// </summary>
		void UndoChanges();
	}
}
