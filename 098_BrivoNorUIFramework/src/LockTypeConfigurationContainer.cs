/*
 * Holds the lock settings for one Windows Forms control: the control itself, a LockType that
 * starts as LockType.Default, and a LockTypeCustomExpression that starts as a fresh instance
 * rather than null.
 */
using System.Windows.Forms;

namespace BrivoNor.UIFramework
{
	public class LockTypeConfigurationContainer
	{
		private LockTypeCustomExpression _lockTypeCustomExpression = new LockTypeCustomExpression();
		private LockType _lockType = LockType.Default;
		private Control _control;
		
		public LockType LockType
		{
			get { return _lockType; }
			set { _lockType = value; }
		}
		
		public LockTypeConfigurationContainer(Control control)
		{
			_control = control;
		}
		
		public LockTypeCustomExpression LockTypeCustomExpression
		{
			get { return _lockTypeCustomExpression; }
			set { _lockTypeCustomExpression = value; }
		}
		
		public Control Control
		{
			get { return _control; }
			set { _control = value; }
		}
	}
}
