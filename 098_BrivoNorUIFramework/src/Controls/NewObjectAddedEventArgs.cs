/*
 * Carries the business object that was just created and added, for handlers of a NewObjectAdded
 * event.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.UIFramework.Controls
{
	public class NewObjectAddedEventArgs
	{
		private AbstractBusinessObject _newlyAddedObject;
		
		public NewObjectAddedEventArgs(AbstractBusinessObject newlyAddedObject)
		{
			_newlyAddedObject = newlyAddedObject;
		}
		
		
		public AbstractBusinessObject NewlyAddedObject
		{
			get {return _newlyAddedObject;} 
			set {_newlyAddedObject = value;}
		}
	}
}
