/*
 * This concrete MetaDataValueListType entity passes each constructor to the base class. Its only
 * behaviour of its own is in Save: an empty or null Title is filled from Name before the base save
 * runs.
 */
using System;
using System.Data.SqlClient;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    [Serializable()]
	public class MetaDataValueListTypeEntity : MetaDataValueListTypeEntityBase
	{
        public MetaDataValueListTypeEntity()
		{
		}
		
		public MetaDataValueListTypeEntity(Database database) : 
				base(database)
                {
        }
		
		public MetaDataValueListTypeEntity(bool loadingFromDatabase, Database database) : 
				base(loadingFromDatabase, database)
                {
        }
		
		public MetaDataValueListTypeEntity(Database database, Guid metaDataValueListTypeID, string name, 
				string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, 
				DateTime objectChangedDateTime, Guid objectChangedUserID) : 
				base(database, metaDataValueListTypeID, name, title, objectIsDeleted, objectCreatedDateTime, 
						objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
                {
        }
		
		public MetaDataValueListTypeEntity(bool loadingFromDatabase, Database database, Guid metaDataValueListTypeID, 
				string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, 
				Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
				base(loadingFromDatabase, database, metaDataValueListTypeID, name, title, objectIsDeleted, objectCreatedDateTime, 
						objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
                {
        }
		
		/// <summary>
		/// Creates an Object MetaDataValueListType
		/// With First Order Level Copy
		/// </summary>
		/// <param name="_metaDataValueListType">The object _metaDataValueListType to be copied</param>
		public MetaDataValueListTypeEntity(DmsBaseEntity _metaDataValueListType) : 
				base(_metaDataValueListType)
                {
        }
		
        #region public override void Save()
        
        public override void Save()
        {
            // For example, with Name "Colors" and Title null or "", Title becomes "Colors" before
            // the base save. The assignment goes through the Title setter, so the change
            // notification fires. Name is limited to 200 characters and Title allows 200, so the
            // copied value always passes the length check.
            if (string.IsNullOrEmpty(this.Title))
            {
                this.Title = this.Name;
            }

            base.Save();
        }
        
        #endregion
        
    }
}
