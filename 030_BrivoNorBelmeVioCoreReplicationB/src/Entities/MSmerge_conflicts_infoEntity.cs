/*
 * Adds constructors that forward every argument unchanged to the base entity, and replaces the
 * SysMergeArticlesObj getter with a lookup that queries the SysMergeArticlesDAC singleton for
 * articles whose Nickname equals this row's Tablenick. The setter keeps a fallback value in the
 * base field.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities 
{
	/// <summary>
	/// Business object for original table MSmerge_conflicts_info.
	/// If this object is changed, it will never be regenerated.
	/// </summary>
	[Serializable]
	public class MSmerge_conflicts_infoEntity : Base.MSmerge_conflicts_infoEntityBase
	{
		public MSmerge_conflicts_infoEntity() : base()
		{
			// default constructor
		}
		
		public MSmerge_conflicts_infoEntity(Database database) : base(database)
		{
			// constructor to specify database
		}

		public MSmerge_conflicts_infoEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
			// constructor to specify database when object is to be loaded
		}
		
		public MSmerge_conflicts_infoEntity(Database database, 
			int tablenick, 
			Guid rowguid, 
			string origin_datasource, 
			int? conflict_type, 
			int? reason_code, 
			string reason_text, 
			Guid? pubid, 
			DateTime mSrepl_create_time, 
			Guid? origin_datasource_id) : base(database, 
			tablenick, 
			rowguid, 
			origin_datasource, 
			conflict_type, 
			reason_code, 
			reason_text, 
			pubid, 
			mSrepl_create_time, 
			origin_datasource_id) {}
		
		public MSmerge_conflicts_infoEntity(bool loadingFromDatabase, 
			Database database, 
			int tablenick, 
			Guid rowguid, 
			string origin_datasource, 
			int? conflict_type, 
			int? reason_code, 
			string reason_text, 
			Guid? pubid, 
			DateTime mSrepl_create_time, 
			Guid? origin_datasource_id) : base(loadingFromDatabase, 
			database, 
			tablenick, 
			rowguid, 
			origin_datasource, 
			conflict_type, 
			reason_code, 
			reason_text, 
			pubid, 
			mSrepl_create_time, 
			origin_datasource_id) {}
		
		public MSmerge_conflicts_infoEntity(Base.MSmerge_conflicts_infoEntityBase _mSmerge_conflicts_info)
			: base(_mSmerge_conflicts_info)
		{
		}

		public override SysMergeArticlesEntity SysMergeArticlesObj
		{
			get
			{
				// Each read runs a fresh query against this entity's Database; the first access to
				// Instance also creates the DAC and registers it with the DatabaseManager.
				List<SysMergeArticlesEntity> list =
					DAC.SysMergeArticlesDAC.Instance.FindByNickname(Database, Tablenick);
				// Only a unique match is used: with Tablenick 5 and two articles carrying nickname
				// 5, or none, the stored fallback is returned, which stays null unless something
				// was assigned through the setter.
				if (list.Count == 1)
				{
					return list[0];
				}
				else
				{
					return base.SysMergeArticlesObj;
				}
			}
			set
			{
				base.SysMergeArticlesObj = value;
			}
		}
	}
}
