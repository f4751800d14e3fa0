/*
 * Menu action whose parameter has the shape type,property,value. It looks up the business object
 * type, converts the value to the property's declared type, and finds all objects whose
 * TableName.property column equals that value. For example, table Customer and property Active
 * give the key "Customer.Active". The form for the resulting list is then shown.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.UIFramework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using System.Collections;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	public class ShowFormAndFindByField : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			// Parameterstring nach typeInfo, propName und Wert splitten
			string[] param = menueAction.Parameter.Split(',');
			string typeInfoString = param[0];
			string propName = param[1];
			// find action ausführen:
			TypeInfo type = TypeReflector.Instance.FindTypeInfo(typeInfoString);
			if (null == type)
			{
				throw new Exception("Type of name '" + menueAction.Parameter + "' was not found in Assembly BelmeVio.Common.BusinessObjects.dll");
			}

			// find eigentschaft
			PropertyMetaData propinfo = DatabaseManager.Instance.GetDACByType(type.Type).BusinessObjectMetaData.GetPropertyMetaData(propName);

			object attribut = null;
			// wenn der traget type ein GUID ist muss das so konvertiert werden:
			if (propinfo.Type == typeof(Guid) || propinfo.Type == typeof(Guid?))
			{
				attribut = new Guid(param[2]);
			}
			else
			{
				// convertiere in ziel typ:
				attribut = Convert.ChangeType(param[2], Nullable.GetUnderlyingType(propinfo.Type) ?? propinfo.Type);
			}

			// lese alle BOs:
			IList FoundObjects = DatabaseManager.Instance.
					GetDACByType(type.Type).FindUntyped(
					new ComplexFinder(DatabaseManager.Instance.
									  GetDACByType(type.Type).
									  TableName + "." + propName, attribut));

			// form der FoundObjectsList anzeigen
			FormManager.Instance.Show(FoundObjects);
		}


		public ActionAttribute GetAttribute(string parameter)
		{
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(parameter);
			return aa;
		}


		#endregion
	}
}
