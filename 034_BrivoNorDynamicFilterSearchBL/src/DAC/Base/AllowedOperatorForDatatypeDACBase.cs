using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
    public abstract class AllowedOperatorForDatatypeDACBase : BusinessObjectDAC<AllowedOperatorForDatatypeEntity>
    {

        public AllowedOperatorForDatatypeDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        /// <summary>
        /// Builds an entity from a query row using the loading-from-database constructor, so the
        /// row is not treated as a new object, and the column names must match the table.
        /// </summary>
        protected override AllowedOperatorForDatatypeEntity createObject(IPReader ipr)
        {
            return new AllowedOperatorForDatatypeEntity(true, ipr.Database, ipr.GetGuid("AllowedOperatorForDatatypeID"), ipr.GetGuid("DataTypeID"), ipr.GetGuid("OperatorID"));
        }

        #region Find-Einträge für die Primärschlüsselfelder

        /// <summary>
        /// Sucht nach einer Instanz von AllowedOperatorForDatatype, die durch ihren Primärschlüssel gefunden wird.
        /// </summary>
        /// <returns></returns>
        public virtual AllowedOperatorForDatatypeEntity FindByAllowedOperatorForDatatypeID(Guid allowedOperatorForDatatypeID)
        {
             // Overloads without a database argument use the default environment's database,
             // outside any caller's transaction.
             return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, allowedOperatorForDatatypeID);
        }

        /// <summary>
        /// Sucht nach einer Instanz von AllowedOperatorForDatatype, die durch ihren Primärschlüssel gefunden wird.
        /// </summary>
        /// <returns></returns>
        public virtual AllowedOperatorForDatatypeEntity FindByAllowedOperatorForDatatypeID(Database database, Guid allowedOperatorForDatatypeID)
        {
            return FindBySinglePrimaryKey(database, allowedOperatorForDatatypeID);
        }

        /// <summary>
        /// Sucht nach einer Instanz von AllowedOperatorForDatatype, die durch ihren Primärschlüssel gefunden wird.
        /// </summary>
        /// <returns></returns>
        public virtual AllowedOperatorForDatatypeEntity FindByPrimaryKey(Database database, Guid allowedOperatorForDatatypeID)
        {
            return FindBySinglePrimaryKey(database, allowedOperatorForDatatypeID);
        }

        /// <summary>
        /// Sucht nach einer Instanz von AllowedOperatorForDatatype, die durch ihren Primärschlüssel gefunden wird.
        /// </summary>
        /// <returns></returns>
        public virtual AllowedOperatorForDatatypeEntity FindByPrimaryKey(Guid allowedOperatorForDatatypeID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, allowedOperatorForDatatypeID);
        }

        #endregion

        #region Find-Einträge für die Nicht-Primärschlüsselfelder

        ///<summary>
        /// Ruft die Sammlung der AllowedOperatorForDatatype ab. 
        ///</summary>
        public virtual List<AllowedOperatorForDatatypeEntity> FindByDataTypeID(Guid dataTypeID)
        {
            return FindByDataTypeID(DefaultDBEnvironment.Database, dataTypeID);
        }

        ///<summary>
        /// Ruft die Sammlung der AllowedOperatorForDatatype ab. 
        ///</summary>
        public virtual List<AllowedOperatorForDatatypeEntity> FindByDataTypeID(Database database, Guid dataTypeID)
        {
             // Returns every mapping row for the data type, one for each allowed operator.
             return FindByField(database, "DataTypeID", dataTypeID);
        }

        ///<summary>
        /// Ruft die Sammlung der AllowedOperatorForDatatype ab. 
        ///</summary>
        public virtual List<AllowedOperatorForDatatypeEntity> FindByOperatorID(Guid operatorID)
        {
            return FindByOperatorID(DefaultDBEnvironment.Database, operatorID);
        }

        ///<summary>
        /// Ruft die Sammlung der AllowedOperatorForDatatype ab. 
        ///</summary>
        public virtual List<AllowedOperatorForDatatypeEntity> FindByOperatorID(Database database, Guid operatorID)
        {
            return FindByField(database, "OperatorID", operatorID);
        }

        #endregion
    }
}
