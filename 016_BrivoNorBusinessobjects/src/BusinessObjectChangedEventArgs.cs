/*
 * Event data naming the business object that changed and the kind of change. Both properties can
 * still be reassigned after construction.
 */
using System;

namespace BrivoNor.Businessobjects
{
   public class BusinessObjectChangedEventArgs:EventArgs
   {
       private AbstractBusinessObject _businessObject;
       private BusinessObjectChangedType _businessObjectChangedType;

       public BrivoNor.Businessobjects.BusinessObjectChangedType BusinessObjectChangedType
       {
           get { return _businessObjectChangedType; }
           set { _businessObjectChangedType = value; }
       }
   

       public AbstractBusinessObject BusinessObject
       {
           get { return _businessObject; }
           set { _businessObject = value; }
       }

       /// <summary>
       /// Leaves the change type at the enum's default value, so handlers cannot tell this case
       /// apart from a change explicitly reported with that value.
       /// </summary>
       public BusinessObjectChangedEventArgs(AbstractBusinessObject businessObject)
       {
           _businessObject = businessObject;
       }

       public BusinessObjectChangedEventArgs(AbstractBusinessObject businessObject, BusinessObjectChangedType businessObjectChangedType)
       {
           _businessObject = businessObject;
           _businessObjectChangedType = businessObjectChangedType;
       }

       
   }
}
