using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using L = BrivoNor.Datenbank;
using System.ComponentModel; // DataObjectAttribute, DataObjectMethodAttribute
using BrivoNor.Businessobjects.Resources;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base {
    /// <summary>
    /// Data access for control properties: builds entities from rows and offers lookups by key,
    /// name, value and data type.
    /// </summary>
    public abstract class ControlPropertyDACBase : BusinessObjectDAC<ControlPropertyEntity> {

        #region Constructor
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="initializeLater">Set to true if the initialization should not take place in the constructor. See uc_generic_list.cs in BrivoNor.Businessobjects.UI for further explanation</param>
        public ControlPropertyDACBase(bool initializeLater)
            : base(initializeLater) {
        }
        #endregion

        #region public methods
        protected override ControlPropertyEntity createObject(L.Util.IPReader ipr){
            // Column names must match the persisted property names; the flag marks the entity as
            // loaded rather than new.
            return new ControlPropertyEntity(true, ipr.Database, ipr.GetGuid("ControlPropertyID"), ipr.GetString("Name"), ipr.GetString("Value"), ipr.GetGuid("DataTypeID"));
        }

        /// <summary>
        /// FindByControlPropertyID
        /// </summary>
        /// <param name="controlPropertyID"> identifier of ControlProperty entry</param>
        /// <returns></returns>

        public virtual ControlPropertyEntity FindByControlPropertyID(Guid controlPropertyID) {
            // Overload without a database uses the default environment's connection.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, controlPropertyID);
        }

        /// <summary>
        /// FindByControlPropertyID
        /// </summary>
        /// <param name="database"></param>
        /// <param name="controlPropertyID"> identifier of ControlProperty entry</param>
        /// <returns></returns>

        public virtual ControlPropertyEntity FindByControlPropertyID(Database database, Guid controlPropertyID) {
            return FindBySinglePrimaryKey(database, controlPropertyID);
        }



        /// <summary>
        /// Find by primary key
        /// </summary>
        /// <param name="database"></param>
        /// <param name="controlPropertyID">identifier of ControlProperty entry</param>
        public virtual ControlPropertyEntity FindByPrimaryKey(Database database, Guid controlPropertyID) {
            // Same lookup as FindByControlPropertyID; both names lead to FindBySinglePrimaryKey.
            return FindBySinglePrimaryKey(database,controlPropertyID);
        }
        /// <summary>
        /// Find by primary key
        /// </summary>
        /// <param name="controlPropertyID">identifier of ControlProperty entry</param>
        public virtual ControlPropertyEntity FindByPrimaryKey(Guid controlPropertyID) {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,controlPropertyID);
        }
        /// <summary>
        /// FindByName
        /// </summary>
        /// <param name="name">Name of control</param>
        /// <returns></returns>

        public virtual List<ControlPropertyEntity> FindByName(string name) {
            return FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// FindByName
        /// </summary>
        /// <param name="database"></param>
        /// <param name="name">Name of control</param>
        /// <returns></returns>
        public virtual List<ControlPropertyEntity> FindByName(Database database, string name) {
            // Name is not unique, so this returns a list that may be empty.
            return FindByField(database, "Name", name);
        }

            /// <summary>
            /// FindByValue
            /// </summary>
            /// <param name="value">Value of control</param>
            /// <returns></returns>

            public virtual List<ControlPropertyEntity> FindByValue(string value) {
                return FindByValue(DefaultDBEnvironment.Database, value);
            }

            /// <summary>
            /// FindByValue
            /// </summary>
            /// <param name="database"></param>
            /// <param name="value">Value of control</param>
            /// <returns></returns>
            public virtual List<ControlPropertyEntity> FindByValue(Database database, string value) {
                // Matches the stored Value field through FindByField; returns a list because
                // several properties may share a value.
                return FindByField(database, "Value", value);
            }

            /// <summary>
            /// FindByDataTypeID
            /// </summary>
            /// <param name="dataTypeID"> identifier of DataType entry</param>
            /// <returns></returns>

            public virtual List<ControlPropertyEntity> FindByDataTypeID(Guid dataTypeID) {
                return FindByDataTypeID(DefaultDBEnvironment.Database, dataTypeID);
            }

            /// <summary>
            /// FindByDataTypeID
            /// </summary>
            /// <param name="database"></param>
            /// <param name="dataTypeID"> identifier of DataType entry</param>
            /// <returns></returns>
            public virtual List<ControlPropertyEntity> FindByDataTypeID(Database database, Guid dataTypeID) {
                // Returns every property of one data type; DataTypeEntity.ControlProperties builds
                // its dictionary from such a set.
                return FindByField(database, "DataTypeID", dataTypeID);
            }
        #endregion

    }
}
