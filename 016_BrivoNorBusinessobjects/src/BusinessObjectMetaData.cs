using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.Attributes;
using System.Reflection;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects
{
	/// <summary>
	///   Diese Klasse beinhaltet die Metadaten für alle Klassen, die von AbstractBusinessObject abgeleitet sind und mit den entsprechenden Attributen Attributes.PersistAttribute und Attributes.PersistToTableAttribute versehen sind.
	///   Zur Ausstattung eines BusinessObjects mit Metadaten
	///   gibt es bei dem BusinessObjects-Container im BusinessobjectfactoryMethod die Möglichkeit ein BusinessObjectMetaDataprovider-Objekt beim obenstehend genannten Container zu setzen.
	///   Für ein DASBusinessObjects kann das BusinessObjectMetaDataprovider-Objekt auch im Einstiegspunkt gesetzt werden.
	///   Im dem die entsprechenden Instanz im Einstiegspunkt an das statischen Objekt AbstractBusinessObject.BusinessObjectMetaDataprovider setzt. Das Einstiegsobjekt DASBusinessObjectMetaDataprovider
	///   übernimmt das.
	///   Zum Ermitteln der MetaDaten muss die entsprechende BusinessObjectMetaData-Instanz via AbstractBusinessObject.BusinessObjectMetaDataprovider.GetBusinessObjectMetaData(Type).
	/// </summary>
	public class BusinessObjectMetaData
	{
		private Type _mainType = null;
		/// <summary>
		///   Der Typ des BusinessObjects anhand dem die Metadaten ermittelt wurden.
		///   Das .NET Typ-Objekt dient als Schüssel in der BusinessObjectMetaData-Instanz.
		/// </summary>
		public Type MainType
		{
			get
			{
				return _mainType;
			}
			set
			{
				_mainType = value;
			}
		}
		private List<PropertyMetaData> _primaryKeys = new List<PropertyMetaData>();
		private Dictionary<string, PropertyMetaData> _properties = new Dictionary<string, PropertyMetaData>();
		private Dictionary<string, LinkedObjectPropertyMetaData> _linkedProperties = new Dictionary<string, LinkedObjectPropertyMetaData>();

		/// <summary>
		///   Soll das BusinessObject für die Synchronisation verwendet werden
		///   Das bezieht sich auf den Gesamten Klassenstack
		/// </summary>
		public bool IsUsedForSynchronization
		{
			get
			{
				return LastTypeSpecificMetaData.IsUsedForSynchronization;
			}
			set
			{
				LastTypeSpecificMetaData.IsUsedForSynchronization = value;
			}
		}

		/// <summary>
		///   Erfragen der Metadaten für einen extra bezeichneten Link zu einem anderen BusinessObjekt
		/// </summary>
		public LinkedObjectPropertyMetaData GetLinkedPropertyMetaData(string name)
		{
			if (_linkedProperties.ContainsKey(name))
			{
				return _linkedProperties[name];
			}
			return null;
		}

		/// <summary>
		///   Erfragen der Metadaten für eine Persistierte Eigenschaft
		/// </summary>
		public PropertyMetaData GetPropertyMetaData(string name)
		{
			if (_properties.ContainsKey(name))
			{
				return _properties[name];
			}
			return null;
		}
		private string _mainClassName = "";
		/// <summary>
		///   Der Name des BusinessObjects
		/// </summary>
		public string MainClassName
		{
			get
			{
				return _mainClassName;
			}
			set
			{
				_mainClassName = value;
			}
		}
		/// <summary>
		///   Liste mit den Primärschlüsseln des BusinessObjectes
		///   Ein BusinessObject kann auch mehrere Primärschlüssel haben.
		/// </summary>
		public List<PropertyMetaData> PrimaryKeys
		{
			get
			{
				return _primaryKeys;
			}
			set
			{
				_primaryKeys = value;
			}
		}
		internal List<CalculatorPropertyMetadata> InsertCalculatorPropertyMetadata
		{
			get
			{
				return _insertCalculatorPropertyMetadata;
			}
			set
			{
				_insertCalculatorPropertyMetadata = value;
			}
		}
		internal List<CalculatorPropertyMetadata> SaveCalculatorPropertyMetadata
		{
			get
			{
				return _saveCalculatorPropertyMetadata;
			}
			set
			{
				_saveCalculatorPropertyMetadata = value;
			}
		}
		private TypeSpecificMetaData _lastTypeSpecificMetaData = null;
		// Wird verwendet um den gesamten Klassenstack aufzubauen
		public TypeSpecificMetaData LastTypeSpecificMetaData
		{
			get
			{
				return _lastTypeSpecificMetaData;
			}
			set
			{
				_lastTypeSpecificMetaData = value;
			}
		}
		private List<CalculatorPropertyMetadata> _insertCalculatorPropertyMetadata = null;
		private List<CalculatorPropertyMetadata> _tmpSaveCalculatorPropertyMetadata = null;
		private List<CalculatorPropertyMetadata> _tmpInsertCalculatorPropertyMetadata = null;
		private List<CalculatorPropertyMetadata> _saveCalculatorPropertyMetadata = null;
		/// <summary>
		///   Deaktiviert die CalculatorProperties (Berechnungsparameter). Damit kann das Objekt auch
		///   gespeichert werden ohne die PropertyMetaData für die entsprechenden Attribute zu verändern.
		///   Nach dem speichern müssen die Calculatorproperties mit ActivateCalculators wiederhergestellt werden
		///   wenn sie vor dem Speicher Vorgang aktiv waren.
		/// </summary>
		public void DeActivateCalculators()
		{
			// The lists are emptied in place rather than replaced, so holders of the list
			// reference see no calculators while deactivated.
			if (_saveCalculatorPropertyMetadata != null)
			{
				_tmpSaveCalculatorPropertyMetadata = new List<CalculatorPropertyMetadata>();
				_tmpSaveCalculatorPropertyMetadata.AddRange(_saveCalculatorPropertyMetadata);
				_saveCalculatorPropertyMetadata.Clear();
			}

			if (_insertCalculatorPropertyMetadata != null)
			{
				_tmpInsertCalculatorPropertyMetadata = new List<CalculatorPropertyMetadata>();
				_tmpInsertCalculatorPropertyMetadata.AddRange(_insertCalculatorPropertyMetadata);
				_insertCalculatorPropertyMetadata.Clear();
			}
		}
		/// <summary>
		///   Stellt die DeactivateCalculators - Infos wieder her
		/// </summary>
		public void ActivateCalculators()
		{
			// Restores into new lists; the temporary copies are kept, so a second
			// ActivateCalculators restores the same state again.
			if (_tmpSaveCalculatorPropertyMetadata != null)
			{
				_saveCalculatorPropertyMetadata = new List<CalculatorPropertyMetadata>();
				_saveCalculatorPropertyMetadata.AddRange(_tmpSaveCalculatorPropertyMetadata);
			}

			if (_tmpInsertCalculatorPropertyMetadata != null)
			{
				_insertCalculatorPropertyMetadata = new List<CalculatorPropertyMetadata>();
				_insertCalculatorPropertyMetadata.AddRange(_tmpInsertCalculatorPropertyMetadata);
			}

		}

		/// <summary>
		///   Default Datenbankumgebung
		/// </summary>
		private IDBEnvironment _defaultDBEnvironment;
		/// <summary>
		///   Interner Konstruktor
		/// </summary>
		/// <param name="mainType">das Type-Objekt der erstellt werden soll</param>
		internal BusinessObjectMetaData(Type mainType, IDBEnvironment defaultDBEnvironment)
		{
			// The database environment is kept because configureTypeSpecificMetaData later needs
			// it to encode alias names for duplicate table names.
			_defaultDBEnvironment = defaultDBEnvironment;
			_mainType = mainType;
			_mainClassName = _mainType.Name;
			// The chain starts at the first type, from mainType upwards, that carries a
			// PersistToTable attribute; properties of more derived types without that attribute
			// are still collected because createGeneral is true.
			_lastTypeSpecificMetaData = getNextBaseType(mainType);

			if (_lastTypeSpecificMetaData == null)
				throw new Exception("Class '" + _mainClassName + "' has no PersistToTable Attribute");
			// Must run before configureTypeSpecificMetaData, since it links the Parent chain that
			// the alias step walks.
			createTypeSpecifcMetaData(_lastTypeSpecificMetaData, true);

			configureTypeSpecificMetaData();
		}
		/// <summary>
		///   Erstellt die Alias-Namen aller TypeSpecificMetadata
		///   Wird auf das oberste Element in der Klassenkette angewandt.
		/// </summary>
		private void configureTypeSpecificMetaData()
		{
			// The chain is reversed so aliases are assigned from the topmost base class down; the
			// first table with a given short name keeps its plain DB-specific name.
			TypeSpecificMetaData tsmdc = _lastTypeSpecificMetaData;
			List<TypeSpecificMetaData> lstBaseTypes = new List<TypeSpecificMetaData>();
			while (tsmdc != null)
			{
				lstBaseTypes.Insert(0, tsmdc);
				tsmdc = tsmdc.Parent;
			}
			Dictionary<string, TypeSpecificMetaData> dctAliaseVorhanden = new Dictionary<string, TypeSpecificMetaData>();
			for (int intI = 0; intI < lstBaseTypes.Count; intI++)
			{
				string strTotalName = lstBaseTypes[intI].TableName;
				// Only the part after the last dot counts, so "dbo.Kunde" and "arch.Kunde" collide
				// on "Kunde".
				string[] lst = strTotalName.Split(new char[] { '.' });
				string strName = lst[lst.Length - 1];
				int intCount = 0;
				// Collisions get a numeric suffix: a third "Kunde" becomes "Kunde2" after "Kunde"
				// and "Kunde1" are taken.
				while (dctAliaseVorhanden.ContainsKey(strName))
				{
					intCount++;
					strName = lst[lst.Length - 1] + intCount;
				}
				dctAliaseVorhanden[strName] = lstBaseTypes[intI];

				// Without a collision the alias equals the DB-specific table name; only renamed
				// aliases go through GetEncodedName.
				if (intCount == 0)
				{
					lstBaseTypes[intI].Alias = lstBaseTypes[intI].DbSpecificTableName;
				}
				else
				{
					lstBaseTypes[intI].Alias = _defaultDBEnvironment.Database.GetEncodedName(strName);
				}
			}
		}

		/// <summary>
		///   Liefert die nächsthöhere Hierarchie-Instanz in der Klassenkette
		/// </summary>
		/// <param name="type">Type-Objekt, von dem die BaseClass ermittelt werden soll</param>
		/// <returns>Typspezifische Metadaten</returns>
		private TypeSpecificMetaData getNextBaseType(Type type)
		{
			// Reached when recursion passes above object; signals that no type in the chain is
			// persisted.
			if (type == null) return null;

			string tableName = "";
			string schema = "";
			TypeSpecificMetaData tsmdb;
			foreach (Attribute attribute in type.GetCustomAttributes(true))
			{
				if (attribute is PersistToTableAttribute)
				{
					PersistToTableAttribute p2ta = attribute as PersistToTableAttribute;
					// Without a table name the table is named after the base type of the
					// attributed class, not the class itself, and any schema is dropped.
					if (String.IsNullOrEmpty(p2ta.TableName))
					{
						tableName = type.BaseType.Name;
						schema = "";
					}
					else
					{
						tableName = p2ta.TableName;
						schema = p2ta.Schema;
					}
					tsmdb = new TypeSpecificMetaData(type, schema, tableName, _defaultDBEnvironment.Database.GetDBSpecificName(schema, tableName), p2ta.IsUsedForSynchronization);
					return tsmdb;
				}
			}
			// Types without the attribute are skipped, so a gap in the hierarchy does not break
			// the chain.
			return getNextBaseType(type.BaseType);
		}
		/// <summary>
		///   Erstellt ein PropertyMetaData-Instanz zu einer PropertyInfo-Instanz
		/// </summary>
		private static PropertyMetaData createPropertyMetaData(PropertyInfo pi, PersistAttribute pa)
		{
			PropertyMetaData pmd = new PropertyMetaData();
			pmd.Name = pi.Name;
			pmd.Nullable = pa.Nullable;
			if (!String.IsNullOrEmpty(pa.FieldName))
			{
				pmd.FieldName = pa.FieldName;
			}
			else
			{
				// The column name falls back to the property name when the attribute gives none.
				pmd.FieldName = pmd.Name;
			}
			pmd.IgnoreForOptimisticConcurrency = pa.IgnoreForOptimisticConcurrency;
			pmd.IsUsedForSyncHashGeneration = pa.IsUsedForSyncHashGeneration;
			// PrimaryKeyAutovalueAttribute is checked separately, so an autovalue key is flagged
			// as PrimaryKey only if it also derives from PrimaryKeyAttribute.
			if (pa is PrimaryKeyAttribute)
			{
				pmd.PrimaryKey = true;
			}

			if (pa is PrimaryKeyAutovalueAttribute)
			{
				pmd.AutoValue = true;
			}
			if (pa.IsForeignKey)
			{
				pmd.ForeignKeyObject = pa.ForeignKeyObject;
			}
			pmd.FieldLength = pa.FieldLength;
			pmd.Type = pi.PropertyType;
			return pmd;
		}

		/// <summary>
		///   Ermittelt die Metadaten der Eigenschaften der Klasse
		/// </summary>
		/// <param name="typeSpecificMetaData">md-Information der Klasse</param>
		/// <param name="createGeneral">Metadaten der Klasse und aller Klassen über der Klasse erstellen</param>
		public void createTypeSpecifcMetaData(TypeSpecificMetaData typeSpecificMetaData, bool createGeneral)
		{
			foreach (PropertyInfo pi in typeSpecificMetaData.Type.GetProperties())
			{
				// On recursive calls for base types only properties declared by that type are
				// read, so inherited ones are not gathered twice.
				if (!pi.DeclaringType.Equals(typeSpecificMetaData.Type) && !createGeneral) continue;
				foreach (Attribute attribute in pi.GetCustomAttributes(true))
				{
					if (attribute is PersistAttribute)
					{
						PropertyMetaData pmda = createPropertyMetaData(pi, attribute as PersistAttribute);
						if (pi.DeclaringType.Equals(typeSpecificMetaData.Type))
						{
							typeSpecificMetaData.AddField(pmda);
							// The first registration wins; since the most derived type is
							// processed first, a name redeclared in a base class keeps the derived
							// metadata.
							if (!_properties.ContainsKey(pmda.Name))
							{
								_properties[pmda.Name] = pmda;
							}
						}
						// Primary keys are collected only in the top-level pass, where
						// GetProperties already returns inherited keys, so each key is added once.
						if (createGeneral)
						{
							if (pmda.PrimaryKey)
							{
								_primaryKeys.Add(pmda);
							}
						}
					}
					if (attribute is LinkedObjectPropertyAttribute)
					{
						LinkedObjectPropertyMetaData lpmda = createLinkedPropertyMetaData(pi, attribute as LinkedObjectPropertyAttribute);
						if (pi.DeclaringType.Equals(typeSpecificMetaData.Type))
						{
							typeSpecificMetaData.AddLinkedPropField(lpmda);
							if (!_linkedProperties.ContainsKey(lpmda.Name))
							{
								_linkedProperties[lpmda.Name] = lpmda;
							}
						}
					}
					// Calculator attributes are gathered only in the top-level pass, where
					// GetProperties already returns inherited ones, so each is added once.
					if (createGeneral && attribute is SaveValueAttribute)
					{
						CalculatorPropertyMetadata cpmd = new CalculatorPropertyMetadata();
						cpmd.PropertyName = pi.Name;
						cpmd.Calculator = ((SaveValueAttribute)attribute).ValueCalculator;
						if (_saveCalculatorPropertyMetadata == null)
						{
							_saveCalculatorPropertyMetadata = new List<CalculatorPropertyMetadata>();
						}
						_saveCalculatorPropertyMetadata.Add(cpmd);
					}
					if (createGeneral && attribute is InsertValueAttribute)
					{
						CalculatorPropertyMetadata cpmd = new CalculatorPropertyMetadata();
						cpmd.PropertyName = pi.Name;
						cpmd.Calculator = ((InsertValueAttribute)attribute).ValueCalculator;
						if (_insertCalculatorPropertyMetadata == null)
						{
							_insertCalculatorPropertyMetadata = new List<CalculatorPropertyMetadata>();
						}
						_insertCalculatorPropertyMetadata.Add(cpmd);
					}
				}
			}
			// Recursion continues with the next persisted base type and links it as Parent,
			// building the chain upwards.
			TypeSpecificMetaData tsmdb = getNextBaseType(typeSpecificMetaData.Type.BaseType);
			if (tsmdb != null)
			{
				typeSpecificMetaData.Parent = tsmdb;
				createTypeSpecifcMetaData(tsmdb, false);
			}
		}


		/// <summary>
		///   Erstellt die Metadaten für eine PropertyInfo zu einer LinkedObjectPropertyAttribute
		/// </summary>
		private static LinkedObjectPropertyMetaData createLinkedPropertyMetaData(PropertyInfo pi, LinkedObjectPropertyAttribute linkedObjectPropertyMetaData)
		{
			LinkedObjectPropertyMetaData lpmd = new LinkedObjectPropertyMetaData();
			LinkedObjectPropertyAttribute lpmda = linkedObjectPropertyMetaData;
			lpmd.Name = pi.Name;
			lpmd.Type = pi.PropertyType;
			lpmd.LinkedObjectType = lpmda.LinkedObjectType;

			lpmd.LinkedPropertyName = lpmda.LinkedPropertyName;
			return lpmd;
		}




	}
}
