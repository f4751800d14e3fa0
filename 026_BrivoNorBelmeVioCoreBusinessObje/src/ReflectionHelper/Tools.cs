using System.Collections.Generic;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper
{
    /// <summary>
    /// Semi-Generic Methods usefull for general purposes.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Convertes a List to a Dictionary with the PrimaryKey as Key and the Entity as Value. It should be used, if you need fast Lookups during Iterration over the List.
        /// </summary>
        /// <typeparam name="BusinessObjectClass"></typeparam>
        /// <param name="businessObjectList">Source</param>
        /// <returns>Result</returns>
        public static Dictionary<object, BusinessObjectClass> ConvertToDictionary<BusinessObjectClass>(IList<BusinessObjectClass> businessObjectList) 
            where BusinessObjectClass: AbstractBusinessObject
        {
            // Keys are boxed primary keys, so a lookup must pass the same key type, with equal
            // value, that the entities hold.
            Dictionary<object, BusinessObjectClass> result = new Dictionary<object, BusinessObjectClass>();
            foreach (BusinessObjectClass businessobj in businessObjectList)
            {
                // On duplicate primary keys the later entity in the list overwrites the earlier
                // one, and no exception is raised.
                result[businessobj.PrimaryKey] = businessobj;
            }
            return result;
        }

    }
}
