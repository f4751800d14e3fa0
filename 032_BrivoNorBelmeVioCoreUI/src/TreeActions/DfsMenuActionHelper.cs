/*
 * Turns a menu action's parameter of the form "form,key" into a loaded business object. The form
 * name is looked up in the cached form mappings to get an entity class name, and that name is
 * resolved to a .NET type. The type's data access object then comes from the database manager, and
 * the key is turned into a typed primary key for the lookup. The method returns null when there is
 * no action or parameter, and throws when the parameter, mapping or type cannot be resolved.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
    /// <summary>
    /// Löst den Parameter der Aktionen "...WithEntity" auf: "Formularname,Primärschlüssel". Das
    /// Formular nennt über seine Formular-Zuordnung (CfgFormMapping.EntityClassName) den Typ des
    /// Business-Objekts, das mit dem Schlüssel geladen wird.
    /// </summary>
    public static class DfsMenuActionHelper
    {
        public static AbstractBusinessObject GetObjectForShowFormWithEntityAction(IMenuNode menuNode, IMenuAction menuAction)
        {
            if (menuAction == null || string.IsNullOrEmpty(menuAction.Parameter))
            {
                return null;
            }
            // The parameter is split at the first comma only, so any further commas stay in the
            // key part.
            int pos = menuAction.Parameter.IndexOf(',');
            if (pos < 0)
            {
                throw new Exception("Der Parameter '" + menuAction.Parameter + "' hat nicht die Form 'Formular,Schlüssel'!");
            }
            // Both parts are trimmed, so "Form , 42" gives the form "Form" and the key "42".
            string formName = menuAction.Parameter.Substring(0, pos).Trim();
            string key = menuAction.Parameter.Substring(pos + 1).Trim();

            CfgFormMappingEntity mapping = CfgFormMappingDAC.Instance.FindByFormClassNameCached(formName);
            if (mapping == null || string.IsNullOrEmpty(mapping.EntityClassName))
            {
                throw new Exception("Für das Formular '" + formName + "' ist kein Business-Objekt in der Tabelle CfgFormMapping eingetragen!");
            }
            Type entityType = TypeReflector.Instance.FindTypeDotNetType(mapping.EntityClassName);
            if (entityType == null)
            {
                throw new Exception("Type of name '" + mapping.EntityClassName + "' was not found in Assembly DLL's");
            }

            IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(entityType);
            Guid guidKey;
            int intKey;
            object primaryKey;
            // The key type is chosen by trying Guid before int. A GUID-formatted key becomes a
            // Guid, a plain number such as "42" becomes the int 42, and anything else, such as
            // "A-7", is passed on as a string.
            if (Guid.TryParse(key, out guidKey))
            {
                primaryKey = guidKey;
            }
            else if (int.TryParse(key, out intKey))
            {
                primaryKey = intKey;
            }
            else
            {
                primaryKey = key;
            }
            return dac.FindUntypedBySinglePrimaryKey(primaryKey);
        }
    }
}
