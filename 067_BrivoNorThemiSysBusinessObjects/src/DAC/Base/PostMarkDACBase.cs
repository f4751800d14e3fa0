using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
	/// <summary>
	/// This is a so-called Data-Access class for a business object, which provides methods for
	/// loading objects of type <see cref="PostMarkEntity"/> from the database, either by primary key or by
	/// the value of a single column.
	/// To customize this class, please make your changes 
	/// in the child class <see cref="PostMarkDAC"/>.
	/// <seealso cref="PostMarkEntity"/>
	/// </summary>
	public abstract class PostMarkDACBase : BusinessObjectDAC<PostMarkEntity>
    {
		#region Constructors

        /// <summary>
        /// With initializeLater true the base defers its setup; PostMarkDAC uses this for
        /// CreateInstanceWithoutInitialization.
        /// </summary>
        public PostMarkDACBase(bool initializeLater) : base(initializeLater)
        {
        }


		#endregion // Constructors

        #region BusinessObjectDAC methods

		/// <summary>
		/// Creates an object with its current state from the database record
		/// the reader is positioned on.
		/// </summary>
		/// <remarks>Needs to be overriden to implement lazy loading in a derived class.</remarks>
		protected override PostMarkEntity createObject(IPReader ipr)
		{
            // Column names must match the Dms table exactly. LastUsedDateTime is the only column
            // read as nullable; the other reads assume non-null values. The first argument marks
            // the entity as loaded from the database.
            PostMarkEntity _postMark = new PostMarkEntity(true, ipr.Database, ipr.GetGuid("PostMarkID"), ipr.GetString("Name"), ipr.GetString("Title"), ipr.GetBlob("Picture"), ipr.GetNullableDateTime("LastUsedDateTime"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
			// Returns a fresh entity per row, so a caller holding a result does not share it with
			// later queries.
			return _postMark;
		}

		#endregion // BusinessObjectDAC methods

		#region Execute Selects

        /// <summary>
        /// The method returns the object of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, which has a primary key equal to the argument <paramref name="postMarkID"/>.
        /// If such an object does not exist, the method returns <c>null</c> instead.
        /// </summary>
        /// <param name="postMarkID">The unique identifier for the primary key of the wanted object.</param>
        /// <returns>If found, the wanted object, else <c>null</c>.</returns>
        public virtual PostMarkEntity FindByPostMarkID(System.Guid postMarkID)
        {
            // Uses the default environment's database; the overloads taking a Database let callers
            // share an open connection or transaction.
            return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, postMarkID);
        }

        /// <summary>
        /// The method returns the object of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, which has a primary key equal to the argument <paramref name="postMarkID"/>.
        /// If such an object does not exist, the method returns <c>null</c> instead.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="postMarkID">The unique identifier for the primary key of the wanted object.</param>
        /// <returns>If found, the wanted object, else <c>null</c>.</returns>
        public virtual PostMarkEntity FindByPostMarkID(Database database, System.Guid postMarkID)
        {
            return FindBySinglePrimaryKey(database, postMarkID);
        }

        /// <summary>
        /// The method returns the object of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, which has a primary key equal to the argument <paramref name="postMarkID"/>.
        /// If such an object does not exist, the method returns <c>null</c> instead.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="postMarkID">The unique identifier for the primary key of the wanted object.</param>
        /// <returns>If found, the wanted object, else <c>null</c>.</returns>
        public virtual PostMarkEntity FindByPrimaryKey(Database database, System.Guid postMarkID)
        {
            // Same as FindByPostMarkID; both names resolve to the single-key lookup, which yields
            // null when no row matches.
            return FindBySinglePrimaryKey(database, postMarkID);
        }

        /// <summary>
        /// The method returns the object of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, which has a primary key equal to the argument <paramref name="postMarkID"/>.
        /// If such an object does not exist, the method returns <c>null</c> instead.
        /// </summary>
        /// <param name="postMarkID">The unique identifier for the primary key of the wanted object.</param>
        /// <returns>If found, the wanted object, else <c>null</c>.</returns>
        public virtual PostMarkEntity FindByPrimaryKey(System.Guid postMarkID)
        {
            return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, postMarkID);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>Name</c> column of which is equal to the argument <paramref name="name"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="name">Value for column Name</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByName(System.String name)
        {
            return FindByName(this.DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>Name</c> column of which is equal to the argument <paramref name="name"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="name">Value for column Name</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByName(Database database, System.String name)
        {
            // Column name is passed as text and must match the table's column; a typo fails only
            // at run time.
            return FindByField(database, "Name", name);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>Title</c> column of which is equal to the argument <paramref name="title"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="title">Value for column Title</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByTitle(System.String title)
        {
            return FindByTitle(this.DefaultDBEnvironment.Database, title);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>Title</c> column of which is equal to the argument <paramref name="title"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="title">Value for column Title</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByTitle(Database database, System.String title)
        {
            return FindByField(database, "Title", title);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>Picture</c> column of which is equal to the argument <paramref name="picture"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="picture">Value for column Picture</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByPicture(System.Byte[] picture)
        {
            return FindByPicture(this.DefaultDBEnvironment.Database, picture);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>Picture</c> column of which is equal to the argument <paramref name="picture"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="picture">Value for column Picture</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByPicture(Database database, System.Byte[] picture)
        {
            // Compares the whole picture blob for equality; how a blob column is compared depends
            // on FindByField and the database.
            return FindByField(database, "Picture", picture);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>LastUsedDateTime</c> column of which is equal to the argument <paramref name="lastUsedDateTime"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="lastUsedDateTime">Value for column LastUsedDateTime</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByLastUsedDateTime(System.Nullable<System.DateTime> lastUsedDateTime)
        {
            return FindByLastUsedDateTime(this.DefaultDBEnvironment.Database, lastUsedDateTime);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>LastUsedDateTime</c> column of which is equal to the argument <paramref name="lastUsedDateTime"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="lastUsedDateTime">Value for column LastUsedDateTime</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByLastUsedDateTime(Database database, System.Nullable<System.DateTime> lastUsedDateTime)
        {
            // A null argument is passed on as is; whether that matches rows with a NULL
            // LastUsedDateTime depends on how FindByField treats null.
            return FindByField(database, "LastUsedDateTime", lastUsedDateTime);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectIsDeleted</c> column of which is equal to the argument <paramref name="objectIsDeleted"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="objectIsDeleted">Value for column ObjectIsDeleted</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted)
        {
            return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectIsDeleted</c> column of which is equal to the argument <paramref name="objectIsDeleted"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="objectIsDeleted">Value for column ObjectIsDeleted</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted)
        {
            // Filters on the deleted flag only; the other lookups here do not exclude rows marked
            // deleted.
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectCreatedDateTime</c> column of which is equal to the argument <paramref name="objectCreatedDateTime"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="objectCreatedDateTime">Value for column ObjectCreatedDateTime</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectCreatedDateTime</c> column of which is equal to the argument <paramref name="objectCreatedDateTime"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="objectCreatedDateTime">Value for column ObjectCreatedDateTime</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
        {
            // Exact match, so the timestamp must agree to the stored precision; use a range query
            // for time spans.
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectCreatedUserID</c> column of which is equal to the argument <paramref name="objectCreatedUserID"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="objectCreatedUserID">Value for column ObjectCreatedUserID</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectCreatedUserID</c> column of which is equal to the argument <paramref name="objectCreatedUserID"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="objectCreatedUserID">Value for column ObjectCreatedUserID</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectChangedDateTime</c> column of which is equal to the argument <paramref name="objectChangedDateTime"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="objectChangedDateTime">Value for column ObjectChangedDateTime</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectChangedDateTime</c> column of which is equal to the argument <paramref name="objectChangedDateTime"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="objectChangedDateTime">Value for column ObjectChangedDateTime</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectChangedUserID</c> column of which is equal to the argument <paramref name="objectChangedUserID"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="objectChangedUserID">Value for column ObjectChangedUserID</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// The method returns a list of <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity">Objects</see> of type <see cref="BrivoNor.ThemiSys.BusinessObjects.Entities.PostMarkEntity"/>, the <c>ObjectChangedUserID</c> column of which is equal to the argument <paramref name="objectChangedUserID"/>. If such an object does not exist, the method returns an empty list. This method tends to return multiple results.
        /// </summary>
        /// <param name="database">A currently open database connection.</param>
        /// <param name="objectChangedUserID">Value for column ObjectChangedUserID</param>
        /// <returns>List of matching objects or empty list.</returns>
        public virtual List<PostMarkEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }

		#endregion // Execute Selects

    } // End of DAC for entity 'PostMarkEntity'.
} // end of namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
