using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Custom;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using System.Data;
using BrivoNor.DynamicFilterSearch.BL.Core;

namespace BrivoNor.DynamicFilterSearch.BL.Entities
{
	/// <summary>
	/// DO for DFSField
	/// </summary>
	[Serializable]
	public class FieldEntity : FieldEntityBase, IDFSField, ISequenceNo
	{
		#region Konstruktoren 
		
		public FieldEntity() : base()
		{
		}
		
		public FieldEntity(Database database)
			: base(database)
		{
		}
		
		public FieldEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

        /// <summary>
        /// Konstruktor, der alle 
        /// Klasseneigenschaften der Businessklasse setzt. 
        /// </summary>
        /// <param name="database">das Datenbankobjekt, unter dem das Businessobject angelegt werden soll</param>
        /// <param name="fieldID"></param>
        /// <param name="queryID"></param>
        /// <param name="dataTypeID"></param>
        /// <param name="operatorID"></param>
        /// <param name="valueListID"></param>
        /// <param name="fieldNameSQL"></param>
        /// <param name="fieldTitle"></param>
        /// <param name="isActive"></param>
        /// <param name="isVisible"></param>
        /// <param name="isNotNull"></param>
        /// <param name="defaultValue"></param>
        /// <param name="sequenceNumber"></param>
		public FieldEntity(Database database, System.Guid fieldID, System.Guid queryID, System.Guid dataTypeID, System.Guid operatorID, System.Guid? valueListID, 
            string fieldNameSQL, string fieldTitle, bool isActive, bool isVisible, bool isNotNull, string defaultValue, Int32 sequenceNumber)
			: base(database,  fieldID,  queryID,  dataTypeID,  operatorID,  valueListID,  fieldNameSQL,  fieldTitle,  isActive,  isVisible,  isNotNull,  defaultValue, sequenceNumber)
		{
		}

        /// <summary>
        /// Konstruktor, der alle 
        /// Klasseneigenschaften der Businessklasse setzt. 
        /// </summary>
        /// <param name="loadingFromDatabase">Gibt an, ob dieses Objekt initialisiert wird, um von der Datenbank geladen zu werden.</param>
        /// <param name="database">das Datenbankobjekt, unter dem das Businessobject angelegt werden soll</param>
        /// <param name="fieldID"></param>
        /// <param name="queryID"></param>
        /// <param name="dataTypeID"></param>
        /// <param name="operatorID"></param>
        /// <param name="valueListID"></param>
        /// <param name="fieldNameSQL"></param>
        /// <param name="fieldTitle"></param>
        /// <param name="isActive"></param>
        /// <param name="isVisible"></param>
        /// <param name="isNotNull"></param>
        /// <param name="defaultValue"></param>
        /// <param name="sequenceNumber"></param>
		public FieldEntity(bool loadingFromDatabase, Database database, System.Guid fieldID, System.Guid queryID,  System.Guid dataTypeID,  System.Guid operatorID, 
            System.Guid? valueListID,  string fieldNameSQL,  string fieldTitle,  bool isActive,  bool isVisible,  bool isNotNull,  string defaultValue, 
            Int32 sequenceNumber)
			: base(loadingFromDatabase, database,  fieldID,  queryID,  dataTypeID,  operatorID, valueListID,  fieldNameSQL,  fieldTitle,  isActive,  isVisible,  isNotNull,  defaultValue,  sequenceNumber)
		{
		}

        public FieldEntity(DynamicFilterSearchBaseEntity _field)
            :base(_field)
        {
        }
		#endregion
		#region IDFSField Member

        public List<IDFSOperator> DFSOperators
        {
            get
            {
                // One entry is added per allowed operator of the data type, so duplicates in that
                // list stay duplicated.
                List<OperatorEntity> result = new List<OperatorEntity>();
                foreach (AllowedOperatorForDatatypeEntity aofd in this.DataTypeObj.AllowedOperatorForDatatypeLstObj)
                {
                    result.Add(aofd.OperatorObj);
                }

                // Sorted by title for display; a null title on the first operator would throw
                // here.
                result.Sort(
                    delegate(OperatorEntity first, OperatorEntity second) {
                        return first.Title.CompareTo(second.Title);
                    });

                return result.ConvertAll<IDFSOperator>(
                    delegate(OperatorEntity dfsF)
                    {
                        return (IDFSOperator)dfsF;
                    });
            }
        }

