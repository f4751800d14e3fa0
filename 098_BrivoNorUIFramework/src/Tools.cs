/*
 * Reflection helpers: GetTypeFromObject returns a Type argument unchanged or infers an element
 * type from a list's first item, its generic arguments or its runtime type, while ImplementsType
 * walks a type's base-class chain looking for an exact match.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace BrivoNor.UIFramework
{
    public static class Tools
    {
        //Liefert den Typ eines IList-Objektes oder wenn das objekt ein Type objekt ist liefert die Methode den Type zurück
        public static Type GetTypeFromObject(Object o)
        {
            if (o == null)
            {
                return null;
            }

            Type itemType = null;

            if (o is Type)
            {
                return (Type)o;
            }
            IList list = o as IList;
            if (list != null)
            {
                IEnumerator enu = list.GetEnumerator();
                // Only the first element is inspected, so a list whose first item is a string
                // yields string whatever follows.
                if ((enu != null) && (enu.MoveNext()))
                {
                    if (enu.Current != null)
                    {
                        itemType = enu.Current.GetType();
                    }
                    enu = null;
                }
            }
            // An empty list, a null first item or a non-list object lands here; an empty List<int>
            // yields int, a plain object its own type.
            if (itemType == null)
            {
                Type[] types = o.GetType().GetGenericArguments();
                if (types.Length > 0)
                {
                    itemType = types[0];
                }
                else
                {
                    itemType = o.GetType();
                }
            }
            return itemType;
        }

        public static bool ImplementsType(Type typeToCheck, Type containedType)
        {
            if (typeToCheck == containedType)
            {
                return true;
            }
            if (typeToCheck == null)
            {
                return false;
            }
            return ImplementsType(typeToCheck.BaseType, containedType);
        }
    }
}
