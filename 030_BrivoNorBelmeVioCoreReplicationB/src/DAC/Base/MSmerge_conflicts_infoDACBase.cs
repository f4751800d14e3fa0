using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using System.Text;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC.Base
{
	///<summary>
	///Stellt den Base-Datenzugriff für das BusinessObjekt MSmerge_conflicts_infoEntity bereit
	///</summary>
    public abstract class MSmerge_conflicts_infoDACBase : BusinessObjectDAC<MSmerge_conflicts_infoEntity>
	{
        ///<summary>
        ///Ctor soll nicht von außen aufgerufen werden (ist public wegen Activator.CreateInstance).
        ///Mit "initializeLater"==true kann eine Initialisierung (Anlegen von Tabellen usw.) verzögert werden
        ///</summary>
        public MSmerge_conflicts_infoDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

		///<summary>
		///Erzeugt aus einem <see cref="IPReader"/> eine Instanz von <c>MSmerge_conflicts_infoEntity</c>
		///</summary>
		protected override MSmerge_conflicts_infoEntity createObject(IPReader ipr)
		{
			// The leading true and the database come first; column names must match the result set
			// exactly. Nullable reads are used only for conflict_type, reason_code, pubid and
			// origin_datasource_id, so a NULL in any other non-string column would fail here.
			MSmerge_conflicts_infoEntity mSmerge_conflicts_infoEntity = new MSmerge_conflicts_infoEntity(true,
				ipr.Database,
				ipr.GetInt("tablenick"),
				ipr.GetGuid("rowguid"),
				ipr.GetString("origin_datasource"),
				ipr.GetNullableInt("conflict_type"),
				ipr.GetNullableInt("reason_code"),
				ipr.GetString("reason_text"),
				ipr.GetNullableGuid("pubid"),
				ipr.GetDateTime("MSrepl_create_time"),
				ipr.GetNullableGuid("origin_datasource_id")
			                                                                    );
			return mSmerge_conflicts_infoEntity;
		}

        /// <summary>
        /// Liefert eine MSmerge_conflicts_infoEntity bzw. <see langword="null"/> wenn der key in der DB nicht (mehr) vorhanden ist
        /// </summary>
        public virtual MSmerge_conflicts_infoEntity FindByTablenick(int tablenick)
        {
            // Overloads without a database always use the default environment's database; pass a
            // database explicitly to read within an open transaction.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, tablenick);
        }
        /// <summary>
        /// Liefert eine MSmerge_conflicts_infoEntity bzw. <see langword="null"/> wenn der key in der DB nicht (mehr) vorhanden ist
        /// </summary>
        public virtual MSmerge_conflicts_infoEntity FindByTablenick(Database database, int tablenick)
        {
            return FindBySinglePrimaryKey(database, tablenick);
        }
        /// <summary>
        /// Liefert eine MSmerge_conflicts_infoEntity bzw. <see langword="null"/> wenn der key in der DB nicht (mehr) vorhanden ist
        /// </summary>
        public virtual MSmerge_conflicts_infoEntity FindByPrimaryKey(Database database, int tablenick)
        {
            // Same lookup as FindByTablenick: tablenick is the single primary key, so at most one
            // entity or null is returned.
            return FindBySinglePrimaryKey(database, tablenick);
        }

        /// <summary>
        /// Liefert eine MSmerge_conflicts_infoEntity bzw. <see langword="null"/> wenn der key in der DB nicht (mehr) vorhanden ist
        /// </summary>
        public virtual MSmerge_conflicts_infoEntity FindByPrimaryKey(int tablenick)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, tablenick);
        }

		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Rowguid
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByRowguid(Guid rowguid)
        {       	
            return FindByRowguid(DefaultDBEnvironment.Database, rowguid);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Rowguid
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByRowguid(Database database, Guid rowguid)
        {        	
            // Non-key lookups return a list, which may be empty, never a single entity. The field
            // name given here must match the property name exactly.
            return FindByField(database, "Rowguid", rowguid);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Origin_datasource
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByOrigin_datasource(string origin_datasource)
        {       	
            return FindByOrigin_datasource(DefaultDBEnvironment.Database, origin_datasource);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Origin_datasource
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByOrigin_datasource(Database database, string origin_datasource)
        {        	
            return FindByField(database, "Origin_datasource", origin_datasource);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Conflict_type
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByConflict_type(Nullable<int> conflict_type)
        {       	
            return FindByConflict_type(DefaultDBEnvironment.Database, conflict_type);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Conflict_type
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByConflict_type(Database database, Nullable<int> conflict_type)
        {        	
            // A null conflict_type is passed straight through to FindByField; how that matches
            // NULL rows depends on FindByField.
            return FindByField(database, "Conflict_type", conflict_type);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Reason_code
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByReason_code(Nullable<int> reason_code)
        {       	
            return FindByReason_code(DefaultDBEnvironment.Database, reason_code);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Reason_code
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByReason_code(Database database, Nullable<int> reason_code)
        {        	
            return FindByField(database, "Reason_code", reason_code);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Reason_text
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByReason_text(string reason_text)
        {       	
            return FindByReason_text(DefaultDBEnvironment.Database, reason_text);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Reason_text
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByReason_text(Database database, string reason_text)
        {        	
            return FindByField(database, "Reason_text", reason_text);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Pubid
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByPubid(Nullable<Guid> pubid)
        {       	
            return FindByPubid(DefaultDBEnvironment.Database, pubid);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Pubid
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByPubid(Database database, Nullable<Guid> pubid)
        {        	
            return FindByField(database, "Pubid", pubid);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem MSrepl_create_time
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByMSrepl_create_time(System.DateTime mSrepl_create_time)
        {       	
            return FindByMSrepl_create_time(DefaultDBEnvironment.Database, mSrepl_create_time);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem MSrepl_create_time
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByMSrepl_create_time(Database database, System.DateTime mSrepl_create_time)
        {        	
            // Matches the exact stored value, so a time not rounded to the database's precision
            // may find nothing.
            return FindByField(database, "MSrepl_create_time", mSrepl_create_time);            
        }
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Origin_datasource_id
        /// </summary> 
		public  virtual List<MSmerge_conflicts_infoEntity> FindByOrigin_datasource_id(Nullable<Guid> origin_datasource_id)
        {       	
            return FindByOrigin_datasource_id(DefaultDBEnvironment.Database, origin_datasource_id);
        }
		
		/// <summary>
        /// Liefert alle MSmerge_conflicts_infoEntity mit einem Origin_datasource_id
        /// </summary>
		public  virtual List<MSmerge_conflicts_infoEntity> FindByOrigin_datasource_id(Database database, Nullable<Guid> origin_datasource_id)
        {        	
            return FindByField(database, "Origin_datasource_id", origin_datasource_id);            
        }
	}
}
