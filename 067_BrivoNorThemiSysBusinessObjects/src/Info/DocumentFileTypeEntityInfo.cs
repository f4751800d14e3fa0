/*
 * Holds the property names of the document file type entity as string constants, plus
 * table-qualified forms of them. CLASSNAME asks DatabaseManager for the data-access object
 * registered for the entity and returns its database-specific table name. Each FULL field joins
 * that name, a dot and one property name. PropertiesList gathers eleven of the twelve names,
 * leaving out DocumentLstObj.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    public static class DocumentFileTypeEntityInfo
    {

        public const String DOCUMENTFILETYPEID = "DocumentFileTypeID";
        public const String NAME = "Name";
        public const String TITLE = "Title";
        public const String ISCOMPRESSED = "IsCompressed";
        public const String DESCRIPTION = "Description";
        public const String PICTURE = "Picture";
        public const String OBJECTISDELETED = "ObjectIsDeleted";
        public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        public const String DOCUMENTLSTOBJ = "DocumentLstObj";


        public static String CLASSNAME
        {
            get
            {
                // This is evaluated again on every read, unlike the FULL fields below, which keep
                // the value from their first computation.
                return DatabaseManager.Instance.GetDAC<DocumentFileTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        
        /// <summary>
        /// These static readonly fields are computed once, when the class is first initialized, so
        /// they keep the table name CLASSNAME returned at that moment. For a table name T, NAMEFULL
        /// is "T.Name". DOCUMENTLSTOBJ has no FULL form.
        /// </summary>
        public static readonly string DOCUMENTFILETYPEIDFULL = CLASSNAME + "." + DOCUMENTFILETYPEID;
        public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
        public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
        public static readonly string ISCOMPRESSEDFULL = CLASSNAME + "." + ISCOMPRESSED;
        public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
        public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// Only bare names are listed, in declaration order, and DOCUMENTLSTOBJ is left out, which
        /// gives 11 entries.
        /// </summary>
        public static readonly string[] PropertiesList = { DOCUMENTFILETYPEID, NAME, TITLE, ISCOMPRESSED, DESCRIPTION, PICTURE, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
    
    
    }
}
