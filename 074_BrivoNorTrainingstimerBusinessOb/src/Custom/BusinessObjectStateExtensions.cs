using System.Reflection;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    /// <summary>
    /// AbstractBusinessObject.SetNew (016) is internal, while the copy functions of the entities
    /// here call it to turn a copy into a new object. Until 016 makes it public, this calls it.
    /// </summary>
    public static class BusinessObjectStateExtensions
    {
        private static readonly MethodInfo _setNew =
            typeof(AbstractBusinessObject).GetMethod("SetNew", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        public static void SetNew(this AbstractBusinessObject businessObject)
        {
            _setNew.Invoke(businessObject, null);
        }
    }
}
