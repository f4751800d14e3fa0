using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using System.Data;



namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
/// <summary> A Business Object Entity. </summary>
[Serializable()]
public class DocumentMetaDataValueEntity : DocumentMetaDataValueEntityBase
{
  #region constructors

  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntity.
  /// </summary>
  public DocumentMetaDataValueEntity() : base()
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntity.
  /// </summary>
  public DocumentMetaDataValueEntity(Database database)
  : base(database)
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntity.
  /// </summary>
  public DocumentMetaDataValueEntity(bool loadingFromDatabase,
    Database database)
  : base(loadingFromDatabase, database)
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntity.
  /// </summary>
  public DocumentMetaDataValueEntity(Database database,
    System.Guid documentMetaDataValueID,
    System.Guid documentID,
    System.Guid metaDataID,
    string metaDataValue,
    bool objectIsDeleted,
    DateTime objectCreatedDateTime,
    System.Guid objectCreatedUserID,
    DateTime objectChangedDateTime,
    System.Guid objectChangedUserID)
  : base(database,
          documentMetaDataValueID,
          documentID,
          metaDataID,
          metaDataValue,
          objectIsDeleted,
          objectCreatedDateTime,
          objectCreatedUserID,
          objectChangedDateTime,
          objectChangedUserID)
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntity.
  /// </summary>
  public DocumentMetaDataValueEntity(bool loadingFromDatabase,
    Database database,
    System.Guid documentMetaDataValueID,
    System.Guid documentID,
    System.Guid metaDataID,
    string metaDataValue,
    bool objectIsDeleted,
    DateTime objectCreatedDateTime,
    System.Guid objectCreatedUserID,
    DateTime objectChangedDateTime,
    System.Guid objectChangedUserID)
  : base(loadingFromDatabase,
            database,
            documentMetaDataValueID,
            documentID,
            metaDataID,
            metaDataValue,
            objectIsDeleted,
            objectCreatedDateTime,
            objectCreatedUserID,
            objectChangedDateTime,
            objectChangedUserID)
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntity.
  /// </summary>
  public DocumentMetaDataValueEntity(DmsBaseEntity _documentMetaDataValue)
    : base(_documentMetaDataValue)
  {
  }
  #endregion constructors

  #region Protected Eigenschaften

  /// <summary>
  /// The DefaultFormatProvider for transformation between MetaDataValueType, MetaDataValue, etc.
  /// Currently only the neutral GerNeutralGermany FormatProvider is supported
  /// </summary>
  private static IFormatProvider _defaultFormatProvider = new CultureInfo("de-DE", false);

  /// <summary>
  /// The MetaData available for the document types of the document.
  /// </summary>
  private List<MetaDataEntity> _availableMetaData;

  /// <summary>
  /// Gets the DefaultFormatProvider
  /// </summary>
  public static IFormatProvider DefaultFormatProvider
  {
    // Every conversion between a value and its text uses this culture, so stored text follows the
    // culture's number and date format, for example 1234.5 is stored as "1234,5".
    get { return _defaultFormatProvider; }
  }

  #endregion

  #region Public Eigenschaften
  /// <summary>
  /// The value of the MetaDataValue in the SystemValueType
  /// </summary>
  public object Value
  {
    get
    {
      // wenn der Wert noch nicht gesetzt ist dann liefern wir null
      if (MetaDataObj == null || MetaDataObj.FieldDataType == null || MetaDataValue == null) { return null; }

      // Convert.ChangeType cannot turn a string into a Guid, so Guids are parsed with their own
      // constructor; text that is not a Guid throws FormatException.
      if (MetaDataObj.FieldDataType.DotNetType == typeof(Guid) || MetaDataObj.FieldDataType.DotNetType == typeof(Guid?))
        return new Guid(MetaDataValue);
      else
      {
        // ansonsten liefern wir den Wert in seiner direkten Entsprechung
        return Convert.ChangeType(this.MetaDataValue, MetaDataObj.FieldDataType.DotNetType, DefaultFormatProvider);
      }
    }
    set
    {
      // Without a metadata definition, the target type is unknown and the assignment is silently
      // dropped.
      if (MetaDataObj == null || MetaDataObj.FieldDataType == null) { return; }
      this.MetaDataValue = ConvertToString(value);
    }
  }

