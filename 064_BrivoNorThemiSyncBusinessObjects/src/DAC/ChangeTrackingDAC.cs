/*
 * Holds one shared ChangeTrackingDAC, registers it with DatabaseManager when it is built, and adds
 * static insert, update, delete and select entry points marked for component-model data binding.
 * It also finds the single change-tracking row for a business object. The object's entity type
 * comes either from the object itself, resolved through EntityTypeDAC by CLR type name and
 * namespace, or from an entity ID and type ID given by the caller. Both finders return the row on
 * one match and null on none, and they throw when several rows match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.ThemiSync.Utils;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
	///<summary>
	///Zustaendig fuer das Lesen und Schreiben von Datensaetzen der Tabelle ChangeTracking
	/// Tabelle: ChangeTracking
	///</summary>
	[DataObject(true)]
	public class ChangeTrackingDAC : ChangeTrackingDACBase
	{
		/// <summary>
		/// Built on first use by CreateInstanceWithoutInitialization or by Instance. Whichever runs
		/// first decides the initializeLater flag, and later calls reuse that instance.
		/// </summary>
		private static ChangeTrackingDAC _instance;

		private ChangeTrackingDAC(bool initializeLater)
			: base(initializeLater)
		{
			// Registration happens in the constructor, and the null checks before each
			// construction keep it to a single registration while _instance stays set.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<ChangeTrackingEntity>(this);
		}

		/// <summary>
		/// Builds the instance with initializeLater true. If Instance was read earlier, nothing
		/// happens and the existing instance keeps its flag.
		/// </summary>
		public static void CreateInstanceWithoutInitialization()
		{
			if (_instance == null)
				_instance = new ChangeTrackingDAC(true);
		}

		/// <summary>
		/// Gibt die Singleton-Instanz dieser DAC.
		/// </summary>
		public static ChangeTrackingDAC Instance
		{
			get
			{
				if (_instance == null)
					_instance = new ChangeTrackingDAC(false);
				return _instance;
			}
		}

		/// <summary>
		/// The DataObjectMethod attributes mark these as the default insert, update, delete and
		/// select methods for component-model tools such as ObjectDataSource; each one only
		/// forwards to the singleton's inherited method.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(ChangeTrackingEntity _changeTracking)
		{
			Instance.insert(_changeTracking);
		}
		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(ChangeTrackingEntity _changeTracking)
        {
			Instance.update(_changeTracking);
        }

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(ChangeTrackingEntity _changeTracking)
        {
			Instance.delete(_changeTracking);
        }

		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<ChangeTrackingEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}
		 
		public ChangeTrackingEntity FindByAbstractBusinessObject(Database database, AbstractBusinessObject abstractBusinessObject)
		{
			ComplexFinder finder = new ComplexFinder();
			// The field is prefixed with ChangeTrackingEntityInfo.CLASSNAME and passed through the
			// database's name encoding, unlike FindByEntityIDAndTypeUnique, which passes bare
			// column names.
			finder.AddToken(new FinderSingleToken(ELogicType.And, ChangeTrackingEntityInfo.CLASSNAME + "." + database.GetEncodedName("EntityID"), ECompareType.Equals, abstractBusinessObject.PrimaryKey));
			// The type is resolved on each call. For an object of type Shop.Order, EntityTypeDAC
			// is asked for name "Order" and namespace "Shop", and that row's primary key becomes
			// the EntityTypeID condition.
			finder.AddToken(new FinderSingleToken(ELogicType.And, ChangeTrackingEntityInfo.CLASSNAME + "." + database.GetEncodedName("EntityTypeID"), ECompareType.Equals, EntityTypeDAC.Instance.FindByEntityNameAndNameSpace(database, abstractBusinessObject.GetType().Name, abstractBusinessObject.GetType().Namespace).PrimaryKey));
			List<ChangeTrackingEntity> result = Instance.Find(database, finder);
			// One row is returned as is. More than one throws CorruptMetadataException, naming the
			// key and the full type name. Zero falls through to null.
			if (result.Count == 1)
			{
				return result[0];
			}
			else if(result.Count > 1)
			{
				throw new CorruptMetadataException("Duplicate Metadataentry for Item with Primary Key \"" + abstractBusinessObject.PrimaryKey + " \" (Type " + abstractBusinessObject.GetType().Namespace + "." + abstractBusinessObject.GetType().Name + ") found!");
			}
			return null;
		}

        public ChangeTrackingEntity FindByEntityIDAndTypeUnique(Database database, Guid entityId, Int16 entityType)
        {
            ChangeTrackingEntity result = null;

            ComplexFinder finder = new ComplexFinder();
            // Bare column names are used, and the caller supplies the numeric type ID, so no
            // EntityTypeDAC lookup is made.
            finder.AddToken(new FinderSingleToken(ELogicType.And, "EntityID", ECompareType.Equals, entityId));
            finder.AddToken(new FinderSingleToken(ELogicType.And, "EntityTypeID", ECompareType.Equals, entityType));

            List<ChangeTrackingEntity> foundChangeTrackings = Find(database, finder);

            if (foundChangeTrackings.Count == 1)
            {
                result = foundChangeTrackings[0];
            }
            else if (foundChangeTrackings.Count == 0)
            {
                result = null;
            }
            else
            {
                // Duplicates raise DatabaseInconsistencyException here, while
                // FindByAbstractBusinessObject raises CorruptMetadataException for the same case.
                throw new DatabaseInconsistencyException("Multiple change tracking informations found.");
            }

            return result;
        }
    }
}
