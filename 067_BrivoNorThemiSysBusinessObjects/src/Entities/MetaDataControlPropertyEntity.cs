using System;


using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    /// <summary>
    /// A detailed description of the corresponding database table should be
    /// here, but---sadly---no such description exists.
    /// </summary>
    [Serializable()]
    public class MetaDataControlPropertyEntity : MetaDataControlPropertyEntityBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// class.
        /// </summary>
        public MetaDataControlPropertyEntity()
			: base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// class with determinable source database.
        /// </summary>
        /// <param name="database">The source database for this new object instance.</param>
        public MetaDataControlPropertyEntity( Database database )
			: base( database )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// class with determinable source Database and some other initialization
        /// options.
        /// </summary>
        /// <param name="loadingFromDatabase">Tells this instance if it is loading
        /// its values from the database (<see langword="true"/>) or will be
        /// used for saving/creating a new entry (<see langword="false"/>).</param>
        /// <param name="database">The source database for this new object.</param>
        public MetaDataControlPropertyEntity( bool      loadingFromDatabase, 
                                              Database  database )
			: base( loadingFromDatabase, database )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// with all the required values.
        /// </summary>
		/// <param name="database">The source database for this new object.</param>
		/// <param name="metaDataControlPropertyID">The value for the simple attribute 'MetaDataControlPropertyID'.</param>
		/// <param name="metaDataID">The value for the simple attribute 'MetaDataID'.</param>
		/// <param name="propertyName">The value for the simple attribute 'PropertyName'.</param>
		/// <param name="propertyTitle">The value for the simple attribute 'PropertyTitle'.</param>
		/// <param name="propertyValue">The value for the simple attribute 'PropertyValue'.</param>
		/// <param name="objectIsDeleted">The value for the simple attribute 'ObjectIsDeleted'.</param>
		/// <param name="objectCreatedDateTime">The value for the simple attribute
		/// 'ObjectCreatedDateTime'.</param>
		/// <param name="objectCreatedUserID">The value for the simple attribute 'ObjectCreatedUserID'.</param>
		/// <param name="objectChangedDateTime">The value for the simple attribute
		/// 'ObjectChangedDateTime'.</param>
		/// <param name="objectChangedUserID">The value for the simple attribute 'ObjectChangedUserID'.</param>
        public MetaDataControlPropertyEntity( Database  database,
		                                      Guid   metaDataControlPropertyID,
		                                      Guid   metaDataID,
		                                      String   propertyName,
		                                      String   propertyTitle,
		                                      String   propertyValue,
		                                      Boolean   objectIsDeleted,
		                                      DateTime   objectCreatedDateTime,
		                                      Guid   objectCreatedUserID,
		                                      DateTime   objectChangedDateTime,
		                                      Guid   objectChangedUserID )
            : base( database, metaDataControlPropertyID, metaDataID, propertyName, propertyTitle, propertyValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID )
        {
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" /> with all the required values and some other values for this object instance.
        /// </summary>
        /// <param name="loadingFromDatabase">Tells this instance if it is loading its values from the database (<see langword="true"/>) or will be used for saving/creating a new entry (<see langword="false"/>).</param>
        /// <param name="database">The source database for this new object.</param>
		/// <param name="metaDataControlPropertyID">The value for the simple attribute 'MetaDataControlPropertyID'.</param>
		/// <param name="metaDataID">The value for the simple attribute 'MetaDataID'.</param>
		/// <param name="propertyName">The value for the simple attribute 'PropertyName'.</param>
		/// <param name="propertyTitle">The value for the simple attribute 'PropertyTitle'.</param>
		/// <param name="propertyValue">The value for the simple attribute 'PropertyValue'.</param>
		/// <param name="objectIsDeleted">The value for the simple attribute 'ObjectIsDeleted'.</param>
		/// <param name="objectCreatedDateTime">The value for the simple attribute
		/// 'ObjectCreatedDateTime'.</param>
		/// <param name="objectCreatedUserID">The value for the simple attribute 'ObjectCreatedUserID'.</param>
		/// <param name="objectChangedDateTime">The value for the simple attribute
		/// 'ObjectChangedDateTime'.</param>
		/// <param name="objectChangedUserID">The value for the simple attribute 'ObjectChangedUserID'.</param>
        public MetaDataControlPropertyEntity( Boolean   loadingFromDatabase,
                                              Database  database,
		                                      Guid   metaDataControlPropertyID,
		                                      Guid   metaDataID,
		                                      String   propertyName,
		                                      String   propertyTitle,
		                                      String   propertyValue,
		                                      Boolean   objectIsDeleted,
		                                      DateTime   objectCreatedDateTime,
		                                      Guid   objectCreatedUserID,
		                                      DateTime   objectChangedDateTime,
		                                      Guid   objectChangedUserID )
            : base( loadingFromDatabase, database, metaDataControlPropertyID, metaDataID, propertyName, propertyTitle, propertyValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID )
        {
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// as a copy of an existing <see cref="DmsBaseEntity" />
        /// object.
        /// </summary>
        /// <param name="_metaDataControlProperty">The <see cref="DmsBaseEntity"/>
        /// object this object is to be copied from.</param>
		public MetaDataControlPropertyEntity( DmsBaseEntity _metaDataControlProperty ) 
			: base( _metaDataControlProperty )
		{}
		#endregion

        
        /// <summary>
        /// Saves this instance; an empty title is replaced by the property name.
        /// </summary>
        public override void Save()
        {
            // Runs before the base save, so the copied title is persisted together with it. This
            // covers both null and an empty string; PropertyName is at most 200 characters, which
            // fits the title limit. For example, a name "Width" with no title is saved with the
            // title "Width".
            if(string.IsNullOrEmpty(PropertyTitle))
            {
                PropertyTitle = PropertyName;
            }
            // The base Save then moves any assigned MetaDataObj ID into MetaDataID and writes the
            // row.
            base.Save();

        }
    }
}
