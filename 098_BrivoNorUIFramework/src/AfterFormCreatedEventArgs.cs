using System.Windows.Forms;
using System;

namespace BrivoNor.UIFramework
{
	/// <summary>
	/// Raised by FormManager after a form is constructed and given its MDI parent, before the form
	/// is shown.
	/// </summary>
	public class AfterFormCreatedEventArgs : EventArgs
	{
		private Form _form;
		
		/// <summary>
		/// Constructor, which sets the parameters.
		/// </summary>
		public AfterFormCreatedEventArgs(Form form)
		{
			_form = form;
		}
		
		/// <summary>
		/// The newly created instance of the form.
		/// </summary>
		public Form Form
		{
			get {return _form;}
			set {_form = value;}
		}
	}
}
