/*
 * Maps rows of the saved-field table to SavedFieldEntity objects and offers lookups by primary key
 * or by any single column. createObject reads each column from the reader by name and passes the
 * values to the entity constructor. Every find method either uses DefaultDBEnvironment.Database or
 * takes an explicit Database, then hands off to the base class's FindBySinglePrimaryKey or
 * FindByField. The column-name strings used by the finders must match the names read in
 * createObject.
 */
namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using BrivoNor.Businessobjects;
    using BrivoNor.DynamicFilterSearch.BL.Entities;
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;

    /// <summary>
    /// Derived classes inherit createObject and all the find overloads. Each overload without a
    /// Database argument uses DefaultDBEnvironment.Database, so paired overloads differ only in
    /// which connection serves them.
    /// </summary>
    public abstract class SavedFieldDACBase : BusinessObjectDAC<SavedFieldEntity> {

        public SavedFieldDACBase(Boolean initializeLater)
            : base(initializeLater) {
        }

        /// <summary>
        /// Builds one entity per reader row by column name, passing arguments in the entity
        /// constructor's order. Several Guids and several strings share a type, so a swapped read
        /// still compiles but stores values in the wrong properties. The leading true is passed
        /// unchanged for every row.
        /// </summary>
        protected override SavedFieldEntity createObject(IPReader ipr) {
            return new SavedFieldEntity(true, ipr.Database, ipr.GetGuid("SavedFieldID"),ipr.GetGuid("SavedID"),ipr.GetGuid("FieldID"),ipr.GetGuid("OperatorID"),ipr.GetString("DefaultValue"),ipr.GetBool("LogicOr"),ipr.GetString("OpeningBrackets"),ipr.GetString("ClosingBrackets"));
        }

        /// <summary>
        /// finds SavedField By Primary Key(s)
        /// </summary>
        /// <returns>found Entity</returns>
        public virtual SavedFieldEntity FindBySavedFieldID(Guid savedFieldID) {
            // FindBySavedFieldID and FindByPrimaryKey are interchangeable: all four overloads end
            // in FindBySinglePrimaryKey with the same key.
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, savedFieldID);
        }
        /// <summary>
        /// finds SavedField By Primary Key(s)
        /// </summary>
        /// <returns>found Entity</returns>
        public virtual SavedFieldEntity FindBySavedFieldID(Database database, Guid savedFieldID) {
            return this.FindBySinglePrimaryKey(database, savedFieldID);
        }

        /// <summary>
        /// finds SavedField By Primary Key(s)
        /// </summary>
        /// <returns>found Entity</returns>
        public virtual SavedFieldEntity FindByPrimaryKey(Database database, Guid savedFieldID) {
            return this.FindBySinglePrimaryKey(database, savedFieldID);
        }
        /// <summary>
        /// finds SavedField By Primary Key(s)
        /// </summary>
        /// <returns>found Entity</returns>
        public virtual SavedFieldEntity FindByPrimaryKey(Guid savedFieldID) {
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, savedFieldID);
        }


        /// <summary>
        /// The list finders pass the column name to FindByField as a plain string, so a misspelled
        /// name only shows up at run time. These names match those read in createObject and listed
        /// in SavedFieldEntityInfo.
        /// </summary>
        public virtual List<SavedFieldEntity> FindBySavedID(Guid savedID) {

            return FindBySavedID(this.DefaultDBEnvironment.Database, savedID);
        }

        public virtual List<SavedFieldEntity> FindBySavedID(Database database, Guid savedID) {

            return this.FindByField(database, "SavedID", savedID);
        }

        public virtual List<SavedFieldEntity> FindByFieldID(Guid fieldID) {

            return FindByFieldID(this.DefaultDBEnvironment.Database, fieldID);
        }

        public virtual List<SavedFieldEntity> FindByFieldID(Database database, Guid fieldID) {

            return this.FindByField(database, "FieldID", fieldID);
        }

        public virtual List<SavedFieldEntity> FindByOperatorID(Guid operatorID) {

            return FindByOperatorID(this.DefaultDBEnvironment.Database, operatorID);
        }

        public virtual List<SavedFieldEntity> FindByOperatorID(Database database, Guid operatorID) {

            return this.FindByField(database, "OperatorID", operatorID);
        }

        public virtual List<SavedFieldEntity> FindByDefaultValue(String defaultValue) {

            return FindByDefaultValue(this.DefaultDBEnvironment.Database, defaultValue);
        }

        public virtual List<SavedFieldEntity> FindByDefaultValue(Database database, String defaultValue) {

            return this.FindByField(database, "DefaultValue", defaultValue);
        }

        public virtual List<SavedFieldEntity> FindByLogicOr(Boolean logicOr) {

            return FindByLogicOr(this.DefaultDBEnvironment.Database, logicOr);
        }

        public virtual List<SavedFieldEntity> FindByLogicOr(Database database, Boolean logicOr) {

            return this.FindByField(database, "LogicOr", logicOr);
        }

        public virtual List<SavedFieldEntity> FindByOpeningBrackets(String openingBrackets) {

            return FindByOpeningBrackets(this.DefaultDBEnvironment.Database, openingBrackets);
        }

        public virtual List<SavedFieldEntity> FindByOpeningBrackets(Database database, String openingBrackets) {

            return this.FindByField(database, "OpeningBrackets", openingBrackets);
        }

        public virtual List<SavedFieldEntity> FindByClosingBrackets(String closingBrackets) {

            return FindByClosingBrackets(this.DefaultDBEnvironment.Database, closingBrackets);
        }

        public virtual List<SavedFieldEntity> FindByClosingBrackets(Database database, String closingBrackets) {

            return this.FindByField(database, "ClosingBrackets", closingBrackets);
        }
    }
}