  /// <summary>
  /// Converts the valuie to its string representation
  /// </summary>
  public static string ConvertToString(object value)
  {
    // Null stays null, so the stored MetaDataValue becomes null and Value reads back as null.
    if (value == null) { return null; }

    // Boxing a Guid? gives either null or a plain Guid, so the Guid check is enough; Guids are
    // written in the default form that new Guid(string) reads back.
    if (value.GetType() == typeof(Guid) || value.GetType() == typeof(Guid?))
      return value.ToString();

    // Formatting goes through the same culture as the read-back in Value, so the text round-trips:
    // 1.5 is written as "1,5" and read back as 1.5.
    return Convert.ChangeType(value, typeof(String), DefaultFormatProvider).ToString();
  }

  /// <summary>
  /// Returns the Value in the String representation computed based on the MetaData defintions
  /// </summary>
  public string ValueAsString
  {
    get
    {
      // Outer exitpoint (Value == null) oder keine Werteliste angegeben
      if (this.Value == null) { return ""; }

      if (this.MetaDataObj.MetaDataValueListObj == null)
      {
        // A format from the metadata definition is used here; a null FieldFormat gives the type's
        // general format.
        if (this.Value is IFormattable)
        {
          return (this.Value as IFormattable).ToString(this.MetaDataObj.FieldFormat, // Format
            DefaultFormatProvider);
        }
        else
        {
          // bool is not IFormattable, so yes/no display is done by hand; any other type that is
          // not formattable falls back to ToString.
          if (this.Value.GetType() == typeof(Boolean) || this.Value.GetType() == typeof(Boolean?))
          {
            if ((bool)this.Value == false)
              return "Nein";
            else
              return "Ja";
          }
          return this.Value.ToString();
        }
      }
      else
      {
        // SQL value lists: column 0 holds the stored value and column 1 holds the display text; if
        // no row matches, the method falls through to the raw value.
        if (MetaDataObj.MetaDataValueListObj.MetaDataValueListTypeObj.Name == "SQL")
        {
          DataSet ds = MetaDataObj.GetListSource() as DataSet;

          foreach (DataRow row in ds.Tables[0].Rows)
          {
            // Equals compares the types too, so the column type has to match the converted Value
            // exactly, for example a Guid column against a Guid value.
            if (row[0].Equals(Value)) { return (row[1].ToString()); }
          }
        }
        else if (MetaDataObj.MetaDataValueListObj.MetaDataValueListTypeObj.Name == "IBOF")
        {
          IList objList = MdFactory.GetIBOFList(MetaDataObj.GetListSource().ToString());

          foreach (object obj in objList)
          {
            BrivoNor.Businessobjects.AbstractBusinessObject ibo = obj as BrivoNor.Businessobjects.AbstractBusinessObject;
            // Match on the primary key; the property named by the additional parameter gives the
            // display text.
            if (ibo.PrimaryKey.Equals(Value))
            {
              object text =
                ibo.GetPropertyValue(MetaDataObj.GetAdditionalParam());

              // A matching object whose display property is null shows as empty text, not as the
              // raw key.
              if (text == null) { return ""; }
              return text.ToString();
            }
          }
        }
      }
      // Reached when a value list has no matching entry or an unknown list type name.
      return this.Value.ToString();
    }

  }

  #endregion

  #region Public Eigenschaften VorbelegungenAnschauen
  /// <summary>
  /// Gets the MetaData available for the document types of the document
  /// </summary>
  public List<MetaDataEntity> AvailableMetaDataLstObj
  {
    get
    {
      // Without a document there are no document types, so the result is empty and the cached
      // field is not changed.
      if (this.DocumentObj == null)
        return new List<MetaDataEntity>();

      // The list is built again on every get, and all metadata are fetched each time.
      _availableMetaData = new List<MetaDataEntity>();

      List<MetaDataEntity> allMetaData = MetaDataDAC.Instance.FindAll();

      for (int i = 0; i < allMetaData.Count; i++)
      {
        MetaDataEntity myIEntity = allMetaData[i];
        // Hole die DokumentenGruppe für die aktuelle Datei
        foreach (DocumentDocumentTypeEntity docDokGrp in this.DocumentObj.DocumentDocumentTypeLstObj)
        {

          // wenn die Metadaten bereits enthalten ist dann nicht rein

          if (!_availableMetaData.Contains(myIEntity))
          {

            // wenn der Dokumenttyp passt dann rein
            if (myIEntity.DocumentTypeID == docDokGrp.DocumentTypeID)
            {
              // Each metadata entry is added at most once, even when the document has several
              // types that match.
              _availableMetaData.Add(myIEntity);
            }
          }
        }
      }
      return _availableMetaData;
    }
  }
  #endregion

  }
}
