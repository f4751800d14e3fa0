/*
 * Provides a base for per-entity test helpers that build mock business objects together with the
 * mock objects they reference. A subclass fills the fields in FillMOCKObject.
 * CreateFilledMOCKObject then walks the type's metadata chain from the most derived
 * TypeSpecificMetaData up through each Parent. For each required foreign-key link it creates,
 * saves and attaches a mock, and it nulls the columns of nullable links. FindUnitTest finds the
 * helper for any type by scanning that type's assembly, which lets the static and untyped entry
 * points and the recursive child creation work without knowing concrete helper classes.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.Businessobjects.TestCore
{
	public class UnitTestBase<BusinessObjectClass> : IUnitTestBase where BusinessObjectClass: AbstractBusinessObject, new()
	{

		#region IUnitTestBase Members

		public BusinessObjectClass CreateMOCKObject()
		{
			BusinessObjectClass mockObject = new BusinessObjectClass();
			FillMOCKObject(mockObject, false);
			return mockObject;
		}

		protected virtual object getPropertyValueForMOCKObject(BusinessObjectClass boc, string fieldName, object val)
		{
			return val;
		}

		public BusinessObjectClass CreateMOCKObject(Database database)
		{
			BusinessObjectClass mockObject = CreateMOCKObject();
			mockObject.Database = database;
			return mockObject;
		}

		/// <summary>
		/// Empty by default, so without an override a mock has only constructor defaults.
		/// CreateMOCKObject always passes alternative as false.
		/// </summary>
		public virtual void FillMOCKObject(BusinessObjectClass boc, bool alternative)
		{
		}

		/// <summary>
		/// Returns a new instance of the first type in entityType's assembly that implements
		/// IUnitTestBase and whose direct base type has exactly one generic argument equal to
		/// entityType. A class deriving from UnitTestBase&lt;Customer&gt; matches Customer, but one
		/// two levels down does not. The helper needs a parameterless constructor for Activator.
		/// When no type matches, TestNotFoundException is thrown.
		/// </summary>
		public static IUnitTestBase FindUnitTest(Type entityType)
		{
			foreach (Type type in entityType.Assembly.GetTypes())
			{
				if ((typeof(IUnitTestBase).IsAssignableFrom(type)) && (type.BaseType != null) && (type.BaseType.GetGenericArguments().Length == 1) && type.BaseType.GetGenericArguments()[0] == entityType)
				{
					return System.Activator.CreateInstance(type) as IUnitTestBase;
				}
			}
			throw new TestNotFoundException("Unit test for Type " + entityType.ToString() + " not found");

		}
		/// <summary>
		/// Recurses from the given metadata level toward the root through Parent. The null level
		/// ends the walk by setting the database and calling ModifyCompletelyFilledMockObject, so
		/// that hook runs once after every level has been handled.
		/// </summary>
		public virtual void FillAllReferencedObjects(Database dbSession, AbstractBusinessObject abst, TypeSpecificMetaData typeSpecificMetaData) 
		{
			if (typeSpecificMetaData == null)
			{
				abst.Database = dbSession;
				this.ModifyCompletelyFilledMockObject(abst);
				return;
			}

			//Connect all 'LinkedObjects'
			foreach (LinkedObjectPropertyMetaData linkedMember in typeSpecificMetaData.LinkedObjectPropertyMetaData)
			{
				PropertyMetaData[] propMet = typeSpecificMetaData.FindMetaData(linkedMember.Name);
				// Starts true and stays true only if every foreign-key column of the link is also
				// a primary key. With no columns it stays true, which is why the next check also
				// requires Length > 0.
				bool hasOnlyPrimaryKeys = true;
				foreach (PropertyMetaData pm in propMet)
				{
					hasOnlyPrimaryKeys  &= pm.PrimaryKey;
				}
				// A link made only of primary-key columns, whose linked type's base type is the
				// parent level's type, repeats the inheritance relation as a one-to-one
				// association, so it is rejected.
				if (hasOnlyPrimaryKeys && (propMet.Length > 0) && (typeSpecificMetaData.Parent != null) && (typeSpecificMetaData.Parent.Type == linkedMember.LinkedObjectType.BaseType))
				{
					throw new InheritanceConfigurationException(abst, "Table '" + typeSpecificMetaData.TableName +
						"' is inherited from '" + typeSpecificMetaData.Parent.TableName + 
						"' and additional a one to one relation between these classes was generated ('" + linkedMember.Name + "', '" + linkedMember.LinkedPropertyName + 
						"'). Resolve this error by unchecking the 'Generate source for Association' checkbox for this specific association in the table '" + 
						typeSpecificMetaData.TableName + "'");
				}
				// Skips the link when the linked type has the named back-property, abst is an
				// instance of the linked type, and that property holds a business object.
				if ((linkedMember.LinkedObjectType.GetProperty(linkedMember.LinkedPropertyName) != null) && (linkedMember.LinkedObjectType.IsAssignableFrom(abst.GetType())) && (typeof(AbstractBusinessObject).IsAssignableFrom(linkedMember.LinkedObjectType.GetProperty(linkedMember.LinkedPropertyName).PropertyType)))
				{
					continue;
				}
				// A link is treated as required when the property holds a business object and its
				// first column's type is not Nullable<T>; a string column counts as required too.
				// It gets a new mock from the child type's own helper. modifyReferencedObject may
				// swap that mock through the event args, and the swapped object is the one
				// assigned and used afterwards.
				if ((typeof(AbstractBusinessObject).IsAssignableFrom(typeSpecificMetaData.Type.GetProperty(linkedMember.Name).PropertyType)) && (propMet.Length > 0) && (Nullable.GetUnderlyingType(propMet[0].Type) == null))
				{
					IUnitTestBase childTest = FindUnitTest(linkedMember.LinkedObjectType);
					AbstractBusinessObject child = childTest.CreateMOCKObjectUntyped();
					child.Database = dbSession ;
					AbstractBusinessObjectsEventArgs evt = new AbstractBusinessObjectsEventArgs(child);
					this.modifyReferencedObject(evt);
					abst.SetPropertyValue(linkedMember.Name, evt.AbstractBusinessObject);
					child = evt.AbstractBusinessObject;

					// An unsaved child first gets its own references filled recursively from its
					// DAC's most derived metadata, and is saved after that, so its referenced rows
					// exist before its own Save.
					if (! child.IsSaved)
					{
                        childTest.FillAllReferencedObjects(dbSession, child, DatabaseManager.Instance.GetDACByType(child.GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);
						child.Save();
					}
				} else if (propMet.Length > 0 && Nullable.GetUnderlyingType(propMet[0].Type) != null)
				{
					foreach (PropertyMetaData pm in propMet)
					{
						abst.SetPropertyValue(pm.Name, null);
					}
				}

			}
			// Moves on to the parent level; the null check at the top ends the recursion.
			this.FillAllReferencedObjects(dbSession, abst, typeSpecificMetaData.Parent);
		}

		/// <summary>
		/// Hook that lets a subclass replace or change each new referenced mock through
		/// AbstractBusinessObject on the event args. It does nothing by default.
		/// </summary>
		protected virtual void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
		{
		}

		public AbstractBusinessObject CreateFilledMOCKObjectUntyped()
		{
			return CreateFilledMOCKObjectUntyped(null);
		}

		public AbstractBusinessObject CreateFilledMOCKObjectUntyped(Database database)
		{
			return CreateFilledMOCKObject(database);
		}

		private BusinessObjectClass CreateFilledMOCKObject()
		{
			return CreateFilledMOCKObject(null);
		}

		/// <summary>
		/// Creates the mock, with the database set only when one is given, then fills references
		/// starting at the DAC's LastTypeSpecificMetaData for BusinessObjectClass. The final step
		/// of the fill assigns the database again, so a null argument leaves Database null.
		/// </summary>
		private BusinessObjectClass CreateFilledMOCKObject(Database database)
		{
			BusinessObjectClass retval = default(BusinessObjectClass);

			if (database == null)
			{
				retval = CreateMOCKObject();
			}
			else
			{
				retval = CreateMOCKObject(database);
			}

            FillAllReferencedObjects(database, retval, DatabaseManager.Instance.GetDAC<BusinessObjectClass>().BusinessObjectMetaData.LastTypeSpecificMetaData);
			return retval;
		}

		public static BusinessObjectClass CreateFilledMOCKObjectStatic()
		{
			return CreateFilledMOCKObjectStatic(null);
		}

		/// <summary>
		/// Goes through FindUnitTest rather than this class, so the overrides of the concrete
		/// helper subclass are used even from this static call.
		/// </summary>
		public static BusinessObjectClass CreateFilledMOCKObjectStatic(Database database)
		{
			return FindUnitTest(typeof(BusinessObjectClass)).CreateFilledMOCKObjectUntyped(database) as BusinessObjectClass;
		}


		#endregion

		private PropertyMetaData[] findForeignMetaData(TypeSpecificMetaData typeSpecificMetaData, string p)
		{
			if (typeSpecificMetaData == null)
			{
				return new System.Collections.Generic.List<PropertyMetaData>().ToArray();
			}
			if (typeSpecificMetaData.GetLinkedProperty(p) != null)
			{
				return typeSpecificMetaData.FindMetaData(p);
			}
			return  this.findForeignMetaData(typeSpecificMetaData.Parent, p);
		}

		#region IUnitTestBase Members


		/// <summary>
		/// obj is cast with as, so an object of another type reaches FillMOCKObject as null.
		/// </summary>
		public void FillMOCKObjectUntyped(AbstractBusinessObject obj, bool alternative)
		{
			this.FillMOCKObject(obj as BusinessObjectClass,alternative);
		}

		public AbstractBusinessObject CreateMOCKObjectUntyped()
		{
			return (AbstractBusinessObject)this.CreateMOCKObject();
		}

		#endregion

		#region IUnitTestBase Members


		/// <summary>
		/// Hook run once on the fully referenced mock, after the database has been set. It does
		/// nothing by default.
		/// </summary>
		public virtual void ModifyCompletelyFilledMockObject(AbstractBusinessObject abst)
		{
		}

		#endregion
	}
}
