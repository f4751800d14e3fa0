using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC
{
	/// <summary>
	/// Diese Klasse stellt Methoden zur Verfügung, die auf dem Schicht-Pattern im BusinessLayer beruhen,
	/// Sie enthält Methoden zum laden, erzeugen, updaten, löschen und suchen von TypeEntity Objekten
	/// </summary>
    [DataObject(true)]
	public class TypeDAC : TypeDACBase
	{
        private static TypeDAC _instance;

        /// <summary>
        /// Registration happens in the constructor, so every instance, initialized or not, is known
        /// to the DatabaseManager.
        /// </summary>
        private TypeDAC(bool initializeLater) : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<TypeEntity>(this);
        }

        /// <summary>
        /// Erzeugt die Instanz, ohne den DAC zu initialisieren
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance was already touched, this keeps the initialized instance rather than
            // replacing it.
            if (_instance == null)
            {
                _instance = new TypeDAC(true);
            }
        }

        public static TypeDAC Instance
        {
            get
            {
                // Lazy creation is not locked, so concurrent first access can build two instances
                // and register both.
                if (_instance == null)
                {
                    _instance = new TypeDAC(false);
                }
                return _instance;
            }
        }

	    /// <summary>
	    /// These static wrappers exist for ObjectDataSource-style data binding, which needs static
	    /// or parameterless-constructible members.
	    /// </summary>
	    [DataObjectMethod(DataObjectMethodType.Insert, true)]
	    public static void Insert(TypeEntity _type)
	    {
            Instance.insert(_type);
	    }

	    [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(TypeEntity _type)
	    {
            Instance.update(_type);
	    }

	    [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(TypeEntity _type)
	    {
            Instance.delete(_type);
	    }

	    [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TypeEntity> FindAllStatic()
	    {
            return Instance.FindAll();
        }
    }
}
