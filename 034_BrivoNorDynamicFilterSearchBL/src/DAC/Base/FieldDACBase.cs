/*
 * Maps rows of field definitions to FieldEntity objects and offers lookups by key or by any single
 * column. createObject turns one reader row into an entity. Every finder ends in either
 * FindBySinglePrimaryKey for the key or FindByField with a column name and a value. The overloads
 * without a Database argument forward to the ones that take it, passing
 * DefaultDBEnvironment.Database. All finders are virtual, so a concrete subclass can replace any
 * single lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using System.ComponentModel;

using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base
{
	public abstract class FieldDACBase : BusinessObjectDAC<FieldEntity>
	{
		#region Constructor
		public FieldDACBase(bool initializeLater)
			: base(initializeLater)
        {}
		#endregion
		
		/// <summary>
		/// Columns are read by name, so each name here must match a column the select returns.
		/// ValueListID is read with GetNullableGuid and reaches the entity as a nullable Guid. The
		/// other IDs, the flags, the strings and SequenceNumber use non-nullable getters. The
		/// arguments are positional, so their order must follow the FieldEntity constructor
		/// exactly: swapping two Guids or two strings would still compile.
		/// </summary>
		protected override FieldEntity createObject(IPReader ipr)
		{
			return new FieldEntity(true,
				ipr.Database, 
				ipr.GetGuid("FieldID"), 
				ipr.GetGuid("QueryID"), 
				ipr.GetGuid("DataTypeID"), 
				ipr.GetGuid("OperatorID"), 
				ipr.GetNullableGuid("ValueListID"), 
				ipr.GetString("FieldNameSQL"), 
				ipr.GetString("FieldTitle"), 
				ipr.GetBool("IsActive"), 
				ipr.GetBool("IsVisible"), 
				ipr.GetBool("IsNotNull"), 
				ipr.GetString("DefaultValue"), 
				ipr.GetInt("SequenceNumber"));
		}
		
		#region "Find" and "FindList" methods

		/// <summary>
		/// FindByFieldID and FindByPrimaryKey are interchangeable, because both pairs end in
		/// FindBySinglePrimaryKey with the same Guid. A change to key lookup therefore belongs
		/// there, not in one of these wrappers.
		/// </summary>
		public virtual FieldEntity FindByFieldID(Guid fieldID)
        {
            return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, fieldID);
	    }    

		public virtual FieldEntity FindByFieldID(Database database, Guid fieldID)
        {
            return FindBySinglePrimaryKey(database, fieldID);
	    }    
    
        public virtual FieldEntity FindByPrimaryKey(Database database, Guid fieldID)
        {
            return FindBySinglePrimaryKey(database, fieldID);
        }
    
        public virtual FieldEntity FindByPrimaryKey(Guid fieldID)
        {
            return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, fieldID);
        }    
        /// <summary>
        /// Returns a list rather than one entity because many fields can share a query. The
        /// overload below does the work, here on the default database.
        /// </summary>
        public virtual List<FieldEntity> FindByQueryID(Guid queryID)
		{
			return this.FindByQueryID(this.DefaultDBEnvironment.Database, queryID);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByQueryID(Database database, Guid queryID)
		{
			// The column name reaches FindByField as a string literal, so renaming the QueryID
			// column means changing this literal as well as the one in createObject.
			return this.FindByField(database, "QueryID", queryID);
		}

		public virtual List<FieldEntity> FindByDataTypeID(Guid dataTypeID)
		{
			return this.FindByDataTypeID(this.DefaultDBEnvironment.Database, dataTypeID);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByDataTypeID(Database database, Guid dataTypeID)
		{
			return this.FindByField(database, "DataTypeID", dataTypeID);
		}

		public virtual List<FieldEntity> FindByOperatorID(Guid operatorID)
		{
			return this.FindByOperatorID(this.DefaultDBEnvironment.Database, operatorID);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByOperatorID(Database database, Guid operatorID)
		{
			return this.FindByField(database, "OperatorID", operatorID);
		}

		/// <summary>
		/// Takes Guid? because ValueListID is nullable. The value, null included, is handed
		/// unchanged to FindByField through the overload below.
		/// </summary>
		public virtual List<FieldEntity> FindByValueListID(Guid? valueListID)
		{
			return this.FindByValueListID(this.DefaultDBEnvironment.Database, valueListID);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByValueListID(Database database, Guid? valueListID)
		{
			return this.FindByField(database, "ValueListID", valueListID);
		}

		public virtual List<FieldEntity> FindByFieldNameSQL(string fieldNameSQL)
		{
			return this.FindByFieldNameSQL(this.DefaultDBEnvironment.Database, fieldNameSQL);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByFieldNameSQL(Database database, string fieldNameSQL)
		{
			// Matches on the stored SQL column name text, not on the field's ID. Several rows may
			// carry the same text, hence the list.
			return this.FindByField(database, "FieldNameSQL", fieldNameSQL);
		}

		public virtual List<FieldEntity> FindByFieldTitle(string fieldTitle)
		{
			return this.FindByFieldTitle(this.DefaultDBEnvironment.Database, fieldTitle);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByFieldTitle(Database database, string fieldTitle)
		{
			return this.FindByField(database, "FieldTitle", fieldTitle);
		}

		public virtual List<FieldEntity> FindByIsActive(bool isActive)
		{
			return this.FindByIsActive(this.DefaultDBEnvironment.Database, isActive);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByIsActive(Database database, bool isActive)
		{
			// With isActive set to true, this asks FindByField for the rows whose IsActive column
			// equals true. The bool is boxed, like the other typed arguments.
			return this.FindByField(database, "IsActive", isActive);
		}

		public virtual List<FieldEntity> FindByIsVisible(bool isVisible)
		{
			return this.FindByIsVisible(this.DefaultDBEnvironment.Database, isVisible);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByIsVisible(Database database, bool isVisible)
		{
			return this.FindByField(database, "IsVisible", isVisible);
		}

		public virtual List<FieldEntity> FindByIsNotNull(bool isNotNull)
		{
			return this.FindByIsNotNull(this.DefaultDBEnvironment.Database, isNotNull);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByIsNotNull(Database database, bool isNotNull)
		{
			return this.FindByField(database, "IsNotNull", isNotNull);
		}

		public virtual List<FieldEntity> FindByDefaultValue(string defaultValue)
		{
			return this.FindByDefaultValue(this.DefaultDBEnvironment.Database, defaultValue);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindByDefaultValue(Database database, string defaultValue)
		{
			return this.FindByField(database, "DefaultValue", defaultValue);
		}

		public virtual List<FieldEntity> FindBySequenceNumber(int sequenceNumber)
		{
			return this.FindBySequenceNumber(this.DefaultDBEnvironment.Database, sequenceNumber);
		}

		///<param name="database">The DB to execute the statement on</param>
		public virtual List<FieldEntity> FindBySequenceNumber(Database database, int sequenceNumber)
		{
			// SequenceNumber is an int column passed boxed, so one generic lookup serves Guid,
			// string, bool and int columns alike.
			return this.FindByField(database, "SequenceNumber", sequenceNumber);
		}
		#endregion
	}
	
}