        public IDFSOperator DefaultOperator
        {
            get 
            {
                return OperatorObj;
            }
        }

        public IDFSDataType FieldDataType
        {
            get
            {
                return DataTypeObj;
            }
        }

        /// <summary>
        /// Gibt die Query für das Holen der Datenliste für die Werteliste bzw. die AutoComplete-Textbox aus.
        /// </summary>
        /// <returns></returns>
        public string GetQueryForListSource()
        {
            if (null == this.ValueListObj)
            {
                return "";
            }
            else
            {
                string result;
                // For SQL lists the value is the statement; one or more leading '@' characters are
                // removed before it is used.
                if (ValueListObj.ValueListTypeObj.Name == "SQL")
                {
                    result = ValueListObj.Value;
                    if (result.StartsWith("@"))
                    {
                        result = result.TrimStart('@');
                    }
                    return result;
                }
                else
                {
                    // Other list types store "query|parameter"; the part before '|' is returned
                    // only when there are exactly two parts, otherwise the whole value is
                    // returned. Example: "A|B" gives "A", and "A|B|C" gives "A|B|C".
                    string[] splittedValueListValue = ValueListObj.Value.Split('|');
                    if (splittedValueListValue.Length == 2)
                    {
                        return splittedValueListValue[0];
                    }
                    else
                    {
                        return ValueListObj.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Gibt an, ob die Datenquelle für das Feld die Standarddatenbank ist.
        /// </summary>
        public bool IsListSourceDefaultDatabase
        {
            get
            {
                if (null == ValueListObj)
                {
                    return true;
                }
                // A value list with no database, or one whose database name matches the default
                // name case-insensitively, uses the standard database.
                if (null == ValueListObj.DatabaseObj || ValueListObj.DatabaseObj.Name.ToLower() == DFSFactory.DEFAULTDATABASENAME.ToLower())
                {
                    return true;
                }
                return false;
            }
        }

        public string ListSourceDatabaseName
        {
            get
            {
                // Returns the factory's own spelling of the default name, not the stored name,
                // whenever the default database applies.
                if (null == ValueListObj || null == ValueListObj.DatabaseObj || ValueListObj.DatabaseObj.Name.ToLower() == DFSFactory.DEFAULTDATABASENAME.ToLower())
                {
                    return DFSFactory.DEFAULTDATABASENAME;
                }
                return ValueListObj.DatabaseObj.Name;
            }
        }

        public object GetListSource()
        {
            if (null == ValueListObj)
            {
                return null;
            }
            else
            {
                if (ValueListObj.ValueListTypeObj.Name == "SQL")
                {
                    DataSet result = new DataSet();
                    if (IsListSourceDefaultDatabase)
                    {
                        // The default database fills a table named "Daten"; other databases are
                        // queried through the factory.
                        Database.FillDataSet(GetQueryForListSource(), "Daten", result);
                    }
                    else
                    {
                        result = DFSFactory.GetQueryResult(ListSourceDatabaseName, GetQueryForListSource());
                    }
                    return result;
                }
                else
                {
                    // Non-SQL lists return the text part of the value instead of a DataSet, so
                    // callers must check the returned type.
                    return GetQueryForListSource();
                }
            }
        }

        public IDFSDataType IBOFListDataType
        {
            get
            {
                if (null == ValueListObj)
                {
                    return null;
                }
                else
                {
                    if (ValueListObj.ValueListTypeObj.Name == "IBOF")
                    {
                        // Takes the first match by name; an empty result throws.
                        return DataTypeDAC.Instance.FindByName("IBOFLIST")[0];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        public IDFSDataType ListDataType
        {
            get
            {
                if (null == ValueListObj)
                {
                    return null;
                }
                else
                {
                    if (ValueListObj.ValueListTypeObj.Name == "SQL")
                    {
                        return DataTypeDAC.Instance.FindByName("LIST")[0];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Der Name der Werteliste, aus der die Inhalte der ListBox gezogen werden. Sonst Null.
        /// </summary>
        public string ValueListName
        {
            get
            {
                if (null == ValueListObj)
                {
                    return null;
                }
                return this.ValueListObj.Name;
            }
        }

        #endregion


        protected override void OnAfterCopy()
        {
            base.OnAfterCopy();

            // falls der PrimaryKey des Standardobjekts eine Guid ist, dann erzeuge eine neue unique-GUID
            if (DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1
                && DatabaseManager.Instance.GetDACByType(this.GetType()).BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(System.Guid))
            {
                this.PrimaryKey = System.Guid.NewGuid();
            }
        }
        /// <summary>
        /// setzt das BusinessObject auf seine Default-Werte zurück.
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
            // New fields start active and visible; this runs after the base defaults.
            this.IsActive = true;
            this.IsVisible = true;
        }

        /// <summary>
        /// Ermitteln der zugehörige Query und Weiterleiten an die Basisklasse
        /// falls die SequenceNumber noch nicht gesetzt ist wird der SequenceNumber auf die anzahl der Felder der
        /// Query + 1 gesetzt.
        /// </summary>
        public override QueryEntity QueryObj
        {
            get
            {
                return base.QueryObj;
            }
            set
            {
                base.QueryObj = value;
                if (null != value)
                {
                    // The default position is set only for new fields that have no number yet.
                    // Example: a query with 4 fields puts the new field at 5.
                    if (this.IsNew)
                    {
                        if (this.SequenceNumber == 0)
                        {
                            this.SequenceNumber = value.FieldCount + 1;
                        }
                    }
                }
            }
        }
        #region ISequenceNo Member

        public int SequenceNo
        {
            get
            {
                return this.SequenceNumber;
            }
            set
            {
                this.SequenceNumber = value;
            }
        }

        #endregion
        #region IDFSField Member

        /// <summary>
        /// gibt den Additiven Parameter zurück (wird nur für Singleton Felder verwendet)
        /// </summary>
        /// <returns></returns>
        /// <remarks>Wird nur von Singleton verwendet</remarks>
        public string GetAdditionalParam()
        {
            // ValueListObj must not be null here, or this throws. Non-SQL values with two or more
            // parts return the second part; everything else returns the whole value. Example:
            // "A|B" gives "B".
            if (ValueListObj.ValueListTypeObj.Name != "SQL")
            {
                string[] splittedValueListValue = ValueListObj.Value.Split('|');
                if (splittedValueListValue.Length >= 2)
                {
                    return splittedValueListValue[1];
                }
            }
            return ValueListObj.Value;
        }

        /// <summary>
        /// gibt den zusätzlichen Parameter mit dem Index addParam zurück.
        /// wenn der Wertelistentyp SQL ist wird ValueListObj.Value unverändert zurück gegeben.
        /// ansonsten Splitted[addParam].
        /// </summary>
        /// <param name="addParam">der Index des zusätzlichen Parameter. (Splitted[addParam])</param>
        /// <returns></returns>
        /// <remarks>Wird nicht von Single oder Multiselect verwendet!!!</remarks>
        public string GetAdditionalParam(int addParam)
        {
            if (ValueListObj.ValueListTypeObj.Name != "SQL")
            {
                string[] splittedValueListValue = ValueListObj.Value.Split('|');
                // addParam is a zero-based index into the '|' parts; if the index is out of range,
                // or the list is SQL, the whole value is returned. A negative index would throw.
                if (splittedValueListValue.Length > addParam)
                {
                    return splittedValueListValue[addParam];
                }
            }
            return ValueListObj.Value;
        }

        #endregion
    }
}
