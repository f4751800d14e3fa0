/*
 * Resolves an entity or form name to the title and image of a menu action. It finds the type
 * through TypeReflector and maps an entity type to its form type through FormManager. It then
 * looks up the form mapping by the form's short class name, then by its full class name. When no
 * mapping exists, a default mapping is created and saved, so each form gets a stored mapping on
 * first request.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Utils
{
    public class FormReflectionUtil
    {
        public static BrivoNor.BelmeVioCore.Menu.Interfaces.ActionAttribute GetFormAttribute(string entityName)
        {
            try
            {
                TypeInfo entityTypeInfo=TypeReflector.Instance.FindTypeInfo(entityName);
                if (entityTypeInfo == null)
                {
                    throw new Exception("Type of name '"+entityName+"' was not found in Assembly");
                }
                Type formType = entityTypeInfo.Type;
                // A type that is already a Form subclass is used as the form. Any other type is
                // treated as an entity and mapped to its form type.
                if(!typeof(System.Windows.Forms.Form).IsAssignableFrom(formType))
                {
                    formType =BrivoNor.UIFramework.FormManager.Instance.GetFormType(entityTypeInfo.Type);
                }
               BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFormMappingEntity cfgForm =
                    DAC.CfgFormMappingDAC.Instance.FindByFormClassNameCached(formType.Name);
                if (cfgForm == null)
                {
                    cfgForm = DAC.CfgFormMappingDAC.Instance.FindByFormClassNameCached(formType.FullName);
                }
                if (cfgForm == null)
                {
                    // The new mapping is titled with the form's short name. EntityClassName is set
                    // only when an entity was mapped to a different form type.
                    cfgForm = new BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFormMappingEntity();
                    cfgForm.Title = formType.Name;
                    if (entityTypeInfo.Type != formType)
                    {
                        cfgForm.EntityClassName = entityTypeInfo.Type.FullName;
                    }
                    cfgForm.FormClassName = formType.FullName;
                    // Saving makes later calls find this mapping by the form's full class name
                    // instead of creating another.
                    cfgForm.Save();
                }
                return new BelmeVioCore.Menu.Interfaces.ActionAttribute(cfgForm.Title,
                    cfgForm.OriginalImage);
            }
            catch (TypeNotFoundException)
            {
                // A missing type gives a placeholder attribute with no image. An ambiguous name or
                // any other failure is rethrown, wrapped with the entity name.
                return new BelmeVioCore.Menu.Interfaces.ActionAttribute("Form not Found", null);
            }
            catch (Exception e)
            {
                throw new Exception("Form not Found for entity '"+entityName+"'", e);
            }


        }
    }
}
