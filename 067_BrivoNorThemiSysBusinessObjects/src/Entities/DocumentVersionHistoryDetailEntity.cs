/*
 * DocumentVersionHistoryDetailEntity is the concrete entity used in place of the abstract base and
 * passes each constructor through unchanged. It also adds static helpers that turn search
 * configuration objects into text and back with DataContractSerializer. The serializers write to a
 * memory stream and read it back as a string. The deserializers encode the text as UTF-8 and read
 * the object from it. Failures are logged through DBExceptionLogger and swallowed: serializing
 * returns an empty string and deserializing returns null, so callers must check for these values.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
  using System;

  using BrivoNor.Datenbank;
  using BrivoNor.Businessobjects;

  using BrivoNor.ThemiSys.BusinessObjects;
  using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
  using BrivoNor.ThemiSys.BusinessObjects.DAC;
  using BrivoNor.ThemiSys.BusinessObjects.Custom;
  using BrivoNor.ThemiSys.BusinessObjects.Custom.Search;
  using BrivoNor.ThemiSys.BusinessObjects.Custom.MetaDataSearch;
  using System.IO;
  using System.Runtime.Serialization;
  using BrivoNor.BelmeVioCore.BusinessObjects;

  [Serializable]
  public class DocumentVersionHistoryDetailEntity : DocumentVersionHistoryDetailEntityBase
  {
    public DocumentVersionHistoryDetailEntity() : base() { }
    public DocumentVersionHistoryDetailEntity(Database database) : base(database) { }
    public DocumentVersionHistoryDetailEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
    public DocumentVersionHistoryDetailEntity(Database database, Guid documentVersionHistoryDetailID, Guid documentVersionHistoryID, string field, string oldValue, string newValue)
        : base(database, documentVersionHistoryDetailID, documentVersionHistoryID, field, oldValue, newValue) { }
    public DocumentVersionHistoryDetailEntity(bool loadingFromDatabase, Database database, Guid documentVersionHistoryDetailID, Guid documentVersionHistoryID, string field, string oldValue, string newValue)
        : base(loadingFromDatabase, database, documentVersionHistoryDetailID, documentVersionHistoryID, field, oldValue, newValue) { }
    public DocumentVersionHistoryDetailEntity(DmsBaseEntity _documentVersionHistoryDetail) : base(_documentVersionHistoryDetail) { }

    /// <summary>
    /// The text produced is the serializer's XML form of the configuration, which can later be
    /// passed to DeserializeSearchConfiguration.
    /// </summary>
    public static string SerializeSearchConfiguration(DmsSearchConfiguration searchConfiguration)
    {
      try
      {
        DataContractSerializer serializer = new DataContractSerializer(typeof(DmsSearchConfiguration));

        using (var memStream = new MemoryStream())
        {
          serializer.WriteObject(memStream, searchConfiguration);
          // WriteObject leaves the position at the end of the data. Without rewinding, ReadToEnd
          // would return an empty string.
          memStream.Position = 0;
          string result;
          // Disposing the reader also disposes the memory stream, so the result is read before the
          // reader is disposed.
          using (var reader = new StreamReader(memStream))
          {
            result = reader.ReadToEnd();
          }
          return result;
        }
      }
      catch (Exception exp)
      {
        // Any serialization error is logged here and the method falls through to return an empty
        // string instead of throwing.
        DBExceptionLogger.LogException(exp);
      }

      return "";
    }

    public static DmsSearchConfiguration DeserializeSearchConfiguration(string searchConfigurationText)
    {
      DmsSearchConfiguration result = null;
      DataContractSerializer serializer = new DataContractSerializer(typeof(DmsSearchConfiguration));
      try
      {
        // A null input makes GetBytes throw inside the try, so it is logged and the method returns
        // null.
        using (var memStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(searchConfigurationText)))
        {
          memStream.Position = 0;
          // The as cast gives null if the object read is not a DmsSearchConfiguration.
          result = serializer.ReadObject(memStream) as DmsSearchConfiguration;
        }
      }
      catch (Exception exp)
      {
        DBExceptionLogger.LogException(exp);
      }
      return result;
    }

    /// <summary>
    /// This uses the same write, rewind and read-as-text steps as SerializeSearchConfiguration, but
    /// for MetaDataSearchComplexContainer. On failure it returns an empty string.
    /// </summary>
    public static string SerializeMetaDataSearchComplexContainer(MetaDataSearchComplexContainer mdComplexContainer)
    {
      try
      {
        DataContractSerializer serializer = new DataContractSerializer(typeof(MetaDataSearchComplexContainer));

        using (var memStream = new MemoryStream())
        {
          serializer.WriteObject(memStream, mdComplexContainer);
          memStream.Position = 0;
          string result;
          using (var reader = new StreamReader(memStream))
          {
            result = reader.ReadToEnd();
          }
          return result;
        }
      }
      catch (Exception exp)
      {
        DBExceptionLogger.LogException(exp);
      }

      return "";
    }

    /// <summary>
    /// This mirrors DeserializeSearchConfiguration: it reads the UTF-8 text back into a
    /// MetaDataSearchComplexContainer, and on null or invalid input it logs the error and returns
    /// null.
    /// </summary>
    public static MetaDataSearchComplexContainer DeserializeMetaDataSearchComplexContainer(string MetaDataSearchComplexContainerText)
    {
      MetaDataSearchComplexContainer result = null;
      DataContractSerializer serializer = new DataContractSerializer(typeof(MetaDataSearchComplexContainer));
      try
      {
        using (var memStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(MetaDataSearchComplexContainerText)))
        {
          memStream.Position = 0;
          result = serializer.ReadObject(memStream) as MetaDataSearchComplexContainer;
        }
      }
      catch (Exception exp)
      {
        DBExceptionLogger.LogException(exp);
      }
      return result;
    }


  } // DocumentVersionHistoryDetailEntity
} // BrivoNor.ThemiSys.BusinessObjects.Entities
