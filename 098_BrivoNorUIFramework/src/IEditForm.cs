/*
 * Internal contract for forms that display one business object.
 */
#region Using directives

using BrivoNor.Businessobjects;

#endregion

namespace BrivoNor.UIFramework
{
	interface IEditForm
	{
		void Show(AbstractBusinessObject abstractBusinessObject);
	}
}
