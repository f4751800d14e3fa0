/*
 * Holds the mapping data for one business object property: its property name, database field name,
 * CLR type, field length, key and auto-value flags, nullability, concurrency and sync-hash flags,
 * and the name of the object property a foreign-key column belongs to. It is a plain settable
 * holder. TypeSpecificMetaData collects these and groups them by the key, auto-value and
 * foreign-key values.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects 
{
	
	public class PropertyMetaData
	{
		private string _name = "";
		private string _fieldName = "";
		/// <summary>
		/// Empty by default. TypeSpecificMetaData.FindMetaData matches this against a linked object
		/// property name to collect the columns of one link.
		/// </summary>
		private string _foreignKeyObject = "";
		private Type _type;
		private int _fieldLength = 0;
		private bool _ignoreForOptimisticConcurrency = false;
		private bool _isUsedForSyncHashGeneration = false;
		private bool _autoValue = false;
		private bool _primaryKey = false;
		private bool _nullable = false;

        public bool IsUsedForSyncHashGeneration
        {
            get { return _isUsedForSyncHashGeneration; }
            set { _isUsedForSyncHashGeneration = value; }
        }

        public bool IgnoreForOptimisticConcurrency
        {
            get { return _ignoreForOptimisticConcurrency; }
            set { _ignoreForOptimisticConcurrency = value; }
        }

		public int FieldLength
		{
			get { return _fieldLength; }
			set { _fieldLength = value; }
		}

		public Type Type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// A property counts as a foreign key only when ForeignKeyObject is neither null nor empty,
		/// so the default empty string means it is not one.
		/// </summary>
		public bool IsForeignKey
		{
			get { return (!string.IsNullOrEmpty(_foreignKeyObject)); }
		}

		public string ForeignKeyObject
		{
			get { return _foreignKeyObject; }
			set { _foreignKeyObject = value; }
		}

		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

		public bool Nullable
		{
			get { return _nullable; }
			set { _nullable = value;}
		}

		public bool PrimaryKey
		{
			get { return _primaryKey; }
			set { _primaryKey = value; }
		}

		public bool AutoValue
		{
			get { return _autoValue; }
			set { _autoValue = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value;}
		}

	}
}
