/*
 * Event data that hands a LockTypeConfigurationContainer to handlers along with a Handled flag,
 * which starts false and which any handler may set.
 */
using System;

using System.Windows.Forms;

namespace BrivoNor.UIFramework
{
	public class LockControlEventArgs : EventArgs
	{
		private bool _handled;
		public bool Handled
		{
			get { return _handled; }
			set { _handled = value; }
		}
		
		private LockTypeConfigurationContainer _lockTypeConfigurationContainer;
		
		public LockControlEventArgs(LockTypeConfigurationContainer lockTypeConfigurationContainer)
		{
			_lockTypeConfigurationContainer = lockTypeConfigurationContainer;
		}

		public LockTypeConfigurationContainer LockTypeConfigurationContainer
		{
			get { return _lockTypeConfigurationContainer; }
			set { _lockTypeConfigurationContainer = value; }
		}
	}
}
