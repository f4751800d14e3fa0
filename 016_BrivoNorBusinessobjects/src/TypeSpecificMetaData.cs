/*
 * Describes one mapped table level of a business object type: its schema-qualified table name, the
 * property metadata for its columns, its primary keys and single identity column, and its links to
 * other objects. Levels form an inheritance chain through Parent, which callers walk from the most
 * derived level upward. Fields and links are added through the internal AddField and
 * AddLinkedPropField methods. The name lookups are built lazily into dictionaries on first use.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrivoNor.Businessobjects
{
	public class TypeSpecificMetaData
	{
		private TypeSpecificMetaData _parent;
		private string _tableName = "";
		private Type _type;
		private List<PropertyMetaData> _properties = new List<PropertyMetaData>();
		private List<PropertyMetaData> _primaryKeys = new List<PropertyMetaData>();
		private PropertyMetaData _identityField;
		private List<LinkedObjectPropertyMetaData> _linkedObjectPropertyMetaData = new List<LinkedObjectPropertyMetaData>();
		private bool _isUsedForSynchronization = false;

        public bool IsUsedForSynchronization
        {
            get { return _isUsedForSynchronization; }
            set { _isUsedForSynchronization = value; }
        }

		private string _alias = "";
		private string _schema = "";
		private string _dbSpecificTableName = "";


		/// <summary>
		/// With schema "dbo" and table "Person", TableName becomes "dbo.Person". A null or empty
		/// schema leaves the table name as given. Setting Schema later does not rebuild TableName.
		/// </summary>
		internal TypeSpecificMetaData(Type type, string schema, string tableName, string dbSpecificTableName, bool isUsedForSynchronization)
		{
			this._isUsedForSynchronization = isUsedForSynchronization;
			_type = type;
            _schema = schema;
			if (!string.IsNullOrEmpty(_schema))
			{
				_tableName = _schema + "." + tableName;
			}
			else
			{
				_tableName = tableName;
			}
			_dbSpecificTableName = dbSpecificTableName;
		}

		public string Schema
		{
			get { return _schema; }
			set { _schema = value; }
		}

		public string Alias
		{
			get { return _alias; }
			set { _alias = value; }
		}

		/// <summary>
		/// Returns, in insertion order, the columns whose ForeignKeyObject equals the given link
		/// name. For example, two columns marked "Customer" are both returned for "Customer". No
		/// match gives an empty array.
		/// </summary>
		public PropertyMetaData[] FindMetaData(string objProperty)
		{
			List<PropertyMetaData> found = new List<PropertyMetaData>();

			foreach (PropertyMetaData pm in _properties)
			{
				if (pm.ForeignKeyObject == objProperty)
				{
					found.Add(pm);
				}
			}
			return found.ToArray();
		}

		public Type Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public TypeSpecificMetaData Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}


		public PropertyMetaData IdentityField
		{
			get { return _identityField; }
			set { _identityField = value; }
		}

		public List<PropertyMetaData> PrimaryKeys
		{
			get { return _primaryKeys; }
		}

		public List<PropertyMetaData> Properties
		{
			get { return _properties; }
		}
		public string TableName
		{
			get { return _tableName; }
			set { _tableName = value; }
		}
		public string DbSpecificTableName
		{
			get { return _dbSpecificTableName; }
			set { _dbSpecificTableName = value; }
		}


		/// <summary>
		/// Every field goes into Properties, and a primary key also goes into PrimaryKeys. A
		/// primary key that is also an auto value becomes the identity field. A second one throws
		/// FatalIBOFException after both lists already hold it.
		/// </summary>
		internal void AddField(PropertyMetaData propMeta)
		{
			_properties.Add(propMeta);
			if (propMeta.PrimaryKey)
			{
				_primaryKeys.Add(propMeta);
				if (propMeta.AutoValue)
				{
					if (_identityField != null)
					{
						throw new BrivoNor.Businessobjects.Exceptions.FatalIBOFException("Only one Identity Column may exist");
                        
					}
					_identityField = propMeta;
				}
			}
		}

        Dictionary<string, BrivoNor.Businessobjects.LinkedObjectPropertyMetaData> _dictLinkedProp;
        /// <summary>
        /// The index is built once, on the first call, from the links present at that moment. Links
        /// added later through AddLinkedPropField are not found, so all links must be added before
        /// the first lookup. With duplicate names the last one wins, and an unknown name returns
        /// null.
        /// </summary>
        public LinkedObjectPropertyMetaData GetLinkedProperty(string propertyName)
        {
            if (_dictLinkedProp == null)
            {
                _dictLinkedProp = new Dictionary<string, BrivoNor.Businessobjects.LinkedObjectPropertyMetaData>();
                foreach (LinkedObjectPropertyMetaData linkedObj in this.LinkedObjectPropertyMetaData)
                {
                    _dictLinkedProp[linkedObj.Name] = linkedObj;
                }
            }
            if (_dictLinkedProp.ContainsKey(propertyName))
            {
                return _dictLinkedProp[propertyName];
            }
            return null;
        }

		/// <summary>
		/// Returns a read-only view; links are added only through AddLinkedPropField.
		/// </summary>
		public ReadOnlyCollection<LinkedObjectPropertyMetaData> LinkedObjectPropertyMetaData
		{
			get { return _linkedObjectPropertyMetaData.AsReadOnly(); }
		}

        Dictionary<string, PropertyMetaData> _dictProp;
        /// <summary>
        /// Built once on the first call, so fields added afterwards through AddField are not found.
        /// A duplicate Name keeps the last field, and an unknown name returns null.
        /// </summary>
        public PropertyMetaData GetProperty(string propertyName)
        {
            if (_dictProp == null)
            {
                _dictProp = new Dictionary<string, PropertyMetaData>();
                foreach (var prop in Properties)
                {
                    _dictProp[prop.Name] = prop;                    
                }
            }
            if (_dictProp.ContainsKey(propertyName))
            {
                return _dictProp[propertyName];
            }
            return null;
        }

		internal void AddLinkedPropField(LinkedObjectPropertyMetaData linkedprop)
		{
			_linkedObjectPropertyMetaData.Add(linkedprop);
		}
	}
}
