/*
 * MetaDataDACBase reads MetaDataEntity rows from a Database and turns them into entities.
 * createObject maps the current reader row to a new entity by column name. Each finder comes as a
 * pair: one overload takes an explicit Database, and the other uses DefaultDBEnvironment.Database.
 * Primary-key finders call FindBySinglePrimaryKey and return one entity. Column finders call
 * FindByField with a column name string and the value, and return a list. Every finder is virtual,
 * so a derived DAC can replace the lookup for one column without touching the others.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;



namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    #region CacheMethods

    #endregion

    /// <summary>
    /// Business Object Data Access Class for entities of type 'MetaDataEntity'.
    /// </summary>
    public abstract class MetaDataDACBase : BusinessObjectDAC<MetaDataEntity>
    {
        /// <summary>
        /// Initializes the fields for insert, update and delete. The fields to
        /// select will be constructed every call of a 'FindSQL(...)'-Method. This
        /// constructor is available for derived classes to override.
        /// </summary>
        /// <param name="initializeLater">Has to be false, just used to seperate
        /// the constructor from its base class.</param>
        public MetaDataDACBase( bool initializeLater )
            : base( initializeLater )
        {}
 
        /// <summary>
        /// This method is used internally by the framework. It creates an entity
        /// from the current row of the given reader.
        /// </summary>
        /// <param name="ipr">The <see cref="IPReader"/> to read the data
        /// from.</param>
        /// <returns>The entity filled with the data from its persisted state.</returns>
        protected override MetaDataEntity createObject ( IPReader ipr )
        {
            // Each column is read by name, so the select list built for the finders must contain
            // every name used here. The values are passed by position, so their order must match
            // the MetaDataEntity constructor's parameter order. Adding a column means changing
            // both places in step. MetaDataValueListID is the only column read with
            // GetNullableGuid, which matches the Guid? parameter of its finder.
            return new  MetaDataEntity ( true, ipr.Database, ipr.GetGuid("MetaDataID"), ipr.GetGuid("DocumentTypeID"), ipr.GetGuid("MetaDataDataTypeID"), ipr.GetNullableGuid("MetaDataValueListID"), ipr.GetInt("SequenceNumber"), ipr.GetString("FieldName"), ipr.GetString("FieldTitle"), ipr.GetString("FieldDefaultValue"), ipr.GetString("FieldFormat"), ipr.GetBool("IsActive"), ipr.GetBool("IsVisible"), ipr.GetBool("IsValueRequired"), ipr.GetString("Description"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID") );
        }

        
        /// <summary>
        /// FindByMetaDataID and FindByPrimaryKey do the same lookup under two names.
        /// </summary>
        public virtual  MetaDataEntity FindByMetaDataID( Guid metaDataID )
		{
            // This calls FindBySinglePrimaryKey directly rather than the Database overload below.
            // Overriding FindByMetaDataID(Database, Guid) therefore does not change what this
            // overload returns; override both if a derived class needs different behaviour.
            return FindBySinglePrimaryKey ( DefaultDBEnvironment.Database, metaDataID );
        }

        public virtual MetaDataEntity FindByMetaDataID( Database database, Guid metaDataID )
		{
            return FindBySinglePrimaryKey ( database, metaDataID );
        }

        /// <summary>
        /// FindByPrimaryKey is an alias of FindByMetaDataID with the same arguments. It is the
        /// overload that MetaDataControlPropertyEntityBase.MetaDataObj calls when its cache is
        /// empty.
        /// </summary>
        public virtual MetaDataEntity FindByPrimaryKey( Database database, Guid metaDataID )
		{
            return FindBySinglePrimaryKey ( database, metaDataID );
        }

        public virtual MetaDataEntity FindByPrimaryKey( Guid metaDataID )
		{
            return FindBySinglePrimaryKey ( DefaultDBEnvironment.Database, metaDataID );
        }

        public virtual List<MetaDataEntity> FindByDocumentTypeID( Guid documentTypeID )
		{
            // Unlike the primary-key pair, this overload calls the virtual Database overload. An
            // override of FindByDocumentTypeID(Database, Guid) is therefore also used by this
            // shorter form.
            return FindByDocumentTypeID ( DefaultDBEnvironment.Database, documentTypeID );
        }

        public virtual List<MetaDataEntity> FindByDocumentTypeID( Database database, Guid documentTypeID )
		{
            // The column name is a plain string, so renaming the DocumentTypeID column needs a
            // matching edit here and in createObject.
            return FindByField ( database, "DocumentTypeID", documentTypeID );
        }

        public virtual List<MetaDataEntity> FindByMetaDataDataTypeID( Guid metaDataDataTypeID )
		{
            return FindByMetaDataDataTypeID ( DefaultDBEnvironment.Database, metaDataDataTypeID );
        }

        /// <summary>
        /// This returns every MetaData row that uses the given data type id, as a list rather than
        /// a single entity.
        /// </summary>
        public virtual List<MetaDataEntity> FindByMetaDataDataTypeID( Database database, Guid metaDataDataTypeID )
		{
            return FindByField ( database, "MetaDataDataTypeID", metaDataDataTypeID );
        }

        /// <summary>
        /// The parameter is Guid? to match the nullable MetaDataValueListID column. The value,
        /// including null, is passed unchanged to FindByField.
        /// </summary>
        public virtual List<MetaDataEntity> FindByMetaDataValueListID( Guid? metaDataValueListID )
		{
            return FindByMetaDataValueListID ( DefaultDBEnvironment.Database, metaDataValueListID );
        }

        public virtual List<MetaDataEntity> FindByMetaDataValueListID( Database database, Guid? metaDataValueListID )
		{
            // FindByField receives the Guid? boxed as an object, in the same way the other finders
            // pass their values.
            return FindByField ( database, "MetaDataValueListID", metaDataValueListID );
        }

        public virtual List<MetaDataEntity> FindBySequenceNumber( Int32 sequenceNumber )
		{
            return FindBySequenceNumber ( DefaultDBEnvironment.Database, sequenceNumber );
        }

        /// <summary>
        /// The match is on a single SequenceNumber value. Several rows may share it, so the result
        /// is a list.
        /// </summary>
        public virtual List<MetaDataEntity> FindBySequenceNumber( Database database, Int32 sequenceNumber )
		{
            return FindByField ( database, "SequenceNumber", sequenceNumber );
        }

        public virtual List<MetaDataEntity> FindByFieldName( String fieldName )
		{
            return FindByFieldName ( DefaultDBEnvironment.Database, fieldName );
        }

        /// <summary>
        /// FindByField receives the name string as given, with no trimming or case change applied
        /// here.
        /// </summary>
        public virtual List<MetaDataEntity> FindByFieldName( Database database, String fieldName )
		{
            return FindByField ( database, "FieldName", fieldName );
        }

        public virtual List<MetaDataEntity> FindByFieldTitle( String fieldTitle )
		{
            return FindByFieldTitle ( DefaultDBEnvironment.Database, fieldTitle );
        }

        public virtual List<MetaDataEntity> FindByFieldTitle( Database database, String fieldTitle )
		{
            return FindByField ( database, "FieldTitle", fieldTitle );
        }

        public virtual List<MetaDataEntity> FindByFieldDefaultValue( String fieldDefaultValue )
		{
            return FindByFieldDefaultValue ( DefaultDBEnvironment.Database, fieldDefaultValue );
        }

        /// <summary>
        /// The default value is compared as the stored string, not as a converted value.
        /// </summary>
        public virtual List<MetaDataEntity> FindByFieldDefaultValue( Database database, String fieldDefaultValue )
		{
            return FindByField ( database, "FieldDefaultValue", fieldDefaultValue );
        }

        public virtual List<MetaDataEntity> FindByFieldFormat( String fieldFormat )
		{
            return FindByFieldFormat ( DefaultDBEnvironment.Database, fieldFormat );
        }

        public virtual List<MetaDataEntity> FindByFieldFormat( Database database, String fieldFormat )
		{
            return FindByField ( database, "FieldFormat", fieldFormat );
        }

        public virtual List<MetaDataEntity> FindByIsActive( Boolean isActive )
		{
            return FindByIsActive ( DefaultDBEnvironment.Database, isActive );
        }

        public virtual List<MetaDataEntity> FindByIsActive( Database database, Boolean isActive )
		{
            // The same pattern applies to all three Boolean flags (IsActive, IsVisible,
            // IsValueRequired): the bool is passed through, and true and false each select one
            // group of rows.
            return FindByField ( database, "IsActive", isActive );
        }

        public virtual List<MetaDataEntity> FindByIsVisible( Boolean isVisible )
		{
            return FindByIsVisible ( DefaultDBEnvironment.Database, isVisible );
        }

        public virtual List<MetaDataEntity> FindByIsVisible( Database database, Boolean isVisible )
		{
            return FindByField ( database, "IsVisible", isVisible );
        }

        public virtual List<MetaDataEntity> FindByIsValueRequired( Boolean isValueRequired )
		{
            return FindByIsValueRequired ( DefaultDBEnvironment.Database, isValueRequired );
        }

        public virtual List<MetaDataEntity> FindByIsValueRequired( Database database, Boolean isValueRequired )
		{
            return FindByField ( database, "IsValueRequired", isValueRequired );
        }

        public virtual List<MetaDataEntity> FindByDescription( String description )
		{
            return FindByDescription ( DefaultDBEnvironment.Database, description );
        }

        public virtual List<MetaDataEntity> FindByDescription( Database database, String description )
		{
            return FindByField ( database, "Description", description );
        }

        /// <summary>
        /// None of the other finders here adds a condition on ObjectIsDeleted. Callers that want
        /// only live rows can use this finder with false.
        /// </summary>
        public virtual List<MetaDataEntity> FindByObjectIsDeleted( Boolean objectIsDeleted )
		{
            return FindByObjectIsDeleted ( DefaultDBEnvironment.Database, objectIsDeleted );
        }

        public virtual List<MetaDataEntity> FindByObjectIsDeleted( Database database, Boolean objectIsDeleted )
		{
            return FindByField ( database, "ObjectIsDeleted", objectIsDeleted );
        }

        public virtual List<MetaDataEntity> FindByObjectCreatedDateTime( DateTime objectCreatedDateTime )
		{
            return FindByObjectCreatedDateTime ( DefaultDBEnvironment.Database, objectCreatedDateTime );
        }

        /// <summary>
        /// The whole DateTime value, including its time part, is handed to FindByField as the match
        /// value.
        /// </summary>
        public virtual List<MetaDataEntity> FindByObjectCreatedDateTime( Database database, DateTime objectCreatedDateTime )
		{
            return FindByField ( database, "ObjectCreatedDateTime", objectCreatedDateTime );
        }

        public virtual List<MetaDataEntity> FindByObjectCreatedUserID( Guid objectCreatedUserID )
		{
            return FindByObjectCreatedUserID ( DefaultDBEnvironment.Database, objectCreatedUserID );
        }

        /// <summary>
        /// This finds rows by the user id stored in ObjectCreatedUserID.
        /// </summary>
        public virtual List<MetaDataEntity> FindByObjectCreatedUserID( Database database, Guid objectCreatedUserID )
		{
            return FindByField ( database, "ObjectCreatedUserID", objectCreatedUserID );
        }

        public virtual List<MetaDataEntity> FindByObjectChangedDateTime( DateTime objectChangedDateTime )
		{
            return FindByObjectChangedDateTime ( DefaultDBEnvironment.Database, objectChangedDateTime );
        }

        /// <summary>
        /// This is the same as the created-time finder, but for ObjectChangedDateTime.
        /// </summary>
        public virtual List<MetaDataEntity> FindByObjectChangedDateTime( Database database, DateTime objectChangedDateTime )
		{
            return FindByField ( database, "ObjectChangedDateTime", objectChangedDateTime );
        }

        public virtual List<MetaDataEntity> FindByObjectChangedUserID( Guid objectChangedUserID )
		{
            return FindByObjectChangedUserID ( DefaultDBEnvironment.Database, objectChangedUserID );
        }

        /// <summary>
        /// This is the last column finder. Any new column added to createObject would get its own
        /// pair of finders following the same two-overload pattern.
        /// </summary>
        public virtual List<MetaDataEntity> FindByObjectChangedUserID( Database database, Guid objectChangedUserID )
		{
            return FindByField ( database, "ObjectChangedUserID", objectChangedUserID );
        }

        
    }
}
