/*
 * A data-access singleton for the rows that link data types to the operators allowed for them. The
 * static Insert, Update, Delete and FindAllStatic wrappers all forward to the shared Instance, so
 * designer data sources can bind to them without creating an object.
 * FindAllowedOperatorsByDataTypeID goes through the link table to return the operator entities
 * themselves rather than the link rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;

using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
    [DataObject(true)]
    public class AllowedOperatorForDatatypeDAC : AllowedOperatorForDatatypeDACBase
    {
        /// <summary>
        /// Shared instance. It is created either by CreateInstanceWithoutInitialization or, at
        /// first use, by the Instance getter.
        /// </summary>
        private static AllowedOperatorForDatatypeDAC _instance;

        /// <summary>
        /// Every instance registers itself with DatabaseManager for
        /// AllowedOperatorForDatatypeEntity, so the constructor is private and only called while
        /// _instance is still null.
        /// </summary>
        private AllowedOperatorForDatatypeDAC(bool initializeLater):base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<AllowedOperatorForDatatypeEntity>(this);
        }

        /// <summary>
        /// Passes true for initializeLater. Once an instance exists, later calls do nothing, and
        /// Instance returns that instance.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new AllowedOperatorForDatatypeDAC(true);
            }
        }

        public static AllowedOperatorForDatatypeDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AllowedOperatorForDatatypeDAC(false);
                }
                return _instance;
            }
        }

        #region Einfügen, Aktualisierungen und Löschen von Entitäten
        
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(AllowedOperatorForDatatypeEntity _allowedOperatorForDatatype)
		{
		    Instance.insert(_allowedOperatorForDatatype);
		}

		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(AllowedOperatorForDatatypeEntity _allowedOperatorForDatatype)
		{
		    Instance.update(_allowedOperatorForDatatype);
		}		

		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(AllowedOperatorForDatatypeEntity _allowedOperatorForDatatype)
		{
		    Instance.delete(_allowedOperatorForDatatype);
		}
		#endregion

		#region Entitäten suchen
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<AllowedOperatorForDatatypeEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// Asks OperatorDAC, not this DAC, using an inner join to the link table filtered on
        /// DataTypeID. The result is a list of OperatorEntity sorted by Name ascending.
        /// </summary>
        public List<OperatorEntity> FindAllowedOperatorsByDataTypeID(Guid DataTypeID)
        {
            ComplexFinder cfinder = new ComplexFinder("DataTypeID", DataTypeID);
            cfinder.JoinStatement = "Inner Join Dfs.AllowedOperatorForDatatype On Dfs.Operator.OperatorID = Dfs.AllowedOperatorForDatatype.OperatorID";
            return OperatorDAC.Instance.Find(cfinder, new GenericSorter("Name", EOrderDirection.Asc));
        }

        #endregion
    }
}
