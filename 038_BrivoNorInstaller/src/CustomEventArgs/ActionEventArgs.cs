/*
 * Carries one object of any kind as event data; OnActionEvent wraps its argument in one before
 * raising ActionEvent.
 */
using System;

namespace BrivoNor.Installer.CustomEventArgs
{
	public class ActionEventArgs : System.EventArgs
	{
		public ActionEventArgs(object actionData)
		{
			this._actionData = actionData;
		}

		private object _actionData;
		public object ActionData
		{
			get
			{
				return _actionData;
			}

			set
			{
				_actionData = value;
			}
		}
	}
}
